namespace OESTORE
{
 
    /// <summary>
    /// Events of OEFolderManagerClass. No event of its source interface is known, so it declares none.
    /// </summary>
    [ System.Runtime.InteropServices.ComVisible (false) ]
    public interface IOEFolderManagerEvents_Event
    {
    }
}
