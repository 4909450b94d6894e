using System.Runtime.InteropServices;

namespace OEAPI
{
    /// <summary>
    /// With no class interface, COM callers reach this object only through IOEMsgWndEvents.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FHidden))]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IOEMsgWndEvents_SinkHelper
        : IOEMsgWndEvents
    {
        public int m_dwCookie;
        public IOEMsgWndEvents_OnToolbarButtonClickedEventHandler m_OnToolbarButtonClickedDelegate;
        public IOEMsgWndEvents_OnMenuItemClickedEventHandler m_OnMenuItemClickedDelegate;
        public IOEMsgWndEvents_OnCloseEventHandler m_OnCloseDelegate;

        /// <summary>
        /// Each message-window notification goes only to the one delegate stored for it; a null
        /// field drops that event silently.
        /// </summary>
        public void OnToolbarButtonClicked(int a, int b)
        {
            if (m_OnToolbarButtonClickedDelegate != null)
            {
                m_OnToolbarButtonClickedDelegate(a, b);
                return;
            }
        }

        public void OnMenuItemClicked(int a, int b)
        {
            if (m_OnMenuItemClickedDelegate != null)
            {
                m_OnMenuItemClickedDelegate(a, b);
                return;
            }
        }

        /// <summary>
        /// The integer argument is passed to the handler unchanged.
        /// </summary>
        public void OnClose(int a)
        {
            if (m_OnCloseDelegate != null)
            {
                m_OnCloseDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Every handler field starts null, so no event is forwarded until code in this assembly
        /// assigns one.
        /// </summary>
        internal IOEMsgWndEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnToolbarButtonClickedDelegate = null;
            this.m_OnMenuItemClickedDelegate = null;
            this.m_OnCloseDelegate = null;
        }
    }
}
