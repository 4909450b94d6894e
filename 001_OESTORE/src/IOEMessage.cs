/*
 * Declares the COM contract of a message object held in native code. Ids, subject, display names
 * and state come from argument-free getters. Raw source and body text can be read whole or in
 * pieces bounded by maxBytesToRead. Body parts are addressed by int bodyHandle values, and
 * GetHTMLBody, GetPlainBody, GetBodyHandle and the attachment walk return ints of that same type.
 * Body properties are walked with GetFirstBodyProp then GetNextBodyProp, which keep their position
 * inside the native object. Clone, Commit, Send and SaveAsFile act on the message as a whole.
 */
namespace OESTORE
{
 
    /// <summary>
    /// Default interface of OEMessageClass. Member order is the vtable order, so it must stay the
    /// coclass's order.
    /// </summary>
    [ System.Runtime.InteropServices.ComImport ]
    [ System.Runtime.InteropServices.TypeLibType ( System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation ) ]
    [ System.Runtime.InteropServices.Guid ("12BAF0B0-264C-464B-9D58-C83B3781DD4B") ]
    public interface IOEMessage
    {
 
        /// <summary>
        /// An int id; the folder and manager interfaces take message and folder ids of this same
        /// int type.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetID ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetFolderID ();
 
        /// <summary>
        /// Each string getter here returns a BSTR that the marshaller copies into a managed string
        /// and then frees.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetSubject ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetNormalSubject ();
 
        /// <summary>
        /// Display strings and subjects are separate native calls, so reading several fields means
        /// several round trips.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetDisplayTo ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetDisplayFrom ();
 
        /// <summary>
        /// state is a raw int with no enum behind it, so any value passes the marshaller unchanged
        /// in both directions.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetState ();
 
        /// <summary>
        /// Void, so a failing HRESULT is the only failure signal and surfaces as an exception.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        void SetState (
            [ System.Runtime.InteropServices.In ] int state);
 
        /// <summary>
        /// Acts on this message, so unlike IOEFolder.MarkAsRead it takes no message id.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int MarkAsRead ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int MarkAsUnread ();
 
        /// <summary>
        /// As with IOEFolder.DeleteMessage, permanent is an int flag passed through unchanged.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int Delete (
            [ System.Runtime.InteropServices.In ] int permanent);
 
        /// <summary>
        /// The length getters are native values. They need not equal the managed string's Length,
        /// which counts UTF-16 chars.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetSourceLength ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetAllSource ();
 
        /// <summary>
        /// No offset is passed, so reading in pieces relies on a read position kept by the native
        /// object; maxBytesToRead is the only input.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetSource (
            [ System.Runtime.InteropServices.In ] int maxBytesToRead);
 
        /// <summary>
        /// The header is read whole: unlike source and body there is no size-limit variant, only
        /// GetHeaderLength beside it.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetHeader ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetHeaderLength ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetAllBody ();
 
        /// <summary>
        /// Same pattern as GetSource: bounded by maxBytesToRead, continuing from native state since
        /// no offset is given.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetBody (
            [ System.Runtime.InteropServices.In ] int maxBytesToRead);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetBodyLength ();
 
        /// <summary>
        /// Takes nothing and returns nothing, so it can act only on state inside the native object,
        /// the same kind of state the offset-free partial reads above depend on.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        void GetContentReset ();
 
        /// <summary>
        /// Three separate int flags instead of one priority value; each is its own native call.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int HasNormalPriority ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int HasLowPriority ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int HasHighPriority ();
 
        /// <summary>
        /// Returns int, not string like GetAllBody; the value has the type the bodyHandle
        /// parameters below take.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetHTMLBody ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetPlainBody ();
 
        /// <summary>
        /// prevBodyHandle feeds back an earlier result, so walking bodies means passing each
        /// returned value into the next call. bodyLoc is an enum passed by value as its underlying
        /// integer.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetBodyHandle (
            [ System.Runtime.InteropServices.In ] int prevBodyHandle, 
            [ System.Runtime.InteropServices.In ] OESTORE.tagOEAPIBODYLOCATION bodyLoc);
 
        /// <summary>
        /// Takes the same tagOEAPIBODYLOCATION enum as GetBodyHandle, paired with the handle to
        /// place.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int InsertBody (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] OESTORE.tagOEAPIBODYLOCATION bodyLoc);
 
        /// <summary>
        /// flags is a tagOEAPIBODYDELFLAGS value, marshalled as its underlying integer.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int DeleteBody (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] OESTORE.tagOEAPIBODYDELFLAGS flags);
 
        /// <summary>
        /// Both content-type strings go as BSTRs; a null string marshals as a null BSTR, not an
        /// empty one. The int result comes back through retval.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int IsBodyContentType (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string priContentType, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string secContentType);
 
        /// <summary>
        /// Primary and secondary content types come from two separate calls on the same handle.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetBodyPrimaryContentType (
            [ System.Runtime.InteropServices.In ] int bodyHandle);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetBodySecondaryContentType (
            [ System.Runtime.InteropServices.In ] int bodyHandle);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetBodyDisplayName (
            [ System.Runtime.InteropServices.In ] int bodyHandle);
 
        /// <summary>
        /// Text is returned whole; unlike GetBody there is no size-limit argument.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetBodyText (
            [ System.Runtime.InteropServices.In ] int bodyHandle);
 
        /// <summary>
        /// Sets the text and both content-type strings in one call, so text and type change in a
        /// single native round trip.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int SetBodyText (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string bodyText, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string priContentType, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string secContentType);
 
        /// <summary>
        /// useDefaultName is an int, not a bool, passed through unchanged next to the path BSTR.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int SaveBodyToFile (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string path, 
            [ System.Runtime.InteropServices.In ] int useDefaultName);
 
        /// <summary>
        /// Takes a filename plus the same two content-type strings as SetBodyText.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int SetBodyFromFile (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string filename, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string priContentType, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string secContentType);
 
        /// <summary>
        /// Another int flag, keyed by body handle rather than by message.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int IsBodyAttachment (
            [ System.Runtime.InteropServices.In ] int bodyHandle);
 
        /// <summary>
        /// Returns the property text as a BSTR and its id through propId. propId is out only, so
        /// nothing is sent in and the native value is copied back after the call.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetFirstBodyProp (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            out int propId);
 
        /// <summary>
        /// Has no handle argument, so it continues over the body given to GetFirstBodyProp; that
        /// call has to come first.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetNextBodyProp (
            out int propId);
 
        /// <summary>
        /// Presence is reported through exist, a separate out int, alongside the returned string.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetBodyProp (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] OESTORE.tagOEAPIMIMEPROPID propId, 
            out int exist);
 
        /// <summary>
        /// Set, get and delete each come in a by-id form taking a tagOEAPIMIMEPROPID value, passed
        /// as its underlying integer, and a by-name form taking a BSTR.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int SetBodyProp (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] OESTORE.tagOEAPIMIMEPROPID propId, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string propText);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int SetBodyPropByName (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string propName, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string propText);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetBodyPropByName (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string propName, 
            out int exist);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int DeleteBodyProp (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] OESTORE.tagOEAPIMIMEPROPID propId);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int DeleteBodyPropByName (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string propName);
 
        /// <summary>
        /// Takes a folder id and returns a new wrapped message; a null pointer comes back as null.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        OESTORE.OEMessage Clone (
            [ System.Runtime.InteropServices.In ] int folderId);
 
        /// <summary>
        /// Commit and Send return int results through retval, while failing HRESULTs still throw.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int Commit ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int Send ();
 
        /// <summary>
        /// GetNextAttachment has no argument and continues from the position GetFirstAttachment
        /// set. Both return ints of the bodyHandle type, which GetFilename and the body methods
        /// take.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetFirstAttachment ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int GetNextAttachment ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        string GetFilename (
            [ System.Runtime.InteropServices.In ] int bodyHandle);
 
        /// <summary>
        /// filename crosses as a BSTR; the int result is whatever the native method returns in
        /// retval.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int AttachFile (
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string filename);
 
        /// <summary>
        /// Void setter for the id that GetFolderID reads; a failure shows only as an exception.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        void SetFolderID (
            [ System.Runtime.InteropServices.In ] int folderId);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        int SaveAsFile (
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string filename);
    }
}
