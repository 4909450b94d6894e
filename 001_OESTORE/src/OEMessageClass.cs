/*
 * Declares a managed wrapper over a COM message object in which every member is an extern call
 * forwarded by the runtime to the native object. Unlike the folder wrappers, it declares no event
 * source. The parts of a message are addressed by int handles, which the body calls return and
 * which callers pass back into the other body calls. Several readers, namely GetSource, GetBody,
 * GetNextBodyProp and GetNextAttachment, take no offset or handle to continue from, so their
 * progress is state kept in the native object, and GetContentReset can only act on that same
 * state. Text crosses as BSTRs, and cloning returns a new runtime-wrapped message.
 */
namespace OESTORE
{
 
    /// <summary>
    /// The Guid is the class identifier used when this type is created with new, and
    /// ClassInterfaceType.None exposes only IOEMessage and OEMessage.
    /// </summary>
    [ System.Runtime.InteropServices.ComImport ]
    [ System.Runtime.InteropServices.TypeLibType (  System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate ) ]
    [ System.Runtime.InteropServices.Guid ("12BAF0B1-264C-464B-9D58-C83B3781DD4B") ]
    [ System.Runtime.InteropServices.ClassInterface ( System.Runtime.InteropServices.ClassInterfaceType.None ) ]
    public class OEMessageClass : OESTORE.IOEMessage, OESTORE.OEMessage
    {
 
        /// <summary>
        /// The message id and the folder id both come back as plain ints, so nothing in the type
        /// system keeps a message id apart from a folder id.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetID ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetFolderID ();
 
        /// <summary>
        /// GetSubject and GetNormalSubject both return a BSTR converted to a managed string and
        /// take no arguments, so each gives one fixed value per call.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetSubject ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetNormalSubject ();
 
        /// <summary>
        /// The display recipient and sender strings are returned by the native object as BSTRs.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetDisplayTo ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetDisplayFrom ();
 
        /// <summary>
        /// The state is an untyped int in both directions, since no enum is declared for it.
        /// SetState returns nothing, so it gives no result to check.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetState ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void SetState (
            [ System.Runtime.InteropServices.In ] int state);
 
        /// <summary>
        /// The message-level MarkAsRead and MarkAsUnread need no id, because the wrapper already
        /// points at one message.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int MarkAsRead ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int MarkAsUnread ();
 
        /// <summary>
        /// permanent is an int flag passed through unchanged to the native Delete.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int Delete (
            [ System.Runtime.InteropServices.In ] int permanent);
 
        /// <summary>
        /// GetSourceLength returns an int, and GetAllSource and GetSource return the source as
        /// text.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetSourceLength ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetAllSource ();
 
        /// <summary>
        /// maxBytesToRead is a byte limit, while the result is a .NET string of UTF-16 characters,
        /// so the string's Length need not equal the number passed. The call takes no offset, so
        /// where a repeated read starts can only be decided by the native object.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetSource (
            [ System.Runtime.InteropServices.In ] int maxBytesToRead);
 
        /// <summary>
        /// The header is read whole as one BSTR, with GetHeaderLength giving its size as an int.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetHeader ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetHeaderLength ();
 
        /// <summary>
        /// GetAllBody, GetBody and GetBodyLength follow the same pattern as the source trio above.
        /// GetBody is limited by a byte count and has no offset argument.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetAllBody ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetBody (
            [ System.Runtime.InteropServices.In ] int maxBytesToRead);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetBodyLength ();
 
        /// <summary>
        /// This call takes no input and returns nothing, so it can only change state inside the
        /// native object, such as the read position that GetSource and GetBody continue from.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void GetContentReset ();
 
        /// <summary>
        /// The three priority tests each return an int, not a bool.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int HasNormalPriority ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int HasLowPriority ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int HasHighPriority ();
 
        /// <summary>
        /// Unlike GetAllBody, GetHTMLBody and GetPlainBody return an int rather than text. The
        /// body-part calls below also identify parts by int.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetHTMLBody ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetPlainBody ();
 
        /// <summary>
        /// A body handle and a tagOEAPIBODYLOCATION go in, and a new int comes out. The enum
        /// travels as its underlying int value; for example, OE_IBL_NEXT is sent as 4.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetBodyHandle (
            [ System.Runtime.InteropServices.In ] int prevBodyHandle, 
            [ System.Runtime.InteropServices.In ] OESTORE.tagOEAPIBODYLOCATION bodyLoc);
 
        /// <summary>
        /// InsertBody takes the same handle-plus-location pair as GetBodyHandle and returns an int.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int InsertBody (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] OESTORE.tagOEAPIBODYLOCATION bodyLoc);
 
        /// <summary>
        /// flags travel as their int value, so OE_DELETE_CHILDREN_ONLY arrives at the native side
        /// as 2.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int DeleteBody (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] OESTORE.tagOEAPIBODYDELFLAGS flags);
 
        /// <summary>
        /// The primary and secondary content types are passed as separate BSTRs, matching the two
        /// strings that the getters below return for one handle.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int IsBodyContentType (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string priContentType, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string secContentType);
 
        /// <summary>
        /// GetBodyPrimaryContentType and GetBodySecondaryContentType split one body's content type
        /// into the same two parts that IsBodyContentType and SetBodyText take.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetBodyPrimaryContentType (
            [ System.Runtime.InteropServices.In ] int bodyHandle);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetBodySecondaryContentType (
            [ System.Runtime.InteropServices.In ] int bodyHandle);
 
        /// <summary>
        /// GetBodyDisplayName and GetBodyText each read one string from the body named by the
        /// handle.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetBodyDisplayName (
            [ System.Runtime.InteropServices.In ] int bodyHandle);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetBodyText (
            [ System.Runtime.InteropServices.In ] int bodyHandle);
 
        /// <summary>
        /// The new text and both content-type halves are passed together in one call, and the
        /// result is an int.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int SetBodyText (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string bodyText, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string priContentType, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string secContentType);
 
        /// <summary>
        /// useDefaultName is an int flag sent alongside the path and handled by the native side.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int SaveBodyToFile (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string path, 
            [ System.Runtime.InteropServices.In ] int useDefaultName);
 
        /// <summary>
        /// This mirrors SetBodyText, but the content comes from the named file instead of a string.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int SetBodyFromFile (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string filename, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string priContentType, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string secContentType);
 
        /// <summary>
        /// Returns an int test result for the body named by the handle.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int IsBodyAttachment (
            [ System.Runtime.InteropServices.In ] int bodyHandle);
 
        /// <summary>
        /// The property value is the return string, and its id comes back through the out
        /// parameter, which the marshaller passes as a pointer to an int.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetFirstBodyProp (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            out int propId);
 
        /// <summary>
        /// GetNextBodyProp has no handle parameter, so the body it reads from can only come from
        /// native state, such as the state set by GetFirstBodyProp.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetNextBodyProp (
            out int propId);
 
        /// <summary>
        /// Whether the property exists is reported in the separate out int, apart from the returned
        /// string, so callers can check that flag instead of reading meaning into the string.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetBodyProp (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] OESTORE.tagOEAPIMIMEPROPID propId, 
            out int exist);
 
        /// <summary>
        /// SetBodyProp and SetBodyPropByName set the same kind of value. One selects the property
        /// by its tagOEAPIMIMEPROPID value and the other by a BSTR name.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int SetBodyProp (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] OESTORE.tagOEAPIMIMEPROPID propId, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string propText);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int SetBodyPropByName (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string propName, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string propText);
 
        /// <summary>
        /// This is the by-name counterpart of GetBodyProp, and it reports existence through the
        /// same kind of out int.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetBodyPropByName (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string propName, 
            out int exist);
 
        /// <summary>
        /// DeleteBodyProp and DeleteBodyPropByName follow the same id-versus-name split as the
        /// setters and getters above.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int DeleteBodyProp (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] OESTORE.tagOEAPIMIMEPROPID propId);
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int DeleteBodyPropByName (
            [ System.Runtime.InteropServices.In ] int bodyHandle, 
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string propName);
 
        /// <summary>
        /// Returns a separate runtime-wrapped OEMessage for the given folder id, leaving this
        /// wrapper pointing at its own native object.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.Interface) ]
        public virtual extern OESTORE.OEMessage Clone (
            [ System.Runtime.InteropServices.In ] int folderId);
 
        /// <summary>
        /// Commit and Send take no arguments and return an int.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int Commit ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int Send ();
 
        /// <summary>
        /// Neither attachment call takes an argument, so GetNextAttachment depends on position kept
        /// by the native object after GetFirstAttachment.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetFirstAttachment ();
 
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int GetNextAttachment ();
 
        /// <summary>
        /// Returns the filename string for the body named by the int handle.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ]
        public virtual extern string GetFilename (
            [ System.Runtime.InteropServices.In ] int bodyHandle);
 
        /// <summary>
        /// The file is named by path as a BSTR, and the result is an int.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int AttachFile (
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string filename);
 
        /// <summary>
        /// This is a void setter, so it gives no result to check.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void SetFolderID (
            [ System.Runtime.InteropServices.In ] int folderId);
 
        /// <summary>
        /// The target path is passed as a BSTR, and the result is an int.
        /// </summary>
        [ System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern int SaveAsFile (
            [ System.Runtime.InteropServices.In ] [ System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.BStr) ] string filename);
    }
}
