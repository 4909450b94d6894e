/*
 * Declares the COM event contracts of the OEAPI objects and their .NET counterparts. Each source
 * interface is a dispinterface whose methods the COM object calls through IDispatch by DispId. One
 * delegate type per method carries the same parameters to .NET handlers. Each _Event interface,
 * marked with ComEventInterface, ties a source interface to its provider class. Subscribing to an
 * event on an object typed by that interface therefore goes through the provider, which advises
 * sinks on the matching connection point.
 */
namespace OEAPI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Event source interface of OEAPIObjClass, called through IDispatch; the DispIds follow the
    /// order of IOEAPIObjEvents_SinkHelper.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("12BAF136-264C-464B-9D58-C83B3781DD4C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IOEAPIObjEvents
    {
        /// <summary>
        /// Because of InterfaceIsIDispatch, the COM side calls these methods by DispId and not by
        /// vtable slot. The DispIds must keep matching the event source, while member order here
        /// does not matter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnToolbarButtonClicked([In()] int Index, [In()] int lParam);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnMenuItemClicked([In()] int Index, [In()] int lParam);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnFolderSelectionChanged([In()] int Index);
        
        /// <summary>
        /// No arguments: a handler learns from the call itself only that the selection changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnMessageSelectionChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnCurrentMessageChanged([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnMessageDownloadStarted();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void OnMessageDownloadFinished();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OnNewMessageInOutbox([In()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void OnToolbarButtonMsgWndClicked([In()] int Index, [In()] int lParam, [In()] int hWnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void OnSendButtonMsgWndClicked([In()] int hWnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void OnNewMsgWnd([In()] int hWnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void OnMsgWndClosed([In()] int hWnd, [In()] int Index);
        
        /// <summary>
        /// The only event with an argument that is not an int. Its parameter list must match
        /// IOEAPIObjEvents_OnDatabaseChangeEventHandler exactly, since that delegate receives these
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void OnDatabaseChange([In()] tagOE_DATABASE_TRANSACTION Transaction, [In()] int ulDatabaseIndex, [In()] int ulObjectIndex, [In()] int ulReserved);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void OnMsgWndMenuItemClicked([In()] int hWnd, [In()] int uiItemID, [In()] int Flags);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of what is exposed to COM. The parameters of
    /// each delegate repeat those of the source method with the same name, which is the shape a
    /// handler needs to subscribe.
    /// </summary>
    [ComVisible(false)]
    public delegate void IOEAPIObjEvents_OnToolbarButtonClickedEventHandler([In()] int Index, [In()] int lParam);
    
    [ComVisible(false)]
    public delegate void IOEAPIObjEvents_OnMenuItemClickedEventHandler([In()] int Index, [In()] int lParam);
    
    [ComVisible(false)]
    public delegate void IOEAPIObjEvents_OnFolderSelectionChangedEventHandler([In()] int Index);
    
    [ComVisible(false)]
    public delegate void IOEAPIObjEvents_OnMessageSelectionChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void IOEAPIObjEvents_OnCurrentMessageChangedEventHandler([In()] int Index);
    
    [ComVisible(false)]
    public delegate void IOEAPIObjEvents_OnMessageDownloadStartedEventHandler();
    
    [ComVisible(false)]
    public delegate void IOEAPIObjEvents_OnMessageDownloadFinishedEventHandler();
    
    [ComVisible(false)]
    public delegate void IOEAPIObjEvents_OnNewMessageInOutboxEventHandler([In()] int Index);
    
    [ComVisible(false)]
    public delegate void IOEAPIObjEvents_OnToolbarButtonMsgWndClickedEventHandler([In()] int Index, [In()] int lParam, [In()] int hWnd);
    
    [ComVisible(false)]
    public delegate void IOEAPIObjEvents_OnSendButtonMsgWndClickedEventHandler([In()] int hWnd);
    
    [ComVisible(false)]
    public delegate void IOEAPIObjEvents_OnNewMsgWndEventHandler([In()] int hWnd);
    
    [ComVisible(false)]
    public delegate void IOEAPIObjEvents_OnMsgWndClosedEventHandler([In()] int hWnd, [In()] int Index);
    
    [ComVisible(false)]
    public delegate void IOEAPIObjEvents_OnDatabaseChangeEventHandler([In()] tagOE_DATABASE_TRANSACTION Transaction, [In()] int ulDatabaseIndex, [In()] int ulObjectIndex, [In()] int ulReserved);
    
    [ComVisible(false)]
    public delegate void IOEAPIObjEvents_OnMsgWndMenuItemClickedEventHandler([In()] int hWnd, [In()] int uiItemID, [In()] int Flags);
    
    /// <summary>
    /// Event source interface of OEButtonClass; its IID is the one IOEButtonEvents_EventProvider
    /// looks up.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("12BAF156-264C-464B-9D58-C83B3781DD4C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IOEButtonEvents
    {
        /// <summary>
        /// DispIds start again at 1 in each interface; they only need to be unique within
        /// IOEButtonEvents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnClick();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnMsgWndClick([In()] int hWnd);
    }
    
    /// <summary>
    /// Handler shapes for the two button events; OnMsgWndClick passes the window's hWnd as an int.
    /// </summary>
    [ComVisible(false)]
    public delegate void IOEButtonEvents_OnClickEventHandler();
    
    [ComVisible(false)]
    public delegate void IOEButtonEvents_OnMsgWndClickEventHandler([In()] int hWnd);
    
    /// <summary>
    /// Event source interface of OEMenuClass; its IID is the one IOEMenuEvents_EventProvider looks
    /// up.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("12BAF167-264C-464B-9D58-C83B3781DD4C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IOEMenuEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnItemClicked([In()] int itemId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnMsgWndItemClicked([In()] int itemId, [In()] int msgWndId);
    }
    
    /// <summary>
    /// Delegates for the menu events; their parameters mirror IOEMenuEvents, so arguments pass
    /// through unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IOEMenuEvents_OnItemClickedEventHandler([In()] int itemId);
    
    [ComVisible(false)]
    public delegate void IOEMenuEvents_OnMsgWndItemClickedEventHandler([In()] int itemId, [In()] int msgWndId);
    
    /// <summary>
    /// The runtime reads ComEventInterface to build the provider. When an event accessor is first
    /// used, it creates an IOEAPIObjEvents_EventProvider and passes the COM object to its
    /// constructor as the connection point container.
    /// </summary>
    [ComEventInterface(typeof(IOEAPIObjEvents), typeof(IOEAPIObjEvents_EventProvider))]
    [ComVisible(false)]
    public interface IOEAPIObjEvents_Event
    {
        /// <summary>
        /// Event names and delegate types follow IOEAPIObjEvents method by method, and the
        /// provider's explicit implementations cover all fourteen.
        /// </summary>
        event IOEAPIObjEvents_OnToolbarButtonClickedEventHandler OnToolbarButtonClicked;
        event IOEAPIObjEvents_OnMenuItemClickedEventHandler OnMenuItemClicked;
        event IOEAPIObjEvents_OnFolderSelectionChangedEventHandler OnFolderSelectionChanged;
        event IOEAPIObjEvents_OnMessageSelectionChangedEventHandler OnMessageSelectionChanged;
        event IOEAPIObjEvents_OnCurrentMessageChangedEventHandler OnCurrentMessageChanged;
        event IOEAPIObjEvents_OnMessageDownloadStartedEventHandler OnMessageDownloadStarted;
        event IOEAPIObjEvents_OnMessageDownloadFinishedEventHandler OnMessageDownloadFinished;
        event IOEAPIObjEvents_OnNewMessageInOutboxEventHandler OnNewMessageInOutbox;
        event IOEAPIObjEvents_OnToolbarButtonMsgWndClickedEventHandler OnToolbarButtonMsgWndClicked;
        event IOEAPIObjEvents_OnSendButtonMsgWndClickedEventHandler OnSendButtonMsgWndClicked;
        event IOEAPIObjEvents_OnNewMsgWndEventHandler OnNewMsgWnd;
        event IOEAPIObjEvents_OnMsgWndClosedEventHandler OnMsgWndClosed;
        event IOEAPIObjEvents_OnDatabaseChangeEventHandler OnDatabaseChange;
        event IOEAPIObjEvents_OnMsgWndMenuItemClickedEventHandler OnMsgWndMenuItemClicked;
    }
    
    /// <summary>
    /// Same mapping for button events: subscriptions go through IOEButtonEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IOEButtonEvents), typeof(IOEButtonEvents_EventProvider))]
    [ComVisible(false)]
    public interface IOEButtonEvents_Event
    {
        event IOEButtonEvents_OnClickEventHandler OnClick;
        event IOEButtonEvents_OnMsgWndClickEventHandler OnMsgWndClick;
    }
    
    [ComEventInterface(typeof(IOEMenuEvents), typeof(IOEMenuEvents_EventProvider))]
    [ComVisible(false)]
    public interface IOEMenuEvents_Event
    {
        event IOEMenuEvents_OnItemClickedEventHandler OnItemClicked;
        event IOEMenuEvents_OnMsgWndItemClickedEventHandler OnMsgWndItemClicked;
    }
    
    /// <summary>
    /// Menu item events reuse the names OnClick and OnMsgWndClick but have their own
    /// IOEMenuItemEvents delegate types. A button handler delegate therefore cannot be attached
    /// here without wrapping it.
    /// </summary>
    [ComEventInterface(typeof(IOEMenuItemEvents), typeof(IOEMenuItemEvents_EventProvider))]
    [ComVisible(false)]
    public interface IOEMenuItemEvents_Event
    {
        event IOEMenuItemEvents_OnClickEventHandler OnClick;
        event IOEMenuItemEvents_OnMsgWndClickEventHandler OnMsgWndClick;
    }
    
    /// <summary>
    /// Three message window events, tied to IOEMsgWndEvents and its provider in the same way.
    /// </summary>
    [ComEventInterface(typeof(IOEMsgWndEvents), typeof(IOEMsgWndEvents_EventProvider))]
    [ComVisible(false)]
    public interface IOEMsgWndEvents_Event
    {
        event IOEMsgWndEvents_OnToolbarButtonClickedEventHandler OnToolbarButtonClicked;
        event IOEMsgWndEvents_OnMenuItemClickedEventHandler OnMenuItemClicked;
        event IOEMsgWndEvents_OnCloseEventHandler OnClose;
    }
    
    /// <summary>
    /// Toolbar events close the set. Each coclass interface in OEAPIInterfaces.cs inherits one of
    /// these six _Event interfaces.
    /// </summary>
    [ComEventInterface(typeof(IOEToolbarEvents), typeof(IOEToolbarEvents_EventProvider))]
    [ComVisible(false)]
    public interface IOEToolbarEvents_Event
    {
        event IOEToolbarEvents_OnButtonClickedEventHandler OnButtonClicked;
        event IOEToolbarEvents_OnButtonMsgWndClickedEventHandler OnButtonMsgWndClicked;
    }
}
