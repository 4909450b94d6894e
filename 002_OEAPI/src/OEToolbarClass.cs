/*
 * Wraps a COM toolbar. A toolbar is set up with Create, or with CreateInMsgWnd for a given kind of
 * message window. It is then filled with buttons and separators, which are returned as OEButton
 * references. Buttons can be walked by id with GetFirstButtonID and GetNextButtonID or fetched by
 * id or by index. The toolbar's look is set through picture size, mask color and text row calls.
 * Clicks arrive as OnButtonClicked and OnButtonMsgWndClicked.
 */
namespace OEAPI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComSourceInterfaces("OEAPI.IOEToolbarEvents\0\0"), Guid("12BAF145-264C-464B-9D58-C83B3781DD4C"), ClassInterface(ClassInterfaceType.None)]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OEToolbarClass : IOEToolbar, OEToolbar, IOEToolbarEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetShown([In] int show);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern OEButton CreateButton([MarshalAs(UnmanagedType.BStr), In] string name, [In, MarshalAs(UnmanagedType.BStr)] string bmpNormal, [MarshalAs(UnmanagedType.BStr), In] string bmpMouseOver);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern OEButton CreateSeparator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Create([In] int oeapiId);
        /// <summary>
        /// wndStyle picks the kind of message window; OE_ALL_MSG_WND combines several kinds in one
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateInMsgWnd([In] tagWNDSTYLE wndStyle, [In] int oeapiId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Destroy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLargeButtons([In] int largeBtns);
        /// <summary>
        /// The walk position between the first and next calls is held by the COM object, because
        /// this wrapper keeps no fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFirstButtonID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNextButtonID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEButton GetButton([In] int buttonId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEButton GetButtonByIndex([In] int index);
        /// <summary>
        /// The handle comes back as an int rather than an IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetHandle();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMaxTextRows([In] int rows);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnableTooltips([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMaskColor([In] int color);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetMaskColor();
        /// <summary>
        /// Both picture size calls return an int alongside the sizes, and GetPictureSize writes cx
        /// and cy through out parameters, so callers need two variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetPictureSize([In] int cx, [In] int cy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetPictureSize(out int cx, out int cy);
        public virtual extern event IOEToolbarEvents_OnButtonClickedEventHandler OnButtonClicked;
        public virtual extern event IOEToolbarEvents_OnButtonMsgWndClickedEventHandler OnButtonMsgWndClicked;
    }
}
