using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace OEAPIINITCOM
{
  /// <summary>
  /// Turns the add/remove accessors of the init events into connection point subscriptions: each
  /// handler becomes one sink advised on the IOEInitEvents connection point, and both events share
  /// that point and one list of sinks.
  /// </summary>
  internal sealed partial class IOEInitEvents_EventProvider : IOEInitEvents_Event, IDisposable
  {
    private IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Set by Init and cleared by the last remove, always together with m_ConnectionPoint.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    private IConnectionPoint m_ConnectionPoint;

    public IOEInitEvents_EventProvider(object pContainer)
    {
      m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
    }

    private void Init()
    {
      // IID of IOEInitEvents, which FindConnectionPoint uses to pick the connection point.
      Guid g_IID_IOEInitEvents = new Guid(new byte[] { 80, 240, 186, 18, 76, 38, 75, 70, 157, 88, 200, 59, 55, 129, 221, 75 });
      m_ConnectionPointContainer.FindConnectionPoint(ref g_IID_IOEInitEvents, out m_ConnectionPoint);
      m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Advises a sink that holds the delegate of one event only, and lists it with its cookie.
    /// </summary>
    private void Add(IOEInitEvents_SinkHelper pSink)
    {
      lock (this)
      {
        if (m_ConnectionPoint == null)
        {
          Init();
        }
        m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
        m_aEventSinkHelpers.Add(pSink);
      }
    }

    /// <summary>
    /// Unadvises the first sink that holds the delegate; the last one out releases the connection
    /// point, so the next add looks it up again.
    /// </summary>
    private void Remove(Predicate<IOEInitEvents_SinkHelper> holdsDelegate)
    {
      lock (this)
      {
        if (m_aEventSinkHelpers != null)
        {
          int count = m_aEventSinkHelpers.Count;
          for (int i = 0; i < count; i++)
          {
            IOEInitEvents_SinkHelper pSinkHelper = (IOEInitEvents_SinkHelper)m_aEventSinkHelpers[i];
            if (holdsDelegate(pSinkHelper))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
              // The last sink is gone, so Cleanup only releases the connection point and resets both
              // fields.
              if (count <= 1)
              {
                Cleanup();
              }
              break;
            }
          }
        }
      }
    }

    event IOEInitEvents_OnInitOEAPIEventHandler IOEInitEvents_Event.OnInitOEAPI
    {
      add { Add(new IOEInitEvents_SinkHelper { m_OnInitOEAPIDelegate = value }); }
      remove { Remove(pSink => (pSink.m_OnInitOEAPIDelegate != null) && pSink.m_OnInitOEAPIDelegate.Equals(value)); }
    }

    event IOEInitEvents_OnShutdownOEAPIEventHandler IOEInitEvents_Event.OnShutdownOEAPI
    {
      add { Add(new IOEInitEvents_SinkHelper { m_OnShutdownOEAPIDelegate = value }); }
      remove { Remove(pSink => (pSink.m_OnShutdownOEAPIDelegate != null) && pSink.m_OnShutdownOEAPIDelegate.Equals(value)); }
    }

    /// <summary>
    /// Unadvises every sink left, releases the connection point and resets both fields, as the
    /// last remove does.
    /// </summary>
    private void Cleanup()
    {
      lock (this)
      {
        if (m_ConnectionPoint != null)
        {
          foreach (IOEInitEvents_SinkHelper pSinkHelper in m_aEventSinkHelpers)
          {
            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
          }
          Marshal.ReleaseComObject(m_ConnectionPoint);
          m_ConnectionPoint = null;
          m_aEventSinkHelpers = null;
        }
      }
    }

    public void Dispose()
    {
      Cleanup();
      GC.SuppressFinalize(this);
    }
  }
}
