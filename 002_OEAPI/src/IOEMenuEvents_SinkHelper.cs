/*
 * Receives menu callbacks through IOEMenuEvents and forwards each one, with its arguments
 * unchanged, to the matching public delegate field. A callback whose delegate is still null is
 * dropped silently. The constructor is internal, so only this assembly creates instances and fills
 * the delegate fields.
 */
using System.Runtime.InteropServices;

namespace OEAPI
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IOEMenuEvents_SinkHelper
        : IOEMenuEvents
    {
        /// <summary>
        /// Set to 0 by the constructor; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;
        public IOEMenuEvents_OnItemClickedEventHandler m_OnItemClickedDelegate;
        public IOEMenuEvents_OnMsgWndItemClickedEventHandler m_OnMsgWndItemClickedDelegate;

        public void OnItemClicked(int itemId)
        {
            // With no handler attached, the click is ignored rather than raising an error.
            if (m_OnItemClickedDelegate != null)
            {
                m_OnItemClickedDelegate(itemId);
                return;
            }
        }

        public void OnMsgWndItemClicked(int itemId, int msgWndId)
        {
            if (m_OnMsgWndItemClickedDelegate != null)
            {
                m_OnMsgWndItemClickedDelegate(itemId, msgWndId);
                return;
            }
        }

        internal IOEMenuEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnItemClickedDelegate = null;
            this.m_OnMsgWndItemClickedDelegate = null;
        }
    }
}
