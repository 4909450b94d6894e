using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace PluginEnabler.My
{
    [Microsoft.VisualBasic.HideModuleName()]
    [GeneratedCode("MyTemplate", "8.0.0.0")]
    internal static class MyProject {
        private static MyApplication m_Application;
        private static MyForms m_Forms;
        [System.ComponentModel.Design.HelpKeyword("My.Application")]
        internal static MyApplication Application {
            [DebuggerHidden]
            get {
                if (m_Application == null) {
                    m_Application = new MyApplication();
                }
                return m_Application;
            }
        }
        [System.ComponentModel.Design.HelpKeyword("My.Forms")]
        internal static MyForms Forms {
            [DebuggerHidden]
            get {
                if (m_Forms == null) {
                    m_Forms = new MyForms();
                }
                return m_Forms;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class MyForms {
            private frmEnabler m_frmEnabler;
            // the form's default instance, made anew once it has been closed and disposed
            public frmEnabler frmEnabler {
                [DebuggerHidden]
                get {
                    if (m_frmEnabler == null || m_frmEnabler.IsDisposed) {
                        m_frmEnabler = new frmEnabler();
                    }
                    return m_frmEnabler;
                }
            }
        }
    }
}
