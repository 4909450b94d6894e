/*
 * Wraps a COM menu item, and the runtime forwards each call to the native object. An item is
 * placed with Create, CreateBefore or CreateAt against a menu id and then changed through the
 * setters. Sub-items and separators come back as OEMenuItem references. Click events reach managed
 * handlers through the IOEMenuItemEvents source interface.
 */
namespace OEAPI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComSourceInterfaces("OEAPI.IOEMenuItemEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("12BAF159-264C-464B-9D58-C83B3781DD4C")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OEMenuItemClass : IOEMenuItem, OEMenuItem, IOEMenuItemEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Create([In] int menuId, [In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Destroy();
        /// <summary>
        /// Takes the same before and subString pair as OEMenu.CreateItemBefore, with the target
        /// menu id given explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateBefore([In] int menuId, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string before, [In] int subString);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern OEMenuItem CreateSubItem([MarshalAs(UnmanagedType.BStr), In] string name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEMenuItem CreateSeparator();
        /// <summary>
        /// SetCheck and SetChecked are distinct COM methods, each taking one int, so one cannot
        /// stand in for the other when changing calling code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCheck([In] int check);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetChecked([In] int @checked);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsChecked();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetVisible([In] int visible);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsVisible();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsEnabled();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetText([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetText();
        /// <summary>
        /// The position is passed through without any check in this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateAt([In] int menuId, [In, MarshalAs(UnmanagedType.BStr)] string name, [In] int position);
        /// <summary>
        /// Subscribing attaches the handler to the COM object's event source, and removing it
        /// detaches it.
        /// </summary>
        public virtual extern event IOEMenuItemEvents_OnClickEventHandler OnClick;
        public virtual extern event IOEMenuItemEvents_OnMsgWndClickEventHandler OnMsgWndClick;
    }
}
