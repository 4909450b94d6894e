/*
 * Declares the COM contract through which managed code drives a folder object living in native
 * code. Each call goes through this interface's vtable, so no managed logic runs here. Child
 * folders and messages are walked with First/Next pairs. The Next calls take no position argument,
 * so the position is state inside the native object and the First call must come first. Other
 * calls address messages and folders by plain int ids. Folders and messages come back as wrapped
 * interface pointers, and strings cross as BSTRs.
 */
namespace OESTORE
{
 
    /// <summary>
    /// Default interface of OEFolderClass. Member order is the vtable order, so it must stay the
    /// coclass's order.
    /// </summary>
    [ System.Runtime.InteropServices.ComImport ]
    [ System.Runtime.InteropServices.TypeLibType ( System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation ) ]
    [ System.Runtime.InteropServices.Guid ("12BAF06F-264C-464B-9D58-C83B3781DD4B") ]
    public interface IOEFolder
    {
 
        /// <summary>
        /// No PreserveSig is set, so the marshaller checks the native HRESULT. A failure code is
        /// thrown as an exception, and the int returned here is the method's retval value, not a
        /// status code.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetID ();
 
        /// <summary>
        /// UnmanagedType.Interface wraps the returned pointer in a runtime callable wrapper. A null
        /// pointer comes back as null, so check the result before using it.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEFolder GetFirstChild ();
 
        /// <summary>
        /// Takes no argument, so it can only continue from the position this object holds after
        /// GetFirstChild. Calling it without GetFirstChild relies on whatever position the native
        /// object already has.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEFolder GetNextChild ();
 
        /// <summary>
        /// Messages have their own First/Next pair. GetNextMessage, like GetNextChild, has no
        /// argument and relies on the position kept by the native object.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEMessage GetFirstMessage ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEMessage GetNextMessage ();
 
        /// <summary>
        /// Looks a message up by its int id instead of by position.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEMessage GetMessage (
            [ System.Runtime.InteropServices.In ] int msgId);
 
        /// <summary>
        /// unread is a C# optional parameter. Its 0 default is compiled into each call site that
        /// leaves it out, so changing the default here only affects callers built afterwards.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEMessage CreateMessage (
            [ System.Runtime.InteropServices.In ]  [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string msgSource, 
            [ System.Runtime.InteropServices.In ]  int unread = 0);
 
        /// <summary>
        /// permanent is an int, not a bool, and is passed through unchanged; the native side
        /// decides how non-zero values are read.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int DeleteMessage (
            [ System.Runtime.InteropServices.In ] int msgId, 
            [ System.Runtime.InteropServices.In ] int permanent);
 
        /// <summary>
        /// The marshaller copies the returned BSTR into a managed string and frees the BSTR, so the
        /// caller has nothing to release.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string Name ();
 
        /// <summary>
        /// This and the Is... flags below return int rather than bool, so the value arrives exactly
        /// as the native method set it, with no bool conversion.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int IsNull ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int MarkAsRead (
            [ System.Runtime.InteropServices.In ] int msgId);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int MarkAsUnread (
            [ System.Runtime.InteropServices.In ] int msgId);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int IsInbox ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int IsOutbox ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int IsSent ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int IsDeleted ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int IsDraft ();
 
        /// <summary>
        /// newName crosses as a BSTR; a null string marshals as a null BSTR rather than an empty
        /// one.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int Rename (
            [ System.Runtime.InteropServices.In ]  [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string newName);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int Move (
            [ System.Runtime.InteropServices.In ] int newParentId);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int Delete ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int CreateFolder (
            [ System.Runtime.InteropServices.In ]  [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string Name);
 
        /// <summary>
        /// Each count is fetched from the native object on every call; nothing in this interface
        /// caches it.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetSubFolderCount ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetUnreadCount ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetMessageCount ();
    }
}
