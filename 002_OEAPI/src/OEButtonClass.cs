/*
 * Declares the managed face of a COM toolbar button: no method has a managed body, so the runtime
 * forwards each call to the native object and marshals strings as BSTR. A button is set up with
 * Create or CreateSeparator against a toolbar id and then changed through the setters. Child
 * buttons come back as further OEButton references. Clicks arrive as OnClick and OnMsgWndClick
 * through the IOEButtonEvents source interface.
 */
namespace OEAPI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class id the runtime activates when this type is built with new, so changing
    /// it makes new reach a different registered class; the double null ends the source interface
    /// list.
    /// </summary>
    [Guid("12BAF148-264C-464B-9D58-C83B3781DD4C")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("OEAPI.IOEButtonEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class OEButtonClass : IOEButton, OEButton, IOEButtonEvents_Event
    {
        /// <summary>
        /// Places this button on the toolbar with the given id, with a label and two image strings
        /// for the normal and hover states.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Create([In] int toolbarId, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string bmpNormal, [In, MarshalAs(UnmanagedType.BStr)] string bmpMouseOver);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateSeparator([In] int toolbarId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Destroy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEButton CreateSubButton([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string bmpNormal, [In, MarshalAs(UnmanagedType.BStr)] string bmpMouseOver);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetID();
        /// <summary>
        /// Flag arguments here and in the other setters are plain ints, not bool, so the native
        /// side gets the integer exactly as passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetShown([In] int show);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetName([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetImageNormal([In, MarshalAs(UnmanagedType.BStr)] string bmpNormal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetImageMouseOver([In, MarshalAs(UnmanagedType.BStr)] string bmp);
        /// <summary>
        /// Call GetFirstSubButtonID once and then GetNextSubButtonID repeatedly; the wrapper keeps
        /// no fields, so the walk position lives in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFirstSubButtonID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNextSubButtonID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEButton GetSubButtonByIndex([In] int index);
        /// <summary>
        /// IsSeparator and the other Is queries return int, not bool, so test against zero rather
        /// than against one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsSeparator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPopupStyle([In] int popup);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCheckStyle([In] int check);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetChecked([In] int @checked);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsChecked();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTooltip([In, MarshalAs(UnmanagedType.BStr)] string tooltip);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsVisible();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsEnabled();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEButton CreateSubSeparator();
        /// <summary>
        /// Takes an OLE picture object instead of an image string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPicture([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPictureMouseOver([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp over);
        /// <summary>
        /// Subscribing attaches the handler to the COM object's event source, and removing it
        /// detaches it.
        /// </summary>
        public virtual extern event IOEButtonEvents_OnClickEventHandler OnClick;
        public virtual extern event IOEButtonEvents_OnMsgWndClickEventHandler OnMsgWndClick;
    }
}
