/*
 * Declares an imported COM automation interface with two integer count queries and a reset call,
 * each of which runs on the COM object rather than in managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace OEAPIINITCOM
{
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
  [Guid("12BAF051-264C-464B-9D58-C83B3781DD4D")]
  [ComImport]
  public interface IOEAPIInitState
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetOEAPIInitObjectsCount();
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetOEAPIInitInitializedObjectsCount();
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ResetOEAPIInitInitializedObjectsCount();
  }
}
