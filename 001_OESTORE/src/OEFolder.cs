namespace OESTORE
{
 
    /// <summary>
    /// Coclass interface: new OEFolder() creates an OEFolderClass.
    /// </summary>
    [ System.Runtime.InteropServices.ComImport ]
    [ System.Runtime.InteropServices.Guid ("12BAF06F-264C-464B-9D58-C83B3781DD4B") ]
    [ System.Runtime.InteropServices.CoClass (typeof (OESTORE.OEFolderClass)) ]
    public interface OEFolder : OESTORE.IOEFolder, OESTORE.IOEFolderEvents_Event
    {
    }
}
