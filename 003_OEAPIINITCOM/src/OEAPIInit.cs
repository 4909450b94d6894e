using System;
using System.Runtime.InteropServices;

namespace OEAPIINITCOM
{
  /// <summary>
  /// Coclass interface: new OEAPIInit() creates an OEAPIInitClass.
  /// </summary>
  [Guid("12BAF051-264C-464B-9D58-C83B3781DD4B")]
  [CoClass(typeof(OEAPIInitClass))]
  [ComImport]
  public interface OEAPIInit : IOEAPIInit, IOEInitEvents_Event
  {
  }
}
