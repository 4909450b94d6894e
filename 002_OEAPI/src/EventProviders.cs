/*
 * Connects COM connection-point events to .NET delegates for four event interfaces, with one
 * provider class for each. Each provider wraps an object that must implement
 * IConnectionPointContainer. The first handler added looks up the connection point for the
 * interface's IID and creates a sink list that all of the interface's events share. Each add
 * creates a new sink helper, advises it to get a cookie, stores the delegate in it and records it.
 * Each remove drops the first sink holding an equal delegate and unadvises it by its cookie; when
 * the last sink goes, the connection point is released and both fields reset to null. Add and
 * remove calls serialise on a lock taken on the provider instance.
 */
namespace OEAPI
{
    using System;
    
    
    
    internal sealed partial class IOEToolbarEvents_EventProvider : global::OEAPI.IOEToolbarEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Source object given to the constructor. It is kept for the provider's whole life so Init
        /// can look up the connection point again after the last handler has been removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds every sink helper advised through this provider, for both of its events. It is
        /// null before the first add and again after the last remove. Its total count, not a
        /// per-event count, decides when the connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface. Null here also means "not initialised", which
        /// each add method checks before advising.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Resolves the connection point and starts an empty sink list. It is reached only from an
        /// add method, under the lock, while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            // The event interface's IID is built from this fixed 16-byte array with the
            // Guid(byte[]) constructor. It must name an interface the container exposes, or
            // FindConnectionPoint fails.
            System.Guid g_IID_IOEToolbarEvents = new System.Guid(new byte[] { 85, 241, 186, 18, 76, 38, 75, 70, 157, 88, 200, 59, 55, 129, 221, 76 });
            // A failed lookup comes back as an exception from the interop call, and the caller's
            // finally block still releases the lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref g_IID_IOEToolbarEvents, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscribes pDelegate to OnButtonClicked. Every call advises a separate sink, even for a
        /// delegate that is already subscribed, so adding the same handler twice produces two
        /// cookies and two list entries.
        /// </summary>
        public void add_OnButtonClicked(global::OEAPI.IOEToolbarEvents_OnButtonClickedEventHandler pDelegate)
        {
            // Locking on the instance serialises this call with every other add and remove on the
            // provider. That way Init runs once per cycle and the list is never changed
            // concurrently.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Runs on the first subscription, or the first one after the last was removed: it
                // resolves the connection point and recreates the list.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // One sink helper per subscription. The helper has a delegate field for each
                // event, and only this event's field is set.
                IOEToolbarEvents_SinkHelper pSink = new IOEToolbarEvents_SinkHelper();
                // Advise hands the sink to the COM source and writes the cookie straight into the
                // helper; remove later passes that cookie to Unadvise.
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_OnButtonClickedDelegate = pDelegate;
                // The sink is recorded only after Advise returns, so a failed Advise leaves the
                // list unchanged.
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes one occurrence of pDelegate from OnButtonClicked. A delegate that was never
        /// added, or null, matches nothing, and the call then does nothing.
        /// </summary>
        public void remove_OnButtonClicked(global::OEAPI.IOEToolbarEvents_OnButtonClickedEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means no subscription exists, either never added or all removed, so
                // there is nothing to unadvise.
                if ((m_aEventSinkHelpers != null))
                {
                    // count is the total before any removal. The loop stops at the first match, so
                    // removing an entry during the loop does not upset the iteration.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i++)
                    {
                        global::OEAPI.IOEToolbarEvents_SinkHelper pSinkHelper = ((global::OEAPI.IOEToolbarEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Sinks made for the other event have a null field here and are skipped.
                        // Delegate.Equals compares target and method, so a separately created but
                        // equivalent delegate also matches.
                        if ((((pSinkHelper.m_OnButtonClickedDelegate != null) 
                                    && pSinkHelper.m_OnButtonClickedDelegate.Equals(pDelegate))))
                        {
                            // The sink leaves the list first, and then the source is told to stop
                            // calling it, using the cookie saved by add.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // count was read before RemoveAt, so count <= 1 means the list is now
                            // empty. Example: with sinks A and B, removing A sees count 2 and
                            // keeps the connection point; removing B then sees count 1 and
                            // releases it.
                            if ((count <= 1))
                            {
                                // Releases the runtime callable wrapper's reference to the
                                // connection point, because no sink is advised on it any more.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Resetting both fields sends the next add through Init, which
                                // looks up the connection point afresh.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Each call removes at most one matching sink.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_OnButtonClicked, except the sink stores the delegate in its
        /// OnButtonMsgWndClicked field. Sinks for both events share one list and one connection
        /// point.
        /// </summary>
        public void add_OnButtonMsgWndClicked(global::OEAPI.IOEToolbarEvents_OnButtonMsgWndClickedEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IOEToolbarEvents_SinkHelper pSink = new IOEToolbarEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_OnButtonMsgWndClickedDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Mirror of remove_OnButtonClicked for OnButtonMsgWndClicked. The release check uses the
        /// total across both events, so the connection point stays alive while any OnButtonClicked
        /// sink remains.
        /// </summary>
        public void remove_OnButtonMsgWndClicked(global::OEAPI.IOEToolbarEvents_OnButtonMsgWndClickedEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i++)
                    {
                        global::OEAPI.IOEToolbarEvents_SinkHelper pSinkHelper = ((global::OEAPI.IOEToolbarEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Only sinks created by add_OnButtonMsgWndClicked have this field set.
                        if ((((pSinkHelper.m_OnButtonMsgWndClickedDelegate != null) 
                                    && pSinkHelper.m_OnButtonMsgWndClickedDelegate.Equals(pDelegate))))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if pContainer does not implement
        /// IConnectionPointContainer. No connection point is looked up until the first handler is
        /// added.
        /// </summary>
        public IOEToolbarEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        public void Dispose()
        {
            // Cleanup unadvises every sink and releases the connection point now. The provider
            // has no finalizer, so SuppressFinalize only keeps the generated pattern.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class IOEMenuItemEvents_EventProvider : global::OEAPI.IOEMenuItemEvents_Event, System.IDisposable
    {
        /// <summary>
        /// These fields play the same roles as in the toolbar provider, here for the menu item
        /// event interface.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Lazy lookup of the menu item events connection point, called only from the add methods
        /// while the lock is held.
        /// </summary>
        private void Init()
        {
            // IID for the menu item event interface, built from a fixed byte array. Each
            // provider's array selects its own connection point, so the arrays cannot be swapped
            // between providers.
            System.Guid g_IID_IOEMenuItemEvents = new System.Guid(new byte[] { 87, 241, 186, 18, 76, 38, 75, 70, 157, 88, 200, 59, 55, 129, 221, 76 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g_IID_IOEMenuItemEvents, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscribes to OnClick: takes the lock, runs Init on first use, advises a new sink, then
        /// stores the delegate and records the sink.
        /// </summary>
        public void add_OnClick(global::OEAPI.IOEMenuItemEvents_OnClickEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IOEMenuItemEvents_SinkHelper pSink = new IOEMenuItemEvents_SinkHelper();
                // The cookie returned here is the only handle for unadvising this sink later;
                // losing it would leave the sink advised.
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_OnClickDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first sink whose OnClick delegate equals pDelegate. OnMsgWndClick sinks are
        /// skipped, but they still count toward keeping the connection point alive.
        /// </summary>
        public void remove_OnClick(global::OEAPI.IOEMenuItemEvents_OnClickEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i++)
                    {
                        global::OEAPI.IOEMenuItemEvents_SinkHelper pSinkHelper = ((global::OEAPI.IOEMenuItemEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((pSinkHelper.m_OnClickDelegate != null) 
                                    && pSinkHelper.m_OnClickDelegate.Equals(pDelegate))))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // A pre-removal count of 1 means this was the last sink of either
                            // event, so the connection point and list are dropped.
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// OnMsgWndClick counterpart of add_OnClick; it sets only the sink's OnMsgWndClick delegate
        /// field.
        /// </summary>
        public void add_OnMsgWndClick(global::OEAPI.IOEMenuItemEvents_OnMsgWndClickEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IOEMenuItemEvents_SinkHelper pSink = new IOEMenuItemEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_OnMsgWndClickDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// OnMsgWndClick counterpart of remove_OnClick; the same last-sink release rule applies.
        /// </summary>
        public void remove_OnMsgWndClick(global::OEAPI.IOEMenuItemEvents_OnMsgWndClickEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i++)
                    {
                        global::OEAPI.IOEMenuItemEvents_SinkHelper pSinkHelper = ((global::OEAPI.IOEMenuItemEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((pSinkHelper.m_OnMsgWndClickDelegate != null) 
                                    && pSinkHelper.m_OnMsgWndClickDelegate.Equals(pDelegate))))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the container only. The cast fails at once for an object without
        /// IConnectionPointContainer.
        /// </summary>
        public IOEMenuItemEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        public void Dispose()
        {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class IOEMsgWndEvents_EventProvider : global::OEAPI.IOEMsgWndEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Container for the message window event interface. This provider routes three events
        /// through a single sink list.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared by sinks for all three events. It is cleared only when the combined count drops
        /// to zero.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            // IID for the message window event interface, built from a fixed byte array and passed
            // by reference to FindConnectionPoint.
            System.Guid g_IID_IOEMsgWndEvents = new System.Guid(new byte[] { 90, 241, 186, 18, 76, 38, 75, 70, 157, 88, 200, 59, 55, 129, 221, 76 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g_IID_IOEMsgWndEvents, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// All three add methods here follow the same steps and differ only in which delegate field
        /// of the new sink they set.
        /// </summary>
        public void add_OnToolbarButtonClicked(global::OEAPI.IOEMsgWndEvents_OnToolbarButtonClickedEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IOEMsgWndEvents_SinkHelper pSink = new IOEMsgWndEvents_SinkHelper();
                // The out parameter stores the cookie directly in the sink, so the sink and its
                // cookie always stay paired in the list.
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_OnToolbarButtonClickedDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_OnToolbarButtonClicked(global::OEAPI.IOEMsgWndEvents_OnToolbarButtonClickedEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Example: one OnToolbarButtonClicked sink and one OnClose sink give count 2,
                    // so removing the toolbar handler leaves the connection point in place for
                    // OnClose.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i++)
                    {
                        global::OEAPI.IOEMsgWndEvents_SinkHelper pSinkHelper = ((global::OEAPI.IOEMsgWndEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((pSinkHelper.m_OnToolbarButtonClickedDelegate != null) 
                                    && pSinkHelper.m_OnToolbarButtonClickedDelegate.Equals(pDelegate))))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to OnMenuItemClicked with a new sink, even when handlers for other events
        /// already exist on this provider.
        /// </summary>
        public void add_OnMenuItemClicked(global::OEAPI.IOEMsgWndEvents_OnMenuItemClickedEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IOEMsgWndEvents_SinkHelper pSink = new IOEMsgWndEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_OnMenuItemClickedDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first OnMenuItemClicked sink matching pDelegate and leaves sinks for the
        /// other two events untouched.
        /// </summary>
        public void remove_OnMenuItemClicked(global::OEAPI.IOEMsgWndEvents_OnMenuItemClickedEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i++)
                    {
                        global::OEAPI.IOEMsgWndEvents_SinkHelper pSinkHelper = ((global::OEAPI.IOEMsgWndEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((pSinkHelper.m_OnMenuItemClickedDelegate != null) 
                                    && pSinkHelper.m_OnMenuItemClickedDelegate.Equals(pDelegate))))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // The release happens only when this sink was the last one across all
                            // three events.
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to OnClose using the same steps as the other add methods.
        /// </summary>
        public void add_OnClose(global::OEAPI.IOEMsgWndEvents_OnCloseEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IOEMsgWndEvents_SinkHelper pSink = new IOEMsgWndEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_OnCloseDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes from OnClose. If this removes the last sink of any event, the connection
        /// point is released and both fields reset.
        /// </summary>
        public void remove_OnClose(global::OEAPI.IOEMsgWndEvents_OnCloseEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i++)
                    {
                        global::OEAPI.IOEMsgWndEvents_SinkHelper pSinkHelper = ((global::OEAPI.IOEMsgWndEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((pSinkHelper.m_OnCloseDelegate != null) 
                                    && pSinkHelper.m_OnCloseDelegate.Equals(pDelegate))))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only stores the container; the first add method triggers the connection point lookup.
        /// </summary>
        public IOEMsgWndEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        public void Dispose()
        {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class IOEMenuEvents_EventProvider : global::OEAPI.IOEMenuEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Container for the menu event interface; like the menu item provider, it serves two
        /// events.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            // IID for the menu event interface, built from a fixed byte array; Init uses it to
            // locate this provider's connection point.
            System.Guid g_IID_IOEMenuEvents = new System.Guid(new byte[] { 103, 241, 186, 18, 76, 38, 75, 70, 157, 88, 200, 59, 55, 129, 221, 76 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g_IID_IOEMenuEvents, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscribes to OnItemClicked by advising a new sink whose OnItemClicked field holds the
        /// delegate.
        /// </summary>
        public void add_OnItemClicked(global::OEAPI.IOEMenuEvents_OnItemClickedEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IOEMenuEvents_SinkHelper pSink = new IOEMenuEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_OnItemClickedDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first OnItemClicked sink equal to pDelegate. OnMsgWndItemClicked sinks still
        /// keep the connection point alive.
        /// </summary>
        public void remove_OnItemClicked(global::OEAPI.IOEMenuEvents_OnItemClickedEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i++)
                    {
                        global::OEAPI.IOEMenuEvents_SinkHelper pSinkHelper = ((global::OEAPI.IOEMenuEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((pSinkHelper.m_OnItemClickedDelegate != null) 
                                    && pSinkHelper.m_OnItemClickedDelegate.Equals(pDelegate))))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // Because count was read before RemoveAt, a value of 1 here means the
                            // list has just become empty.
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// OnMsgWndItemClicked counterpart of add_OnItemClicked, sharing the same list and
        /// connection point.
        /// </summary>
        public void add_OnMsgWndItemClicked(global::OEAPI.IOEMenuEvents_OnMsgWndItemClickedEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IOEMenuEvents_SinkHelper pSink = new IOEMenuEvents_SinkHelper();
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
                pSink.m_OnMsgWndItemClickedDelegate = pDelegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// OnMsgWndItemClicked counterpart of remove_OnItemClicked; unmatched or null delegates
        /// leave everything unchanged.
        /// </summary>
        public void remove_OnMsgWndItemClicked(global::OEAPI.IOEMenuEvents_OnMsgWndItemClickedEventHandler pDelegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i++)
                    {
                        global::OEAPI.IOEMenuEvents_SinkHelper pSinkHelper = ((global::OEAPI.IOEMenuEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if ((((pSinkHelper.m_OnMsgWndItemClickedDelegate != null) 
                                    && pSinkHelper.m_OnMsgWndItemClickedDelegate.Equals(pDelegate))))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Casts and stores the container; the cast throws for objects without
        /// IConnectionPointContainer.
        /// </summary>
        public IOEMenuEvents_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        public void Dispose()
        {
            // Same pattern as the other providers: Cleanup unadvises and releases everything
            // now.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
