/*
 * Declares a managed wrapper over a COM folder-manager object whose members are all extern calls
 * that the runtime forwards to the native object named by the Guid attribute. It hands out folder
 * wrappers in three ways: through fixed getters that take no arguments, through a lookup by int
 * id, and through a First/Next pair whose state stays inside the native object. Renaming, moving,
 * deleting and creating folders, and copying or moving messages, work on int ids rather than on
 * wrapper objects. Strings cross as BSTRs, and folder results come back as runtime-wrapped
 * interface pointers.
 */
namespace OESTORE
{
 
    /// <summary>
    /// The Guid is the class identifier that COM activation uses when this type is created with
    /// new. ComSourceInterfaces names IOEFolderManagerEvents, in the double-null-terminated list
    /// form, as the source behind the IOEFolderManagerEvents_Event events, and
    /// ClassInterfaceType.None limits the exposed surface to the listed interfaces.
    /// </summary>
    [ System.Runtime.InteropServices.ComImport ]
    [ System.Runtime.InteropServices.TypeLibType (  System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate ) ]
    [ System.Runtime.InteropServices.Guid ("12BAF0A5-264C-464B-9D58-C83B3781DD4B") ]
    [ System.Runtime.InteropServices.ClassInterface ( System.Runtime.InteropServices.ClassInterfaceType.None ) ]
    [ System.Runtime.InteropServices.ComSourceInterfaces ("OESTORE.IOEFolderManagerEvents\0\0") ]
    public class OEFolderManagerClass : OESTORE.IOEFolderManager, OESTORE.OEFolderManager, OESTORE.IOEFolderManagerEvents_Event
    {
 
        /// <summary>
        /// This is the manager's only void member, and it takes no input, so its whole effect lies
        /// in state inside the native object.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void ActivateGlobalNotification ();
 
        /// <summary>
        /// The five fixed-folder getters take no id, and each returns a runtime-wrapped OEFolder
        /// interface pointer.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEFolder GetInboxFolder ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEFolder GetOutboxFolder ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEFolder GetSentFolder ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEFolder GetDeletedFolder ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEFolder GetDraftFolder ();
 
        /// <summary>
        /// Fetches a folder by int id, as an alternative to walking the folders with GetFirstFolder
        /// and GetNextFolder.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEFolder GetFolder (
            [ System.Runtime.InteropServices.In ] int folderId);
 
        /// <summary>
        /// GetNextFolder and GetCurrentFolder take no argument, so what they return can only come
        /// from position state held by this native manager instance, starting from GetFirstFolder.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEFolder GetFirstFolder ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEFolder GetNextFolder ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEFolder GetCurrentFolder ();
 
        /// <summary>
        /// RenameFolder, MoveFolder, DeleteFolder and CreateFolder address folders by int id and
        /// report back through an int, so a caller needs an id, not a wrapper, to use them.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int RenameFolder (
            [ System.Runtime.InteropServices.In ] int folderId, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string newName);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int MoveFolder (
            [ System.Runtime.InteropServices.In ] int folderId, 
            [ System.Runtime.InteropServices.In ] int newParentId);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int DeleteFolder (
            [ System.Runtime.InteropServices.In ] int folderId);
 
        /// <summary>
        /// The parent id comes first and the name second, and the result is an int rather than a
        /// new folder wrapper.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int CreateFolder (
            [ System.Runtime.InteropServices.In ] int parentFolderId, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string Name);
 
        /// <summary>
        /// The three ints are the source folder, the destination folder and the message, in that
        /// order. Because all three share one type, swapping the first two still compiles, so the
        /// order has to be checked by eye.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int CopyMessage (
            [ System.Runtime.InteropServices.In ] int srcFolderId, 
            [ System.Runtime.InteropServices.In ] int destFolderId, 
            [ System.Runtime.InteropServices.In ] int msgId);
 
        /// <summary>
        /// MoveMessage takes the same parameter order as CopyMessage, and the same risk of silently
        /// swapped ints applies.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int MoveMessage (
            [ System.Runtime.InteropServices.In ] int srcFolderId, 
            [ System.Runtime.InteropServices.In ] int destFolderId, 
            [ System.Runtime.InteropServices.In ] int msgId);
    }
}
