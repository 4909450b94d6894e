using System;
using System.Runtime.InteropServices;

namespace OEAPIINITCOM
{
  /// <summary>
  /// Coclass interface: new OEIdentity() creates an OEIdentityClass.
  /// </summary>
  [Guid("12BAF072-264C-464B-9D58-C83B3781DD4B")]
  [CoClass(typeof(OEIdentityClass))]
  [ComImport]
  public interface OEIdentity : IOEIdentity
  {
  }
}
