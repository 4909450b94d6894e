/*
 * Wraps a COM message window, giving read and write access to its address, subject and body fields
 * and to its toolbars and menus. Every method forwards to the native object, strings are
 * marshalled as BSTR, and the window kind comes back as a tagWNDSTYLE value. Toolbars, menus and
 * menu items are returned as interface references. OnToolbarButtonClicked, OnMenuItemClicked and
 * OnClose report activity from the window.
 */
namespace OEAPI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComSourceInterfaces("OEAPI.IOEMsgWndEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("12BAF15C-264C-464B-9D58-C83B3781DD4C")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OEMsgWndClass : IOEMsgWnd, OEMsgWnd, IOEMsgWndEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTo([In, MarshalAs(UnmanagedType.BStr)] string address);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetCc();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCc([MarshalAs(UnmanagedType.BStr), In] string address);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CancelSend();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetSubject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSubject([In, MarshalAs(UnmanagedType.BStr)] string subject);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetBody();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetBodyLength();
        /// <summary>
        /// The body is passed by ref, so callers must supply a string variable rather than a
        /// literal, and [In] marks it as input only; SetBodyHTML below follows the same rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBody([In, MarshalAs(UnmanagedType.BStr)] ref string body);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBodyHTML([In, MarshalAs(UnmanagedType.BStr)] ref string body);
        /// <summary>
        /// The result is one tagWNDSTYLE value, the same type that OEToolbar.CreateInMsgWnd takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern tagWNDSTYLE GetWndStyle();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendMail();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendKey([In] int keyCode, [In] int controlCode, [In] int setForeground);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetID();
        /// <summary>
        /// GetToolbarByIndex takes a position, while GetToolbar below takes a toolbar id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEToolbar GetToolbarByIndex([In] int toolbarIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEToolbar GetToolbar([In] int toolbarId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEMenu GetMenu([In] int menuIdx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEMenuItem GetMenuItem([In] int itemId);
        /// <summary>
        /// The document comes back as a late-bound IDispatch object typed as object, so callers
        /// must cast it to the interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetIHTMLDocument2();
        /// <summary>
        /// All three events are wired by the runtime to the COM object's event source when a
        /// handler subscribes.
        /// </summary>
        public virtual extern event IOEMsgWndEvents_OnToolbarButtonClickedEventHandler OnToolbarButtonClicked;
        public virtual extern event IOEMsgWndEvents_OnMenuItemClickedEventHandler OnMenuItemClicked;
        public virtual extern event IOEMsgWndEvents_OnCloseEventHandler OnClose;
    }
}
