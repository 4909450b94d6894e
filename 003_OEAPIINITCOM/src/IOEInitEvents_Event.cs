using System;
using System.Runtime.InteropServices;

namespace OEAPIINITCOM
{
  /// <summary>
  /// The events of OEAPIInitClass. Adding a handler on a COM object makes the runtime create the
  /// provider named here, which advises a sink on the IOEInitEvents connection point.
  /// </summary>
  [ComEventInterface(typeof(IOEInitEvents), typeof(IOEInitEvents_EventProvider))]
  [ComVisible(false)]
  public interface IOEInitEvents_Event
  {
    event IOEInitEvents_OnInitOEAPIEventHandler OnInitOEAPI;
    event IOEInitEvents_OnShutdownOEAPIEventHandler OnShutdownOEAPI;
  }
}
