/*
 * Receives message-window events through IOEMsgWndEvents, namely toolbar button clicks, menu item
 * clicks and window closing, and relays each one to its own delegate field. Each event is handled
 * on its own, so attaching one delegate does not affect the others. An event whose delegate is
 * null is discarded.
 */
using System.Runtime.InteropServices;

namespace OEAPI
{
    /// <summary>
    /// With no class interface generated, COM reaches this object only through IOEMsgWndEvents.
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

        public void OnToolbarButtonClicked(int toolbarId, int buttonId)
        {
            if (m_OnToolbarButtonClickedDelegate != null)
            {
                m_OnToolbarButtonClickedDelegate(toolbarId, buttonId);
                return;
            }
        }

        public void OnMenuItemClicked(int menuIndex, int menuItemId)
        {
            if (m_OnMenuItemClickedDelegate != null)
            {
                m_OnMenuItemClickedDelegate(menuIndex, menuItemId);
                return;
            }
        }

        /// <summary>
        /// isMainWindow arrives as an int and is handed on unchanged, not turned into a bool, so
        /// handlers must test it themselves.
        /// </summary>
        public void OnClose(int isMainWindow)
        {
            if (m_OnCloseDelegate != null)
            {
                m_OnCloseDelegate(isMainWindow);
                return;
            }
        }

        /// <summary>
        /// Every delegate starts null, so events arriving before any handler is attached are
        /// dropped.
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
