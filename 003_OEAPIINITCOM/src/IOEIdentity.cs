/*
 * Declares an imported COM automation interface with one identity query.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace OEAPIINITCOM
{
  [Guid("12BAF072-264C-464B-9D58-C83B3781DD4B")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
  [ComImport]
  public interface IOEIdentity
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetCurrentIdentity();
  }
}
