/*
 * Bridges a COM connection point to .NET events for button clicks and message-window clicks. The
 * constructor stores the connection point container, and the first add call runs Init, which looks
 * up the connection point for the event interface and creates the helper list. Each add creates a
 * new sink helper, advises it to get a cookie, and keeps it in one list shared by both events.
 * Each remove unadvises the first matching helper, and when the last helper goes, the connection
 * point is released and both fields are nulled, so the next add starts over through Init. All adds
 * and removes lock on the instance.
 */
namespace OEAPI
{
    using System.Runtime.InteropServices;
    using System;
    using Microsoft.Win32;
    using System.Collections;

    #region Event support from COM to .NET for IOEButtonEvents_EventProvider
    [ComVisible(false)]
    internal sealed partial class IOEButtonEvents_EventProvider : IOEButtonEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor; Init queries it again each time the connection point has
        /// been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, of either event; null before the first add and
        /// after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Must run before any Advise, and it replaces the list, so it is only called while the
        /// connection point is null.
        /// </summary>
        private void Init()
        {
            // Interface ID passed to FindConnectionPoint to select the event interface.
            System.Guid g_IID_IOEButtonEvents = new System.Guid(new byte[] {
                        86,
                        241,
                        186,
                        18,
                        76,
                        38,
                        75,
                        70,
                        157,
                        88,
                        200,
                        59,
                        55,
                        129,
                        221,
                        76});
            m_ConnectionPointContainer.FindConnectionPoint(ref g_IID_IOEButtonEvents, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public void add_OnClick(IOEButtonEvents_OnClickEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // Every call advises a separate helper, so adding the same handler twice yields
                // two helpers and two cookies and needs two removes.
                IOEButtonEvents_SinkHelper sinkHelper = new IOEButtonEvents_SinkHelper();
                // The cookie returned here is the only key Unadvise accepts later, so it is stored
                // on the helper itself.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Only the OnClick delegate is set on this helper; remove_OnClick matches on that
                // field alone.
                sinkHelper.m_OnClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        public void remove_OnClick(IOEButtonEvents_OnClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    // Stops at the first helper whose delegate equals the handler; an unknown
                    // handler, or a remove before any add, leaves everything unchanged.
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        IOEButtonEvents_SinkHelper sinkHelper = ((IOEButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_OnClickDelegate != null) 
                                    && sinkHelper.m_OnClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // cnt is the count before RemoveAt, so 1 means the list is now empty;
                            // e.g. with two helpers, the first remove sees cnt 2 and keeps the
                            // connection point, and the second sees cnt 1 and releases it.
                            if ((cnt == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        public void add_OnMsgWndClick(IOEButtonEvents_OnMsgWndClickEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IOEButtonEvents_SinkHelper sinkHelper = new IOEButtonEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMsgWndClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        public void remove_OnMsgWndClick(IOEButtonEvents_OnMsgWndClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1))
                    {
                        IOEButtonEvents_SinkHelper sinkHelper = ((IOEButtonEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Helpers of both events share the list and count toward cnt, so the
                        // connection point stays open while any OnClick helper remains.
                        if (((sinkHelper.m_OnMsgWndClickDelegate != null) 
                                    && sinkHelper.m_OnMsgWndClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        public IOEButtonEvents_EventProvider(object connectionPointContainer)
        {
            // The cast happens here, so an object that does not implement
            // IConnectionPointContainer fails at construction rather than at the first add.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        public void Dispose()
        {
            // Cleanup runs first, then the GC is told this instance needs no finalization.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion
}
