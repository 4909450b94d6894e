/*
 * Declares the callable side of the OEAPI COM objects and the coclass interfaces programs use to
 * create them. IOEAPIObj, IOEButton and IOEMenu have no InterfaceType, so they default to dual,
 * and calls go through the vtable slot by slot. The runtime's interop layer supplies every
 * InternalCall body. Each coclass interface names its class through CoClass and also inherits the
 * matching _Event interface, so one reference exposes both the methods and the events. Methods
 * return these coclass interfaces as interface pointers, so results can be used the same way.
 */
namespace OEAPI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Default interface of OEAPIObjClass. Declaration order is the vtable order, so it must
    /// stay the coclass's order.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    [Guid("12BAF137-264C-464B-9D58-C83B3781DD4C")]
    public interface IOEAPIObj
    {
        /// <summary>
        /// Returns OEMenu rather than IOEMenu, so the caller can subscribe to the menu's events on
        /// the result without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEMenu GetMenu([In()] int index);
        
        /// <summary>
        /// No method here uses PreserveSig, so the value shown is the real return value and a
        /// failing HRESULT surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEMsgWnd GetMsgWnd([In()] int msgWndId);
        
        /// <summary>
        /// tagWNDSTYLE is passed by value; GetOEToolbarInMsgWnd, GetMsgWndMenu and
        /// GetMsgWndMenuItem take the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEToolbar CreateToolbarInMsgWnd([In()] tagWNDSTYLE wndStyle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEToolbar GetOEToolbarInMsgWnd([In()] tagWNDSTYLE wndStyle);
        
        /// <summary>
        /// GetNextMsgWndID takes no argument, so the position between calls can only be kept by the
        /// COM object. Two walks on the same object share that position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFirstMsgWndID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNextMsgWndID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetActiveMsgWndID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendKey([In()] int keyCode, [In()] int controlCode, [In()] int setForeground);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEToolbar CreateToolbar();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEToolbar GetOEToolbar();
        
        /// <summary>
        /// The toolbar pair, and the menu item and selected message pairs further down, follow the
        /// same no-argument first/next rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFirstToolbarID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNextToolbarID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEToolbar GetToolbar([In()] int toolbarId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllToolbars();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFirstMenuItemID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNextMenuItemID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEMenuItem GetMenuItem([In()] int itemId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllMenuItems();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendAndReceiveMessages();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendMessage([In()] int folderId, [In()] int msgId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetOEMainWindow();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSelectedFolderID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFirstSelectedMessageID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNextSelectedMessageID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetCurrentMessageID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSelectedMessageID([In()] int msgId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSelectedMessageID([In()] int msgId);
        
        /// <summary>
        /// Returns int, not bool, so callers test the number themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsAnyMessageSelected();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSelectedFolderID([In()] int selFolderId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenCurrentMessage();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ComposeMessage();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEMenu GetMsgWndMenu([In()] tagWNDSTYLE wndStyle, [In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEMenuItem GetMsgWndMenuItem([In()] tagWNDSTYLE wndStyle, [In()] int itemId);
    }

    /// <summary>
    /// Default interface of OEButtonClass. Declaration order is the vtable order, so it must
    /// stay the coclass's order.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    [Guid("12BAF147-264C-464B-9D58-C83B3781DD4C")]
    public interface IOEButton
    {
        /// <summary>
        /// Each string argument is marshalled as a BSTR for the call; a null string goes across as
        /// a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create([In] int toolbarId, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string bmpNormal, [In, MarshalAs(UnmanagedType.BStr)] string bmpMouseOver);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateSeparator([In] int toolbarId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Destroy();
        /// <summary>
        /// Returns the new sub-button as OEButton, so its OnClick and OnMsgWndClick can be
        /// subscribed right away.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEButton CreateSubButton([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string bmpNormal, [In, MarshalAs(UnmanagedType.BStr)] string bmpMouseOver);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetID();
        /// <summary>
        /// The flag-like setters here (SetEnabled, SetShown, SetPopupStyle, SetCheckStyle,
        /// SetChecked) take int, not bool, and pass the number on unchanged. The matching Is
        /// getters return int as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEnabled([In] int enabled);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetShown([In] int show);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetName([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetImageNormal([In, MarshalAs(UnmanagedType.BStr)] string bmpNormal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetImageMouseOver([In, MarshalAs(UnmanagedType.BStr)] string bmp);
        /// <summary>
        /// GetNextSubButtonID has no argument either, so, as with the IOEAPIObj walks, its position
        /// is held by the button object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFirstSubButtonID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNextSubButtonID();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEButton GetSubButtonByIndex([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsSeparator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPopupStyle([In] int popup);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCheckStyle([In] int check);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetChecked([In] int @checked);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsChecked();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTooltip([In, MarshalAs(UnmanagedType.BStr)] string tooltip);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsVisible();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsEnabled();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEButton CreateSubSeparator();
        /// <summary>
        /// The picture is an stdole.IPictureDisp passed as an interface pointer; ComAliasName
        /// records the type library's name for that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPicture([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp normal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPictureMouseOver([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp over);
    }

    /// <summary>
    /// Default interface of OEMenuClass. Declaration order is the vtable order, so it must
    /// stay the coclass's order.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    [Guid("12BAF168-264C-464B-9D58-C83B3781DD4C")]
    public interface IOEMenu
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIndex();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEMenuItem CreateItem([MarshalAs(UnmanagedType.BStr), In] string name);
        /// <summary>
        /// The Before and At variants add a position argument to CreateItem and CreateSeparator.
        /// All of them return OEMenuItem, so the new entry's events can be reached at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEMenuItem CreateItemBefore([MarshalAs(UnmanagedType.BStr), In] string name, [MarshalAs(UnmanagedType.BStr), In] string before, [In] int subString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEMenuItem CreateSeparator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OEMenuItem CreateSeparatorBefore([MarshalAs(UnmanagedType.BStr), In] string before, [In] int subString);
        /// <summary>
        /// The attributes are in a different order than on the methods above, which has no effect;
        /// [return: MarshalAs] applies in the same way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        OEMenuItem CreateItemAt([MarshalAs(UnmanagedType.BStr), In] string name, [In] int position);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        OEMenuItem CreateSeparatorAt([In] int position);
    }
    
    /// <summary>
    /// Coclass interface: new OEAPIObj() creates an OEAPIObjClass.
    /// </summary>
    [ComImport()]
    [Guid("12BAF137-264C-464B-9D58-C83B3781DD4C")]
    [CoClass(typeof(OEAPIObjClass))]
    public interface OEAPIObj : IOEAPIObj, IOEAPIObjEvents_Event
    {
    }
    
    /// <summary>
    /// Coclass interface: new OEButton() creates an OEButtonClass.
    /// </summary>
    [ComImport()]
    [Guid("12BAF147-264C-464B-9D58-C83B3781DD4C")]
    [CoClass(typeof(OEButtonClass))]
    public interface OEButton : IOEButton, IOEButtonEvents_Event
    {
    }
    
    /// <summary>
    /// Coclass interface: new OEMenu() creates an OEMenuClass.
    /// </summary>
    [ComImport()]
    [Guid("12BAF168-264C-464B-9D58-C83B3781DD4C")]
    [CoClass(typeof(OEMenuClass))]
    public interface OEMenu : IOEMenu, IOEMenuEvents_Event
    {
    }
    
    /// <summary>
    /// Coclass interface: new OEMenuItem() creates an OEMenuItemClass.
    /// </summary>
    [ComImport()]
    [Guid("12BAF158-264C-464B-9D58-C83B3781DD4C")]
    [CoClass(typeof(OEMenuItemClass))]
    public interface OEMenuItem : IOEMenuItem, IOEMenuItemEvents_Event
    {
    }
    
    /// <summary>
    /// Coclass interface: new OEMsgWnd() creates an OEMsgWndClass.
    /// </summary>
    [ComImport()]
    [Guid("12BAF15B-264C-464B-9D58-C83B3781DD4C")]
    [CoClass(typeof(OEMsgWndClass))]
    public interface OEMsgWnd : IOEMsgWnd, IOEMsgWndEvents_Event
    {
    }
    
    /// <summary>
    /// Coclass interface: new OEToolbar() creates an OEToolbarClass.
    /// </summary>
    [ComImport()]
    [Guid("12BAF140-264C-464B-9D58-C83B3781DD4C")]
    [CoClass(typeof(OEToolbarClass))]
    public interface OEToolbar : IOEToolbar, IOEToolbarEvents_Event
    {
    }
}
