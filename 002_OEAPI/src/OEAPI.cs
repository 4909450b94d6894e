/*
 * Declares the managed side of a COM automation library for menus, menu items, message windows and
 * toolbars, so that .NET code can create the native object, call into it and receive its
 * callbacks. OEAPIObjClass is the creatable entry point. Its methods return OEMenu, OEMenuItem,
 * OEMsgWnd and OEToolbar wrappers, and those wrappers in turn return buttons, menus and items
 * looked up by int id or index. Dual interfaces are bound by vtable slot, and dispatch-only event
 * interfaces are bound by DispId. Each event interface is paired with delegates whose signatures
 * mirror its methods. No method here has a managed body; the COM runtime supplies every call.
 */
namespace OEAPI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Dispatch-only callback interface. The native side reaches it through IDispatch by DispId, so
    /// the DispId values must stay equal to the server's. Method names and declaration order do not
    /// affect which callback runs.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("12BAF157-264C-464B-9D58-C83B3781DD4C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IOEMenuItemEvents
    {
        /// <summary>
        /// DispId 1 carries no arguments, so any context a handler needs must come from the object
        /// it subscribed to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnClick();
        
        /// <summary>
        /// DispId 2 passes a single int by value. Its parameter list must match
        /// IOEMenuItemEvents_OnMsgWndClickEventHandler below, or the callback cannot be forwarded
        /// to managed handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnMsgWndClick([In()] int msgWndId);
    }
    
    /// <summary>
    /// Delegate for DispId 1. ComVisible(false) keeps it out of what COM sees, because only managed
    /// subscribers use it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IOEMenuItemEvents_OnClickEventHandler();
    
    /// <summary>
    /// Mirrors OnMsgWndClick parameter for parameter; change both together or neither.
    /// </summary>
    [ComVisible(false)]
    public delegate void IOEMenuItemEvents_OnMsgWndClickEventHandler([In()] int msgWndId);
    
    /// <summary>
    /// Creatable coclass. Its Guid is the CLSID, so new OEAPIObjClass() asks COM for an instance,
    /// and each extern member forwards to that native object. ComSourceInterfaces names the event
    /// source as a null-terminated list, which is what lets the events at the end of the class
    /// attach handlers through COM connection points. ClassInterfaceType.None means no extra class
    /// interface is generated.
    /// </summary>
    [ComImport()]
    [ComSourceInterfaces("OEAPI.IOEAPIObjEvents\0\0")]
    [Guid("12BAF138-264C-464B-9D58-C83B3781DD4C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class OEAPIObjClass : IOEAPIObj, OEAPIObj, IOEAPIObjEvents_Event
    {
        /// <summary>
        /// Looks a menu up by int index. The native object decides which indexes are valid. A null
        /// interface pointer coming back arrives in managed code as null, so check the result
        /// before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEMenu GetMenu([In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetID();
        
        /// <summary>
        /// Turns an int id into an OEMsgWnd wrapper. The message-window id calls further down
        /// return ints of the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEMsgWnd GetMsgWnd([In()] int msgWndId);
        
        /// <summary>
        /// Takes a tagWNDSTYLE value rather than an id, so the toolbar is tied to a kind of window,
        /// not to one window instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEToolbar CreateToolbarInMsgWnd([In()] tagWNDSTYLE wndStyle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEToolbar GetOEToolbarInMsgWnd([In()] tagWNDSTYLE wndStyle);
        
        /// <summary>
        /// GetNextMsgWndID takes no argument, so whatever position the walk has reached is kept
        /// inside the COM object. Start each walk with this call and continue it with the next one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFirstMsgWndID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNextMsgWndID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetActiveMsgWndID();
        
        /// <summary>
        /// All three arguments are plain ints, including the foreground flag; pass the numeric
        /// values the native side expects, not bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendKey([In()] int keyCode, [In()] int controlCode, [In()] int setForeground);
        
        /// <summary>
        /// Both toolbar calls return a wrapper marshalled as an interface pointer. Toolbars can
        /// also be fetched later by the int id that GetToolbar takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEToolbar CreateToolbar();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEToolbar GetOEToolbar();
        
        /// <summary>
        /// Same first/next pattern as the message-window ids: the cursor lives in the native
        /// object, not in the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFirstToolbarID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNextToolbarID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEToolbar GetToolbar([In()] int toolbarId);
        
        /// <summary>
        /// Takes no ids and returns nothing, so there is no per-toolbar result to check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllToolbars();
        
        /// <summary>
        /// Menu item ids are walked with the same first/next cursor pattern and resolved to objects
        /// with GetMenuItem below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFirstMenuItemID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNextMenuItemID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEMenuItem GetMenuItem([In()] int itemId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllMenuItems();
        
        /// <summary>
        /// SendMessage below takes a folder id and a message id as two separate ints, in that
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendAndReceiveMessages();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendMessage([In()] int folderId, [In()] int msgId);
        
        /// <summary>
        /// The window value comes back as an int, not as IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetOEMainWindow();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSelectedFolderID();
        
        /// <summary>
        /// Selected messages are walked with another first/next cursor held by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFirstSelectedMessageID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNextSelectedMessageID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetCurrentMessageID();
        
        /// <summary>
        /// SetSelectedMessageID and AddSelectedMessageID take the same single id. Which one is
        /// called decides whether an existing selection is replaced or added to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSelectedMessageID([In()] int msgId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSelectedMessageID([In()] int msgId);
        
        /// <summary>
        /// Returns int rather than bool, so callers compare it with zero before using it in a
        /// condition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsAnyMessageSelected();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSelectedFolderID([In()] int selFolderId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenCurrentMessage();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ComposeMessage();
        
        /// <summary>
        /// Combines a window style with an index or id, so the same menu can be reached for a kind
        /// of message window without holding an OEMsgWnd.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEMenu GetMsgWndMenu([In()] tagWNDSTYLE wndStyle, [In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OEMenuItem GetMsgWndMenuItem([In()] tagWNDSTYLE wndStyle, [In()] int itemId);
        
        /// <summary>
        /// Extern events backed by the event source named in ComSourceInterfaces. Adding a handler
        /// makes the runtime connect a sink to the native object, and each handler's delegate type
        /// must match the matching source method.
        /// </summary>
        public virtual extern event IOEAPIObjEvents_OnToolbarButtonClickedEventHandler OnToolbarButtonClicked;
        
        public virtual extern event IOEAPIObjEvents_OnMenuItemClickedEventHandler OnMenuItemClicked;
        
        public virtual extern event IOEAPIObjEvents_OnFolderSelectionChangedEventHandler OnFolderSelectionChanged;
        
        public virtual extern event IOEAPIObjEvents_OnMessageSelectionChangedEventHandler OnMessageSelectionChanged;
        
        public virtual extern event IOEAPIObjEvents_OnCurrentMessageChangedEventHandler OnCurrentMessageChanged;
        
        public virtual extern event IOEAPIObjEvents_OnMessageDownloadStartedEventHandler OnMessageDownloadStarted;
        
        public virtual extern event IOEAPIObjEvents_OnMessageDownloadFinishedEventHandler OnMessageDownloadFinished;
        
        public virtual extern event IOEAPIObjEvents_OnNewMessageInOutboxEventHandler OnNewMessageInOutbox;
        
        public virtual extern event IOEAPIObjEvents_OnToolbarButtonMsgWndClickedEventHandler OnToolbarButtonMsgWndClicked;
        
        public virtual extern event IOEAPIObjEvents_OnSendButtonMsgWndClickedEventHandler OnSendButtonMsgWndClicked;
        
        public virtual extern event IOEAPIObjEvents_OnNewMsgWndEventHandler OnNewMsgWnd;
        
        public virtual extern event IOEAPIObjEvents_OnMsgWndClosedEventHandler OnMsgWndClosed;
        
        public virtual extern event IOEAPIObjEvents_OnDatabaseChangeEventHandler OnDatabaseChange;
        
        public virtual extern event IOEAPIObjEvents_OnMsgWndMenuItemClickedEventHandler OnMsgWndMenuItemClicked;
    }
    
    /// <summary>
    /// No InterfaceType attribute is given, so the interface defaults to dual and calls go through
    /// vtable slots in declaration order. Inserting, removing or reordering members shifts every
    /// later slot and makes calls land on the wrong native method.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    [Guid("12BAF158-264C-464B-9D58-C83B3781DD4C")]
    public interface IOEMenuItem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetID();
        
        /// <summary>
        /// String arguments are marshalled as BSTRs. The marshaller allocates them for the call and
        /// frees them afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create([In()] int menuId, [In()] [MarshalAs(UnmanagedType.BStr)] string name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Destroy();
        
        /// <summary>
        /// Takes a second string and an extra int alongside the menu id and name; both are passed
        /// straight through to the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateBefore([In()] int menuId, [In()] [MarshalAs(UnmanagedType.BStr)] string name, [In()] [MarshalAs(UnmanagedType.BStr)] string before, [In()] int subString);
        
        /// <summary>
        /// Returns a new OEMenuItem wrapper rather than an id, so the sub-item can be configured
        /// directly.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        OEMenuItem CreateSubItem([In()] [MarshalAs(UnmanagedType.BStr)] string name);
        
        /// <summary>
        /// The enabled state is an int flag, not bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEnabled([In()] int enabled);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        OEMenuItem CreateSeparator();
        
        /// <summary>
        /// SetCheck and SetChecked occupy two separate vtable slots. Both must stay, in this order,
        /// even if only one is called. The @ lets the C# keyword checked serve as a parameter name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCheck([In()] int check);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetChecked([In()] int @checked);
        
        /// <summary>
        /// The checked, visible and enabled queries below all return int flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsChecked();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVisible([In()] int visible);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsVisible();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsEnabled();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetText([In()] [MarshalAs(UnmanagedType.BStr)] string name);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string by the marshaller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetText();
        
        /// <summary>
        /// Places the item by an int position instead of by the text of another item, as
        /// CreateBefore does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateAt([In()] int menuId, [In()] [MarshalAs(UnmanagedType.BStr)] string name, [In()] int position);
    }
    
    /// <summary>
    /// Dual interface, so the vtable-order rule stated for IOEMenuItem applies to every member here
    /// as well.
    /// </summary>
    [ComImport()]
    [Guid("12BAF15B-264C-464B-9D58-C83B3781DD4C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface IOEMsgWnd
    {
        /// <summary>
        /// Each header field has a getter and setter pair, all marshalled as BSTRs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetTo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTo([In()] [MarshalAs(UnmanagedType.BStr)] string address);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetCc();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetCc([In()] [MarshalAs(UnmanagedType.BStr)] string address);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelSend();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetSubject();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSubject([In()] [MarshalAs(UnmanagedType.BStr)] string subject);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetBody();
        
        /// <summary>
        /// Returns the body length as an int separately from GetBody, so the length is available
        /// without marshalling the whole string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetBodyLength();
        
        /// <summary>
        /// Passed by reference as a BSTR, but marked [In], so the string is marshalled to the native
        /// side only and the caller's variable is not updated after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBody([In()] [MarshalAs(UnmanagedType.BStr)] ref string body);
        
        /// <summary>
        /// Like SetBody, this takes the string by ref, so the caller must pass a variable, not a
        /// literal or expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBodyHTML([In()] [MarshalAs(UnmanagedType.BStr)] ref string body);
        
        /// <summary>
        /// Returns the same tagWNDSTYLE type that OEAPIObjClass's toolbar and menu calls take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        tagWNDSTYLE GetWndStyle();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendMail();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendKey([In()] int keyCode, [In()] int controlCode, [In()] int setForeground);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetID();
        
        /// <summary>
        /// Toolbars in a window can be reached either by position or by id. The two ints are
        /// different keys and must not be swapped.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        OEToolbar GetToolbarByIndex([In()] int toolbarIndex);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        OEToolbar GetToolbar([In()] int toolbarId);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        OEMenu GetMenu([In()] int menuIdx);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        OEMenuItem GetMenuItem([In()] int itemId);
        
        /// <summary>
        /// The document object is marshalled as IDispatch and returned as object; callers cast it
        /// or use late binding.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetIHTMLDocument2();
    }
    
    /// <summary>
    /// Dispatch-only callback interface with DispIds 1 to 3. The DispIds must match the server's,
    /// and the delegates below mirror the three methods.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("12BAF15A-264C-464B-9D58-C83B3781DD4C")]
    public interface IOEMsgWndEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnToolbarButtonClicked([In()] int toolbarId, [In()] int buttonId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnMenuItemClicked([In()] int menuIndex, [In()] int menuItemId);
        
        /// <summary>
        /// The window kind is reported as an int flag rather than bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnClose([In()] int isMainWindow);
    }
    
    /// <summary>
    /// Delegate order does not matter; only each parameter list must match its interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void IOEMsgWndEvents_OnCloseEventHandler([In()] int isMainWindow);
    
    [ComVisible(false)]
    public delegate void IOEMsgWndEvents_OnMenuItemClickedEventHandler([In()] int menuIndex, [In()] int menuItemId);
    
    [ComVisible(false)]
    public delegate void IOEMsgWndEvents_OnToolbarButtonClickedEventHandler([In()] int toolbarId, [In()] int buttonId);
    
    /// <summary>
    /// Dispatch-only callback interface for toolbar buttons. DispId 2 adds the int id of a message
    /// window to the button id.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("12BAF155-264C-464B-9D58-C83B3781DD4C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IOEToolbarEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnButtonClicked([In()] int buttonId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnButtonMsgWndClicked([In()] int buttonId, [In()] int msgWndId);
    }
    
    [ComVisible(false)]
    public delegate void IOEToolbarEvents_OnButtonClickedEventHandler([In()] int buttonId);
    
    [ComVisible(false)]
    public delegate void IOEToolbarEvents_OnButtonMsgWndClickedEventHandler([In()] int buttonId, [In()] int msgWndId);
    
    /// <summary>
    /// Dual interface, so members must keep their current vtable order.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    [Guid("12BAF140-264C-464B-9D58-C83B3781DD4C")]
    public interface IOEToolbar
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetShown([In()] int show);
        
        /// <summary>
        /// Three BSTR arguments, each marshalled for the duration of the call. The result is a
        /// button wrapper, not an id.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        OEButton CreateButton([In()] [MarshalAs(UnmanagedType.BStr)] string name, [In()] [MarshalAs(UnmanagedType.BStr)] string bmpNormal, [In()] [MarshalAs(UnmanagedType.BStr)] string bmpMouseOver);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        OEButton CreateSeparator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetID();
        
        /// <summary>
        /// Takes an int id rather than an object reference to link the new toolbar to its owner.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create([In()] int oeapiId);
        
        /// <summary>
        /// Same as Create, but takes a window style first, mirroring CreateToolbarInMsgWnd on
        /// OEAPIObjClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateInMsgWnd([In()] tagWNDSTYLE wndStyle, [In()] int oeapiId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Destroy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLargeButtons([In()] int largeBtns);
        
        /// <summary>
        /// Button ids are walked with a first/next cursor kept by the native toolbar.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFirstButtonID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNextButtonID();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        OEButton GetButton([In()] int buttonId);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        OEButton GetButtonByIndex([In()] int index);
        
        /// <summary>
        /// The handle comes back as an int, not as IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetHandle();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMaxTextRows([In()] int rows);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableTooltips([In()] int bEnable);
        
        /// <summary>
        /// The mask colour is passed and returned as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMaskColor([In()] int color);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetMaskColor();
        
        /// <summary>
        /// Takes width and height as two ints and returns an int that the code does not interpret.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int SetPictureSize([In()] int cx, [In()] int cy);
        
        /// <summary>
        /// Delivers width and height through out parameters, so callers must supply variables for
        /// both. The int return value is separate from cx and cy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPictureSize(out int cx, out int cy);
    }
}
