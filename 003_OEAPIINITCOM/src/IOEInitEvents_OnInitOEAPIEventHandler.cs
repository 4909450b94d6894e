/*
 * Parameterless handler type for OnInitOEAPI, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace OEAPIINITCOM
{
  [ComVisible(false)]
  public delegate void IOEInitEvents_OnInitOEAPIEventHandler();
}
