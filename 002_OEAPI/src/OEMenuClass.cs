/*
 * Wraps a COM menu, and the runtime forwards every call to the native class named by the Guid.
 * Items and separators can be added at the end, before an item matched by text, or at a position,
 * and each call returns the new entry as an OEMenuItem. Clicks come back as OnItemClicked and
 * OnMsgWndItemClicked.
 */
namespace OEAPI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("12BAF169-264C-464B-9D58-C83B3781DD4C"), ComSourceInterfaces("OEAPI.IOEMenuEvents\0\0")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OEMenuClass : IOEMenu, OEMenu, IOEMenuEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetIndex();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEMenuItem CreateItem([MarshalAs(UnmanagedType.BStr), In] string name);
        /// <summary>
        /// before names an existing item by its text; subString is an int passed through unchanged,
        /// and the COM object decides how it affects matching.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEMenuItem CreateItemBefore([MarshalAs(UnmanagedType.BStr), In] string name, [MarshalAs(UnmanagedType.BStr), In] string before, [In] int subString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEMenuItem CreateSeparator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEMenuItem CreateSeparatorBefore([MarshalAs(UnmanagedType.BStr), In] string before, [In] int subString);
        /// <summary>
        /// position is passed straight through, and this wrapper does no range check.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern OEMenuItem CreateItemAt([MarshalAs(UnmanagedType.BStr), In] string name, [In] int position);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern OEMenuItem CreateSeparatorAt([In] int position);
        public virtual extern event IOEMenuEvents_OnItemClickedEventHandler OnItemClicked;
        public virtual extern event IOEMenuEvents_OnMsgWndItemClickedEventHandler OnMsgWndItemClicked;
    }
}
