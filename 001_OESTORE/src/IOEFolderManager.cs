/*
 * Declares the COM contract of a store-wide manager object from which folder wrappers are
 * obtained. Each special folder has its own getter, any folder can be fetched by id, and
 * GetFirstFolder/GetNextFolder walk folders using a position held in the native object. The
 * rename, move, delete, create and message copy or move calls take ids only, so they work without
 * first fetching a folder wrapper. As with the folder and message interfaces, every call goes
 * through the vtable and a failing HRESULT surfaces as an exception.
 */
namespace OESTORE
{
 
    /// <summary>
    /// Default interface of OEFolderManagerClass. Member order is the vtable order, so it must
    /// stay the coclass's order.
    /// </summary>
    [ System.Runtime.InteropServices.ComImport ]
    [ System.Runtime.InteropServices.TypeLibType ( System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation ) ]
    [ System.Runtime.InteropServices.Guid ("12BAF0A4-264C-464B-9D58-C83B3781DD4B") ]
    public interface IOEFolderManager
    {
 
        /// <summary>
        /// Declared void, so with HRESULT translation the only sign of failure is an exception.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        void ActivateGlobalNotification ();
 
        /// <summary>
        /// Each special-folder getter returns an interface pointer wrapped by the runtime; a null
        /// pointer arrives as null.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEFolder GetInboxFolder ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEFolder GetOutboxFolder ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEFolder GetSentFolder ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEFolder GetDeletedFolder ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEFolder GetDraftFolder ();
 
        /// <summary>
        /// Fetches by id rather than by position, unlike the First/Next walk below.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEFolder GetFolder (
            [ System.Runtime.InteropServices.In ] int folderId);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEFolder GetFirstFolder ();
 
        /// <summary>
        /// No argument: continues from the position left by GetFirstFolder or an earlier
        /// GetNextFolder.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEFolder GetNextFolder ();
 
        /// <summary>
        /// Also argument-free, so its result depends only on state held by the native object.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEFolder GetCurrentFolder ();
 
        /// <summary>
        /// These match IOEFolder's Rename, Move, Delete and CreateFolder in name, but take the
        /// folder id as an explicit argument instead of acting on a wrapper.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int RenameFolder (
            [ System.Runtime.InteropServices.In ] int folderId, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string newName);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int MoveFolder (
            [ System.Runtime.InteropServices.In ] int folderId, 
            [ System.Runtime.InteropServices.In ] int newParentId);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int DeleteFolder (
            [ System.Runtime.InteropServices.In ] int folderId);
 
        /// <summary>
        /// The parent comes first as an int id and the name second as a BSTR, the reverse of
        /// nothing in IOEFolder.CreateFolder, which takes only the name.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int CreateFolder (
            [ System.Runtime.InteropServices.In ] int parentFolderId, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string Name);
 
        /// <summary>
        /// Arguments go source folder, destination folder, then message. All three are plain ints,
        /// so swapping the two folder ids still compiles and reverses the copy.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int CopyMessage (
            [ System.Runtime.InteropServices.In ] int srcFolderId, 
            [ System.Runtime.InteropServices.In ] int destFolderId, 
            [ System.Runtime.InteropServices.In ] int msgId);
 
        /// <summary>
        /// Same argument order and the same int-swap hazard as CopyMessage.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int MoveMessage (
            [ System.Runtime.InteropServices.In ] int srcFolderId, 
            [ System.Runtime.InteropServices.In ] int destFolderId, 
            [ System.Runtime.InteropServices.In ] int msgId);
    }
}
