namespace PluginEnabler
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class frmEnabler : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.chkEnabled = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			//
			//chkEnabled
			//
			this.chkEnabled.AutoSize = true;
			this.chkEnabled.Location = new System.Drawing.Point(12, 12);
			this.chkEnabled.Name = "chkEnabled";
			this.chkEnabled.TabIndex = 0;
			this.chkEnabled.Text = "Plug-in abilitato";
			this.chkEnabled.UseVisualStyleBackColor = true;
			this.chkEnabled.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged);
			//
			//frmEnabler
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(260, 45);
			this.Controls.Add(this.chkEnabled);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmEnabler";
			this.Text = "PluginEnabler";
			this.Load += new System.EventHandler(this.frmEnabler_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal System.Windows.Forms.CheckBox chkEnabled;
	}
}
