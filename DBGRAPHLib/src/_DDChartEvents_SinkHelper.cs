/*
 * Receives the chart control's event calls and forwards each one to the single .NET delegate
 * stored for that event. One instance serves one subscription: its cookie names the connection,
 * and every delegate field other than the one being forwarded stays null.
 */
using System.Runtime.InteropServices;

namespace DBGRAPHLib
{
	/// <summary>
	/// Handles events from DBGRAPHLib._DDChartEvents
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]    
	public sealed class _DDChartEvents_SinkHelper : _DDChartEvents
	{
		/// <summary>
		/// Receives the connection cookie through the out parameter of Advise, and is later passed
		/// to Unadvise.
		/// </summary>
		public int m_dwCookie;
		public _DDChartEvents_ClickEventHandler m_ClickDelegate;
		public _DDChartEvents_DblClickEventHandler m_DblClickDelegate;
		public _DDChartEvents_KeyDownEventHandler m_KeyDownDelegate;
		public _DDChartEvents_KeyPressEventHandler m_KeyPressDelegate;
		public _DDChartEvents_KeyUpEventHandler m_KeyUpDelegate;
		public _DDChartEvents_MouseDownEventHandler m_MouseDownDelegate;
		public _DDChartEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _DDChartEvents_MouseUpEventHandler m_MouseUpDelegate;
		public _DDChartEvents_ReadyStateChangeEventHandler m_ReadyStateChangeDelegate;
		public _DDChartEvents_LinkCloseEventHandler m_LinkCloseDelegate;
		public _DDChartEvents_LinkErrorEventHandler m_LinkErrorDelegate;
		public _DDChartEvents_LinkOpenEventHandler m_LinkOpenDelegate;

		internal _DDChartEvents_SinkHelper()
		{
			// Starts with no handlers, so every event method below ignores calls until a delegate
			// field is assigned.
			m_dwCookie = 0;
			m_ClickDelegate = null;
			m_DblClickDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyPressDelegate = null;
			m_KeyUpDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_ReadyStateChangeDelegate = null;
			m_LinkCloseDelegate = null;
			m_LinkErrorDelegate = null;
			m_LinkOpenDelegate = null;
		}
		public void Click()
		{
			// A notification for an event this helper was not created for finds a null field and
			// is dropped.
			if (m_ClickDelegate != null)
				m_ClickDelegate();
		}
		public void DblClick()
		{
			if (m_DblClickDelegate != null)
				m_DblClickDelegate();
		}
		public void KeyDown( ref short KeyCode,  short shift)
		{
			if (m_KeyDownDelegate != null)
				m_KeyDownDelegate( ref KeyCode,  shift);
		}
		public void KeyPress( ref short KeyAscii)
		{
			if (m_KeyPressDelegate != null)
				m_KeyPressDelegate(ref KeyAscii);
		}
		public void KeyUp(ref short KeyCode,  short shift)
		{
			if (m_KeyUpDelegate != null)
				m_KeyUpDelegate(ref KeyCode,  shift);
		}
		public void MouseDown( short Button,  short shift,  int x,  int y)
		{
			if (m_MouseDownDelegate != null)
				m_MouseDownDelegate(Button,  shift,  x,  y);
		}
		public void MouseMove( short Button,  short shift,  int x,  int y)
		{
			if (m_MouseMoveDelegate != null)
				m_MouseMoveDelegate(Button,  shift,  x,  y);
		}
		public void MouseUp( short Button,  short shift,  int x,  int y)
		{
			if (m_MouseUpDelegate != null)
				m_MouseUpDelegate(Button,  shift,  x,  y);
		}
		public void ReadyStateChange()
		{
			if (m_ReadyStateChangeDelegate != null)
				m_ReadyStateChangeDelegate();
		}
		public void LinkClose( short LinkNumber)
		{
			// LinkNumber is forwarded unchanged.
			if (m_LinkCloseDelegate != null)
				m_LinkCloseDelegate(LinkNumber);
		}
		public void LinkError( short LinkNumber,  short ErrNumber)
		{
			if (m_LinkErrorDelegate != null)
				m_LinkErrorDelegate(LinkNumber,  ErrNumber);
		}
		public void LinkOpen( short LinkNumber,  short ErrNumber)
		{
			// Both numbers are handed to the handler exactly as the control supplies them.
			if (m_LinkOpenDelegate != null)
				m_LinkOpenDelegate(LinkNumber,  ErrNumber);
		}
	}
}
