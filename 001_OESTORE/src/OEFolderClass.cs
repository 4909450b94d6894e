/*
 * Declares a managed wrapper over a COM folder object. Constructing it asks COM to create the
 * class whose identifier is in the Guid attribute, and every member is an extern call that the
 * runtime forwards to that native object, so no folder logic runs in managed code. Child folders
 * and messages are read through First/Next pairs whose Next half takes no argument, so the
 * position between calls lives inside the native object. Strings cross as BSTRs, folders and
 * messages come back as interface pointers wrapped by the runtime, and most results are plain ints
 * that callers test themselves.
 */
namespace OESTORE
{
 
    /// <summary>
    /// The Guid is the class identifier that COM activation uses when this type is created with
    /// new. ClassInterfaceType.None exposes only the interfaces listed on the class.
    /// ComSourceInterfaces names IOEFolderEvents as the event source, written as a null-separated
    /// list ending in a double null, and that is the interface behind the IOEFolderEvents_Event
    /// events.
    /// </summary>
    [ System.Runtime.InteropServices.ComImport ]
    [ System.Runtime.InteropServices.TypeLibType (  System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate ) ]
    [ System.Runtime.InteropServices.Guid ("12BAF070-264C-464B-9D58-C83B3781DD4B") ]
    [ System.Runtime.InteropServices.ClassInterface ( System.Runtime.InteropServices.ClassInterfaceType.None ) ]
    [ System.Runtime.InteropServices.ComSourceInterfaces ("OESTORE.IOEFolderEvents\0\0") ]
    public class OEFolderClass : OESTORE.IOEFolder, OESTORE.OEFolder, OESTORE.IOEFolderEvents_Event
    {
 
        /// <summary>
        /// InternalCall on an extern method means the runtime supplies the body as a call into the
        /// COM object, so nothing here can check arguments or adjust results before they reach the
        /// caller.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetID ();
 
        /// <summary>
        /// The result is marshalled as a COM interface pointer and wrapped by the runtime, so the
        /// caller receives an OEFolder reference backed by a native object rather than a managed
        /// copy.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEFolder GetFirstChild ();
 
        /// <summary>
        /// GetNextChild takes no argument, so which child it returns can only come from state the
        /// native object kept from earlier GetFirstChild or GetNextChild calls on this same
        /// instance.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEFolder GetNextChild ();
 
        /// <summary>
        /// GetNextMessage likewise has no argument and relies on position held inside the native
        /// object, just as the child pair does.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEMessage GetFirstMessage ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEMessage GetNextMessage ();
 
        /// <summary>
        /// Looks up one message directly by its int id, without the First/Next walk.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEMessage GetMessage (
            [ System.Runtime.InteropServices.In ] int msgId);
 
        /// <summary>
        /// msgSource is passed as a BSTR, and unread is an optional int that defaults to 0, so C#
        /// callers that leave it out send 0.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEMessage CreateMessage (
            [ System.Runtime.InteropServices.In ]  [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string msgSource, 
            [ System.Runtime.InteropServices.In ]  int unread = 0);
 
        /// <summary>
        /// permanent is an int rather than a bool, so the value the caller passes reaches the
        /// native side unchanged.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int DeleteMessage (
            [ System.Runtime.InteropServices.In ] int msgId, 
            [ System.Runtime.InteropServices.In ] int permanent);
 
        /// <summary>
        /// Name is a method, not a property, and its BSTR result is converted by the marshaller
        /// into a managed string.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string Name ();
 
        /// <summary>
        /// This test and the Is* members below return int rather than bool, so callers compare the
        /// value themselves.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int IsNull ();
 
        /// <summary>
        /// The folder-level MarkAsRead and MarkAsUnread take a message id, while the message
        /// wrapper's own versions take no argument.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int MarkAsRead (
            [ System.Runtime.InteropServices.In ] int msgId);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int MarkAsUnread (
            [ System.Runtime.InteropServices.In ] int msgId);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int IsInbox ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int IsOutbox ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int IsSent ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int IsDeleted ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int IsDraft ();
 
        /// <summary>
        /// Rename, Move, Delete and CreateFolder all report back through an int, not an exception
        /// or a returned object.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int Rename (
            [ System.Runtime.InteropServices.In ]  [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string newName);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int Move (
            [ System.Runtime.InteropServices.In ] int newParentId);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int Delete ();
 
        /// <summary>
        /// This CreateFolder takes only a name and returns an int rather than a folder wrapper,
        /// unlike the manager's CreateFolder, which also takes a parent id.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int CreateFolder (
            [ System.Runtime.InteropServices.In ]  [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string Name);
 
        /// <summary>
        /// Each count comes back as a plain int computed by the native object.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetSubFolderCount ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetUnreadCount ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetMessageCount ();
    }
}
