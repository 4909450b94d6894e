/*
 * Receives per-item click callbacks through IOEMenuItemEvents and passes each one to its delegate
 * field when one is attached, ignoring it otherwise. Instances start with a zero cookie and both
 * delegates null until assembly code sets them.
 */
using System.Runtime.InteropServices;

namespace OEAPI
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM sees only the
    /// IOEMenuItemEvents methods; FHidden hides the type from type-library browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IOEMenuItemEvents_SinkHelper
        : IOEMenuItemEvents
    {
        public int m_dwCookie;
        public IOEMenuItemEvents_OnClickEventHandler m_OnClickDelegate;
        public IOEMenuItemEvents_OnMsgWndClickEventHandler m_OnMsgWndClickDelegate;

        public void OnClick()
        {
            if (m_OnClickDelegate != null)
            {
                m_OnClickDelegate();
                return;
            }
        }

        public void OnMsgWndClick(int msgWndId)
        {
            if (m_OnMsgWndClickDelegate != null)
            {
                m_OnMsgWndClickDelegate(msgWndId);
                return;
            }
        }

        internal IOEMenuItemEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnClickDelegate = null;
            this.m_OnMsgWndClickDelegate = null;
        }
    }
}
