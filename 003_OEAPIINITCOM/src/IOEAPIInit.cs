/*
 * Declares a COM automation interface, imported by GUID, whose single method IsOEAPIActive returns
 * an integer from the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace OEAPIINITCOM
{
  [Guid("12BAF051-264C-464B-9D58-C83B3781DD4B")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
  [ComImport]
  public interface IOEAPIInit
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    int IsOEAPIActive();
  }
}
