/*
 * Connects .NET handlers on an OEAPIObj to COM connection-point callbacks. Each add wraps the
 * delegate in a new IOEAPIObjEvents_SinkHelper and advises it, so every subscribed handler is its
 * own COM connection with its own cookie. Each remove finds the first sink holding an equal
 * delegate and unadvises it. The connection point is looked up on the first add and released when
 * the last sink goes or on Dispose; a later add then looks it up again. Every change to the shared
 * connection point and sink list happens under lock(this).
 */
namespace OEAPI
{
    using System;
    
    
    
    internal sealed partial class IOEAPIObjEvents_EventProvider : global::OEAPI.IOEAPIObjEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Same scheme as the providers in EventProviders.cs, for the fourteen events of OEAPIObj:
        /// each handler becomes one sink advised on the connection point of IOEAPIObjEvents, and
        /// every event shares that connection point and one list of sinks.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks now advised, in the order they were added. It is null until the first successful
        /// lookup and null again after Cleanup, so a remove before any add does nothing.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means the connection point has not been looked up yet or has already been released;
        /// Add takes null as the signal to run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only from Add, with the lock held. If FindConnectionPoint fails it throws before
        /// the list is created, which leaves both fields null so the next add tries again.
        /// </summary>
        private void Init()
        {
            // Interface ID of IOEAPIObjEvents, which FindConnectionPoint uses to pick the
            // connection point.
            System.Guid g_IID_IOEAPIObjEvents = new System.Guid(new byte[] { 54, 241, 186, 18, 76, 38, 75, 70, 157, 88, 200, 59, 55, 129, 221, 76 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g_IID_IOEAPIObjEvents, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Advises a sink that holds the delegate of one event only, and lists it with its cookie.
        /// </summary>
        private void Add(global::OEAPI.IOEAPIObjEvents_SinkHelper pSink)
        {
            // lock(this) keeps concurrent adds and removes from touching the two fields at once.
            // The Monitor lock is re-entrant, so Remove can call Cleanup while it still holds the
            // lock.
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // Advise writes the cookie into the sink's own field, and Remove and Cleanup later
                // hand that cookie to Unadvise, so the cookie has to stay with the sink. If Advise
                // throws, the sink is never listed.
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                m_aEventSinkHelpers.Add(pSink);
            }
        }
        /// <summary>
        /// Unadvises the first sink that holds the delegate; the last one out releases the
        /// connection point, so the next add looks it up again.
        /// </summary>
        private void Remove(System.Predicate<global::OEAPI.IOEAPIObjEvents_SinkHelper> holdsDelegate)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // count is read before the loop and stays correct because the loop stops right
                    // after RemoveAt. A count of 1 means the sink just removed was the only one:
                    // one handler added and then removed gives count 1 and runs Cleanup.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i++)
                    {
                        global::OEAPI.IOEAPIObjEvents_SinkHelper pSinkHelper = ((global::OEAPI.IOEAPIObjEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Each event's predicate checks only its own delegate field. Sinks made
                        // for other events have that field null and never match.
                        if (holdsDelegate(pSinkHelper))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // The last sink is gone, so Cleanup only releases the connection
                            // point and resets both fields.
                            if ((count <= 1))
                            {
                                Cleanup();
                            }
                            // Only the first match is removed. A handler added twice owns two
                            // sinks and needs two removes; after one remove it is still attached
                            // once.
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Each add builds a new sink with only this event's delegate set. Two handlers on one
        /// event therefore mean two advised sinks, each with its own cookie.
        /// </summary>
        event global::OEAPI.IOEAPIObjEvents_OnToolbarButtonClickedEventHandler global::OEAPI.IOEAPIObjEvents_Event.OnToolbarButtonClicked
        {
            add { Add(new IOEAPIObjEvents_SinkHelper { m_OnToolbarButtonClickedDelegate = value }); }
            // Delegate.Equals matches on the same target and method. A remove with a new lambda,
            // or with null, finds no sink and changes nothing.
            remove { Remove(pSink => (pSink.m_OnToolbarButtonClickedDelegate != null) && pSink.m_OnToolbarButtonClickedDelegate.Equals(value)); }
        }
        event global::OEAPI.IOEAPIObjEvents_OnMenuItemClickedEventHandler global::OEAPI.IOEAPIObjEvents_Event.OnMenuItemClicked
        {
            add { Add(new IOEAPIObjEvents_SinkHelper { m_OnMenuItemClickedDelegate = value }); }
            remove { Remove(pSink => (pSink.m_OnMenuItemClickedDelegate != null) && pSink.m_OnMenuItemClickedDelegate.Equals(value)); }
        }
        event global::OEAPI.IOEAPIObjEvents_OnFolderSelectionChangedEventHandler global::OEAPI.IOEAPIObjEvents_Event.OnFolderSelectionChanged
        {
            add { Add(new IOEAPIObjEvents_SinkHelper { m_OnFolderSelectionChangedDelegate = value }); }
            remove { Remove(pSink => (pSink.m_OnFolderSelectionChangedDelegate != null) && pSink.m_OnFolderSelectionChangedDelegate.Equals(value)); }
        }
        event global::OEAPI.IOEAPIObjEvents_OnMessageSelectionChangedEventHandler global::OEAPI.IOEAPIObjEvents_Event.OnMessageSelectionChanged
        {
            add { Add(new IOEAPIObjEvents_SinkHelper { m_OnMessageSelectionChangedDelegate = value }); }
            remove { Remove(pSink => (pSink.m_OnMessageSelectionChangedDelegate != null) && pSink.m_OnMessageSelectionChangedDelegate.Equals(value)); }
        }
        event global::OEAPI.IOEAPIObjEvents_OnCurrentMessageChangedEventHandler global::OEAPI.IOEAPIObjEvents_Event.OnCurrentMessageChanged
        {
            add { Add(new IOEAPIObjEvents_SinkHelper { m_OnCurrentMessageChangedDelegate = value }); }
            remove { Remove(pSink => (pSink.m_OnCurrentMessageChangedDelegate != null) && pSink.m_OnCurrentMessageChangedDelegate.Equals(value)); }
        }
        event global::OEAPI.IOEAPIObjEvents_OnMessageDownloadStartedEventHandler global::OEAPI.IOEAPIObjEvents_Event.OnMessageDownloadStarted
        {
            add { Add(new IOEAPIObjEvents_SinkHelper { m_OnMessageDownloadStartedDelegate = value }); }
            remove { Remove(pSink => (pSink.m_OnMessageDownloadStartedDelegate != null) && pSink.m_OnMessageDownloadStartedDelegate.Equals(value)); }
        }
        event global::OEAPI.IOEAPIObjEvents_OnMessageDownloadFinishedEventHandler global::OEAPI.IOEAPIObjEvents_Event.OnMessageDownloadFinished
        {
            add { Add(new IOEAPIObjEvents_SinkHelper { m_OnMessageDownloadFinishedDelegate = value }); }
            remove { Remove(pSink => (pSink.m_OnMessageDownloadFinishedDelegate != null) && pSink.m_OnMessageDownloadFinishedDelegate.Equals(value)); }
        }
        event global::OEAPI.IOEAPIObjEvents_OnNewMessageInOutboxEventHandler global::OEAPI.IOEAPIObjEvents_Event.OnNewMessageInOutbox
        {
            add { Add(new IOEAPIObjEvents_SinkHelper { m_OnNewMessageInOutboxDelegate = value }); }
            remove { Remove(pSink => (pSink.m_OnNewMessageInOutboxDelegate != null) && pSink.m_OnNewMessageInOutboxDelegate.Equals(value)); }
        }
        event global::OEAPI.IOEAPIObjEvents_OnToolbarButtonMsgWndClickedEventHandler global::OEAPI.IOEAPIObjEvents_Event.OnToolbarButtonMsgWndClicked
        {
            add { Add(new IOEAPIObjEvents_SinkHelper { m_OnToolbarButtonMsgWndClickedDelegate = value }); }
            remove { Remove(pSink => (pSink.m_OnToolbarButtonMsgWndClickedDelegate != null) && pSink.m_OnToolbarButtonMsgWndClickedDelegate.Equals(value)); }
        }
        event global::OEAPI.IOEAPIObjEvents_OnSendButtonMsgWndClickedEventHandler global::OEAPI.IOEAPIObjEvents_Event.OnSendButtonMsgWndClicked
        {
            add { Add(new IOEAPIObjEvents_SinkHelper { m_OnSendButtonMsgWndClickedDelegate = value }); }
            remove { Remove(pSink => (pSink.m_OnSendButtonMsgWndClickedDelegate != null) && pSink.m_OnSendButtonMsgWndClickedDelegate.Equals(value)); }
        }
        event global::OEAPI.IOEAPIObjEvents_OnNewMsgWndEventHandler global::OEAPI.IOEAPIObjEvents_Event.OnNewMsgWnd
        {
            add { Add(new IOEAPIObjEvents_SinkHelper { m_OnNewMsgWndDelegate = value }); }
            remove { Remove(pSink => (pSink.m_OnNewMsgWndDelegate != null) && pSink.m_OnNewMsgWndDelegate.Equals(value)); }
        }
        event global::OEAPI.IOEAPIObjEvents_OnMsgWndClosedEventHandler global::OEAPI.IOEAPIObjEvents_Event.OnMsgWndClosed
        {
            add { Add(new IOEAPIObjEvents_SinkHelper { m_OnMsgWndClosedDelegate = value }); }
            remove { Remove(pSink => (pSink.m_OnMsgWndClosedDelegate != null) && pSink.m_OnMsgWndClosedDelegate.Equals(value)); }
        }
        /// <summary>
        /// Same pattern as the other events; this delegate carries a tagOE_DATABASE_TRANSACTION and
        /// three ints, as DispId 13 of IOEAPIObjEvents declares.
        /// </summary>
        event global::OEAPI.IOEAPIObjEvents_OnDatabaseChangeEventHandler global::OEAPI.IOEAPIObjEvents_Event.OnDatabaseChange
        {
            add { Add(new IOEAPIObjEvents_SinkHelper { m_OnDatabaseChangeDelegate = value }); }
            remove { Remove(pSink => (pSink.m_OnDatabaseChangeDelegate != null) && pSink.m_OnDatabaseChangeDelegate.Equals(value)); }
        }
        event global::OEAPI.IOEAPIObjEvents_OnMsgWndMenuItemClickedEventHandler global::OEAPI.IOEAPIObjEvents_Event.OnMsgWndMenuItemClicked
        {
            add { Add(new IOEAPIObjEvents_SinkHelper { m_OnMsgWndMenuItemClickedDelegate = value }); }
            remove { Remove(pSink => (pSink.m_OnMsgWndMenuItemClickedDelegate != null) && pSink.m_OnMsgWndMenuItemClickedDelegate.Equals(value)); }
        }
        /// <summary>
        /// Only casts and stores the container; no COM call happens until the first add. The cast
        /// throws InvalidCastException when pContainer does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public IOEAPIObjEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        /// <summary>
        /// Unadvises every sink left, releases the connection point and resets both fields, as the
        /// last remove does.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    // When reached through Remove the list is already empty, so this loop does
                    // work only when Dispose runs while handlers are still attached.
                    foreach (global::OEAPI.IOEAPIObjEvents_SinkHelper pSinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                    }
                    // Drops the runtime wrapper's reference on the connection point. Init looks it
                    // up again on the next add.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
        /// <summary>
        /// Detaches all handlers at once. The provider stays usable afterwards, since both fields
        /// are null and the next add starts over.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
