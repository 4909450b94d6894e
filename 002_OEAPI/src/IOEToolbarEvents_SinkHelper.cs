/*
 * Passes each toolbar button callback from the IOEToolbarEvents interface on to the delegate
 * stored in the matching public field, and does nothing when that field is null.
 */
namespace OEAPI
{
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IOEToolbarEvents_SinkHelper : IOEToolbarEvents
	{
		public IOEToolbarEvents_OnButtonClickedEventHandler		m_OnButtonClickedDelegate;

		public IOEToolbarEvents_OnButtonMsgWndClickedEventHandler		m_OnButtonMsgWndClickedDelegate;

		internal IOEToolbarEvents_SinkHelper()
		{
			m_dwCookie					=	0;
			m_OnButtonClickedDelegate		=	null;
			m_OnButtonMsgWndClickedDelegate		=	null;
		}
		
		public void OnButtonClicked(int lButtonID)
		{
			// With no handler assigned, the click is dropped instead of raising a
			// NullReferenceException.
			if(m_OnButtonClickedDelegate != null)
				m_OnButtonClickedDelegate(lButtonID);
		}
		
		public void OnButtonMsgWndClicked(int lButtonID,int uMsgWndItem)
		{
			if(m_OnButtonMsgWndClickedDelegate != null)
				m_OnButtonMsgWndClickedDelegate(lButtonID,uMsgWndItem);
		}	
		/// <summary>
		/// Set to 0 by the constructor; nothing here reads it.
		/// </summary>
		public int	m_dwCookie;
	}
}
