namespace OESTORE
{
 
    /// <summary>
    /// Coclass interface: new OEFolderManager() creates an OEFolderManagerClass.
    /// </summary>
    [ System.Runtime.InteropServices.ComImport ]
    [ System.Runtime.InteropServices.Guid ("12BAF0A4-264C-464B-9D58-C83B3781DD4B") ]
    [ System.Runtime.InteropServices.CoClass (typeof (OESTORE.OEFolderManagerClass)) ]
    public interface OEFolderManager : OESTORE.IOEFolderManager, OESTORE.IOEFolderManagerEvents_Event
    {
    }
}
