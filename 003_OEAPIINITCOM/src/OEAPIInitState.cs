using System;
using System.Runtime.InteropServices;

namespace OEAPIINITCOM
{
  /// <summary>
  /// Coclass interface: new OEAPIInitState() creates an OEAPIInitStateClass.
  /// </summary>
  [Guid("12BAF051-264C-464B-9D58-C83B3781DD4D")]
  [CoClass(typeof(OEAPIInitStateClass))]
  [ComImport]
  public interface OEAPIInitState : IOEAPIInitState
  {
  }
}
