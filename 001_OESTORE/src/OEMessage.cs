namespace OESTORE
{
 
    /// <summary>
    /// Coclass interface: new OEMessage() creates an OEMessageClass.
    /// </summary>
    [ System.Runtime.InteropServices.ComImport ]
    [ System.Runtime.InteropServices.Guid ("12BAF0B0-264C-464B-9D58-C83B3781DD4B") ]
    [ System.Runtime.InteropServices.CoClass (typeof (OESTORE.OEMessageClass)) ]
    public interface OEMessage : OESTORE.IOEMessage
    {
    }
}
