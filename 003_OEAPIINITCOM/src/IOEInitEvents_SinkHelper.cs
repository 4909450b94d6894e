/*
 * Routes COM event calls to managed delegates and declares the creatable COM classes behind the
 * imported interfaces. IOEInitEvents_SinkHelper implements IOEInitEvents and passes each incoming
 * event to its stored delegate when one is set. The three classes are ComImport with extern
 * members, so their calls go to the COM object created from each class GUID instead of running
 * managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace OEAPIINITCOM
{
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class IOEInitEvents_SinkHelper : IOEInitEvents
  {
    /// <summary>
    /// Called by OnInitOEAPI; while it is null, that event is ignored.
    /// </summary>
    public IOEInitEvents_OnInitOEAPIEventHandler m_OnInitOEAPIDelegate;

    public IOEInitEvents_OnShutdownOEAPIEventHandler m_OnShutdownOEAPIDelegate;

    public int m_dwCookie;

    /// <summary>
    /// Internal, so only this assembly can create a sink; it starts with no handlers and with
    /// m_dwCookie at zero.
    /// </summary>
    internal IOEInitEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_OnInitOEAPIDelegate = null;
      m_OnShutdownOEAPIDelegate = null;
    }

    public void OnInitOEAPI()
    {
      // Without a handler the event call returns at once, so an unhandled event raises no error.
      if (m_OnInitOEAPIDelegate != null)
      {
        m_OnInitOEAPIDelegate();
        return;
      }
      return;
    }

    public void OnShutdownOEAPI()
    {
      if (m_OnShutdownOEAPIDelegate != null)
      {
        m_OnShutdownOEAPIDelegate();
        return;
      }
      return;
    }
  }
}


namespace OEAPIINITCOM
{
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("OEAPIINITCOM.IOEInitEvents\0\0")]
  [Guid("12BAF052-264C-464B-9D58-C83B3781DD4B")]
  [ComImport]
  public class OEAPIInitClass : IOEAPIInit, OEAPIInit, IOEInitEvents_Event
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int IsOEAPIActive();
    public virtual extern event IOEInitEvents_OnInitOEAPIEventHandler OnInitOEAPI;
    public virtual extern event IOEInitEvents_OnShutdownOEAPIEventHandler OnShutdownOEAPI;
  }
}


namespace OEAPIINITCOM
{
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("12BAF052-264C-464B-9D58-C83B3781DD4C")]
  [ComImport]
  public class OEAPIInitStateClass : IOEAPIInitState, OEAPIInitState
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetOEAPIInitObjectsCount();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetOEAPIInitInitializedObjectsCount();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ResetOEAPIInitInitializedObjectsCount();
  }
}


namespace OEAPIINITCOM
{
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("12BAF062-264C-464B-9D58-C83B3781DD4B")]
  [ComImport]
  public class OEIdentityClass : IOEIdentity, OEIdentity
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetCurrentIdentity();
  }
}
