/*
 * Finishes four COM event providers, one per event interface. Each exposes its interface's events
 * as explicit implementations whose accessors hand the delegate to the class's add_ and remove_
 * methods, and each tears down its connection in Cleanup. m_ConnectionPoint and
 * m_aEventSinkHelpers are the state shared with those methods. A non-null connection point marks a
 * live connection, and every sink helper carries the m_dwCookie that Unadvise needs. Cleanup takes
 * lock(this), so other code touching the two fields must lock the same instance to keep them
 * consistent.
 */
namespace OEAPI
{
    using System;
    
    
    
    internal sealed partial class IOEToolbarEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation: the event is reached only through IOEToolbarEvents_Event.
        /// Subscribing or unsubscribing runs add_OnButtonClicked or remove_OnButtonClicked, so all
        /// subscription logic sits in those methods.
        /// </summary>
        event global::OEAPI.IOEToolbarEvents_OnButtonClickedEventHandler global::OEAPI.IOEToolbarEvents_Event.OnButtonClicked
        {
            add { add_OnButtonClicked(value); }
            remove { remove_OnButtonClicked(value); }
        }
        event global::OEAPI.IOEToolbarEvents_OnButtonMsgWndClickedEventHandler global::OEAPI.IOEToolbarEvents_Event.OnButtonMsgWndClicked
        {
            add { add_OnButtonMsgWndClicked(value); }
            remove { remove_OnButtonMsgWndClicked(value); }
        }
        /// <summary>
        /// Called by Dispose: unadvises every sink left, releases the connection point and resets
        /// both fields, as the last remove does.
        /// </summary>
        private void Cleanup()
        {
            // Locking on this also waits while any outside code holds a lock on the provider
            // object.
            lock (this)
            {
                // Null means there is no connection or Cleanup has already run, so a second call
                // does nothing.
                if ((m_ConnectionPoint != null))
                {
                    foreach (global::OEAPI.IOEToolbarEvents_SinkHelper pSinkHelper in m_aEventSinkHelpers)
                    {
                        // Each cookie identifies one advise, so every helper is unadvised on its
                        // own and the native source stops calling it.
                        m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                    }
                    // ReleaseComObject drops the wrapper's reference now instead of at garbage
                    // collection. Once its count reaches zero the wrapper is unusable, which is
                    // why the Unadvise loop runs first and the field is nulled right after.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
    
    internal sealed partial class IOEMenuItemEvents_EventProvider
    {
        /// <summary>
        /// Same forwarding pattern for menu-item events: OnClick and OnMsgWndClick exist only as
        /// IOEMenuItemEvents_Event members.
        /// </summary>
        event global::OEAPI.IOEMenuItemEvents_OnClickEventHandler global::OEAPI.IOEMenuItemEvents_Event.OnClick
        {
            add { add_OnClick(value); }
            remove { remove_OnClick(value); }
        }
        event global::OEAPI.IOEMenuItemEvents_OnMsgWndClickEventHandler global::OEAPI.IOEMenuItemEvents_Event.OnMsgWndClick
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
                // Same guard as the toolbar provider: only a live connection point leads to
                // unadvising and release.
                if ((m_ConnectionPoint != null))
                {
                    foreach (global::OEAPI.IOEMenuItemEvents_SinkHelper pSinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
    
    internal sealed partial class IOEMsgWndEvents_EventProvider
    {
        /// <summary>
        /// This provider carries three events, each forwarding to its own add_/remove_ pair.
        /// </summary>
        event global::OEAPI.IOEMsgWndEvents_OnToolbarButtonClickedEventHandler global::OEAPI.IOEMsgWndEvents_Event.OnToolbarButtonClicked
        {
            add { add_OnToolbarButtonClicked(value); }
            remove { remove_OnToolbarButtonClicked(value); }
        }
        event global::OEAPI.IOEMsgWndEvents_OnMenuItemClickedEventHandler global::OEAPI.IOEMsgWndEvents_Event.OnMenuItemClicked
        {
            add { add_OnMenuItemClicked(value); }
            remove { remove_OnMenuItemClicked(value); }
        }
        event global::OEAPI.IOEMsgWndEvents_OnCloseEventHandler global::OEAPI.IOEMsgWndEvents_Event.OnClose
        {
            add { add_OnClose(value); }
            remove { remove_OnClose(value); }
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
                    foreach (global::OEAPI.IOEMsgWndEvents_SinkHelper pSinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                    }
                    // Release and nulling both happen inside the lock, so locked code never sees a
                    // released connection point still stored in the field.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
    
    internal sealed partial class IOEMenuEvents_EventProvider
    {
        /// <summary>
        /// Menu events follow the same explicit-forwarding pattern as the other providers.
        /// </summary>
        event global::OEAPI.IOEMenuEvents_OnItemClickedEventHandler global::OEAPI.IOEMenuEvents_Event.OnItemClicked
        {
            add { add_OnItemClicked(value); }
            remove { remove_OnItemClicked(value); }
        }
        event global::OEAPI.IOEMenuEvents_OnMsgWndItemClickedEventHandler global::OEAPI.IOEMenuEvents_Event.OnMsgWndItemClicked
        {
            add { add_OnMsgWndItemClicked(value); }
            remove { remove_OnMsgWndItemClicked(value); }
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
                    // Iterates the helper collection while m_ConnectionPoint is still live, since
                    // each Unadvise call goes through it.
                    foreach (global::OEAPI.IOEMenuEvents_SinkHelper pSinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
