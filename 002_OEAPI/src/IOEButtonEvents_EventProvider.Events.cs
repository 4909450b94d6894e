/*
 * Completes the event provider for OEButton events. Each IOEButtonEvents_Event event passes its
 * add and remove to the class's add_ and remove_ methods, and Cleanup tears down every remaining
 * sink and the connection point.
 */
namespace OEAPI
{
    using System.Runtime.InteropServices;
    using System;

    #region Event support from COM to .NET for IOEButtonEvents_EventProvider
    internal sealed partial class IOEButtonEvents_EventProvider
    {
        event IOEButtonEvents_OnClickEventHandler IOEButtonEvents_Event.OnClick
        {
            add { add_OnClick(value); }
            remove { remove_OnClick(value); }
        }
        event IOEButtonEvents_OnMsgWndClickEventHandler IOEButtonEvents_Event.OnMsgWndClick
        {
            add { add_OnMsgWndClick(value); }
            remove { remove_OnMsgWndClick(value); }
        }
        /// <summary>
        /// Called by Dispose: unadvises every sink left, releases the connection point and resets
        /// both fields, as the last remove does.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    // Each cookie is the one Advise returned for that sink, so every connection is
                    // ended on its own before the connection point is released.
                    foreach (IOEButtonEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
    #endregion
}
