/*
 * Receives event callbacks through two interfaces, IOEAPIObjEvents and IOEButtonEvents, and
 * forwards each one to a delegate stored in a public field of the matching helper class. Each
 * callback method reads its own delegate field. If that field holds a delegate, the method passes
 * the callback's arguments to it unchanged; if the field is null, the callback returns without
 * effect. Both constructors are internal, so only code in this assembly can create the helpers,
 * and both start with every delegate null and the cookie at 0.
 */
using System;
using System.Runtime.InteropServices;

namespace OEAPI
{
	/// <summary>
	/// ClassInterfaceType.None stops COM from generating a class interface, so COM callers reach
	/// this object only through the interfaces it implements; FHidden marks the type as hidden in
	/// the type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IOEAPIObjEvents_SinkHelper : IOEAPIObjEvents
	{
		
		/// <summary>
		/// Each delegate field is public and starts null; other code can assign a handler to
		/// receive the matching callback, and setting a field back to null stops delivery for that
		/// callback only.
		/// </summary>
		public IOEAPIObjEvents_OnToolbarButtonClickedEventHandler m_OnToolbarButtonClickedDelegate;

		public IOEAPIObjEvents_OnMenuItemClickedEventHandler m_OnMenuItemClickedDelegate;

		public IOEAPIObjEvents_OnFolderSelectionChangedEventHandler m_OnFolderSelectionChangedDelegate;

		public IOEAPIObjEvents_OnMessageSelectionChangedEventHandler m_OnMessageSelectionChangedDelegate;

		public IOEAPIObjEvents_OnCurrentMessageChangedEventHandler m_OnCurrentMessageChangedDelegate;

		public IOEAPIObjEvents_OnMessageDownloadStartedEventHandler m_OnMessageDownloadStartedDelegate;

		public IOEAPIObjEvents_OnMessageDownloadFinishedEventHandler m_OnMessageDownloadFinishedDelegate;

		public IOEAPIObjEvents_OnNewMessageInOutboxEventHandler m_OnNewMessageInOutboxDelegate;

		public IOEAPIObjEvents_OnToolbarButtonMsgWndClickedEventHandler m_OnToolbarButtonMsgWndClickedDelegate;

		public IOEAPIObjEvents_OnSendButtonMsgWndClickedEventHandler m_OnSendButtonMsgWndClickedDelegate;

		public IOEAPIObjEvents_OnNewMsgWndEventHandler m_OnNewMsgWndDelegate;

		public IOEAPIObjEvents_OnMsgWndClosedEventHandler m_OnMsgWndClosedDelegate;

		public IOEAPIObjEvents_OnDatabaseChangeEventHandler m_OnDatabaseChangeDelegate;

		public IOEAPIObjEvents_OnMsgWndMenuItemClickedEventHandler m_OnMsgWndMenuItemClickedDelegate;
		
		/// <summary>
		/// Set to 0 in the constructor; nothing in this class reads or changes it afterwards.
		/// </summary>
		public int m_dwCookie;
		
		public void OnToolbarButtonClicked(int Index, int lParam)
		{
			// A callback that arrives before any handler is assigned is dropped rather than
			// raising a NullReferenceException.
			if (m_OnToolbarButtonClickedDelegate != null)
				m_OnToolbarButtonClickedDelegate(Index, lParam);
		}
		
		public void OnMenuItemClicked(int Index, int lParam)
		{
			if (m_OnMenuItemClickedDelegate != null)
				m_OnMenuItemClickedDelegate(Index, lParam);
		}
		
		public void OnFolderSelectionChanged(int Index)
		{
			if (m_OnFolderSelectionChangedDelegate != null)
				m_OnFolderSelectionChangedDelegate(Index);
		}
		
		public void OnMessageSelectionChanged()
		{
			if (m_OnMessageSelectionChangedDelegate != null)
				m_OnMessageSelectionChangedDelegate();
		}
		
		public void OnCurrentMessageChanged(int Index)
		{
			if (m_OnCurrentMessageChangedDelegate != null)
				m_OnCurrentMessageChangedDelegate(Index);
		}
		
		public void OnMessageDownloadStarted()
		{
			if (m_OnMessageDownloadStartedDelegate != null)
				m_OnMessageDownloadStartedDelegate();
		}
		
		public void OnMessageDownloadFinished()
		{
			if (m_OnMessageDownloadFinishedDelegate != null)
				m_OnMessageDownloadFinishedDelegate();
		}
		
		public void OnNewMessageInOutbox(int Index)
		{
			if (m_OnNewMessageInOutboxDelegate != null)
				m_OnNewMessageInOutboxDelegate(Index);
		}
		
		public void OnToolbarButtonMsgWndClicked(int Index, int lParam, int hWnd)
		{
			if (m_OnToolbarButtonMsgWndClickedDelegate != null)
				m_OnToolbarButtonMsgWndClickedDelegate(Index, lParam, hWnd);
		}
		
		public void OnSendButtonMsgWndClicked(int hWnd)
		{
			if (m_OnSendButtonMsgWndClickedDelegate != null)
				m_OnSendButtonMsgWndClickedDelegate(hWnd);
		}
		
		public void OnNewMsgWnd(int hWnd)
		{
			if (m_OnNewMsgWndDelegate != null)
				m_OnNewMsgWndDelegate(hWnd);
		}
		
		public void OnMsgWndClosed(int hWnd, int Index)
		{
			if (m_OnMsgWndClosedDelegate != null)
				m_OnMsgWndClosedDelegate(hWnd, Index);
		}
		
		/// <summary>
		/// All four arguments, including ulReserved, reach the delegate in the same order and
		/// unchanged.
		/// </summary>
		public void OnDatabaseChange(tagOE_DATABASE_TRANSACTION Transaction, int ulDatabaseIndex, int ulObjectIndex, int ulReserved)
		{
			if (m_OnDatabaseChangeDelegate != null)
				m_OnDatabaseChangeDelegate(Transaction, ulDatabaseIndex, ulObjectIndex, ulReserved);
		}
		
		public void OnMsgWndMenuItemClicked(int hWnd, int uiItemID, int Flags)
		{
			if (m_OnMsgWndMenuItemClickedDelegate != null)
				m_OnMsgWndMenuItemClickedDelegate(hWnd, uiItemID, Flags);
		}
		
		/// <summary>
		/// These explicit assignments match the defaults the runtime already gives these fields, so
		/// removing them would not change behaviour.
		/// </summary>
		internal IOEAPIObjEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnToolbarButtonClickedDelegate = null;
			m_OnMenuItemClickedDelegate = null;
			m_OnFolderSelectionChangedDelegate = null;
			m_OnMessageSelectionChangedDelegate = null;
			m_OnCurrentMessageChangedDelegate = null;
			m_OnMessageDownloadStartedDelegate = null;
			m_OnMessageDownloadFinishedDelegate = null;
			m_OnNewMessageInOutboxDelegate = null;
			m_OnToolbarButtonMsgWndClickedDelegate = null;
			m_OnSendButtonMsgWndClickedDelegate = null;
			m_OnNewMsgWndDelegate = null;
			m_OnMsgWndClosedDelegate = null;
			m_OnDatabaseChangeDelegate = null;
			m_OnMsgWndMenuItemClickedDelegate = null;
		}
	}
	
	/// <summary>
	/// Follows the same forwarding pattern as the class above, for the two button callbacks.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IOEButtonEvents_SinkHelper : IOEButtonEvents
	{
		
		public IOEButtonEvents_OnClickEventHandler m_OnClickDelegate;

		public IOEButtonEvents_OnMsgWndClickEventHandler m_OnMsgWndClickDelegate;
		
		public int m_dwCookie;
		
		public void OnClick()
		{
			if (m_OnClickDelegate != null)
				m_OnClickDelegate();
		}
		
		/// <summary>
		/// hWnd arrives as an int, and this class does nothing with it beyond forwarding it.
		/// </summary>
		public void OnMsgWndClick(int hWnd)
		{
			if (m_OnMsgWndClickDelegate != null)
				m_OnMsgWndClickDelegate(hWnd);
		}
		
		internal IOEButtonEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnClickDelegate = null;
			m_OnMsgWndClickDelegate = null;
		}
	}
}
