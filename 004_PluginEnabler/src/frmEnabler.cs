using System;
using System.Windows.Forms;

namespace PluginEnabler
{
	partial class frmEnabler
	{
		//The plug-in's state is kept under the key Enabled, as Yes or No, in the program's
		//default configuration file (PluginEnabler.cfg beside the exe).

		private XMLConfig _Config = new XMLConfig();		//the program's settings

		internal frmEnabler()
		{
			InitializeComponent();
		}

		private void frmEnabler_Load(object sender, EventArgs e)
		{
			//---shows the saved state, when a configuration file has been saved before

			try
			{
				if (System.IO.File.Exists(_Config.XMLPath))
				{
					_Config.LoadXML();
				}
				chkEnabled.Checked = (_Config["Enabled"] == XMLConfig.YesNoEnum.Yes.ToString());
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void chkEnabled_CheckedChanged(object sender, EventArgs e)
		{
			//---turns the plug-in on or off and saves the new state

			try
			{
				_Config["Enabled"] = (chkEnabled.Checked ? XMLConfig.YesNoEnum.Yes : XMLConfig.YesNoEnum.No).ToString();
				_Config.SaveXML();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
	}
}
