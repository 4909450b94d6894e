/*
 * Declares the outgoing COM event interface, called through IDispatch, that
 * IOEInitEvents_SinkHelper implements to receive these events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace OEAPIINITCOM
{
  [Guid("12BAF050-264C-464B-9D58-C83B3781DD4B")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [ComImport]
  public interface IOEInitEvents
  {
    /// <summary>
    /// The DispId gives each event the number that IDispatch callers use to invoke it.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnInitOEAPI();
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnShutdownOEAPI();
  }
}
