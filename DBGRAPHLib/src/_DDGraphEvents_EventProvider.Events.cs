/*
 * The other part of _DDGraphEvents_EventProvider: each event of _DDGraphEvents_Event,
 * as the runtime calls it, goes to the add_ and remove_ methods of the first part; the finalizer,
 * which Dispose runs, disconnects every helper still advised.
 */
namespace DBGRAPHLib
{
	internal sealed partial class _DDGraphEvents_EventProvider
	{
		event _DDGraphEvents_ClickEventHandler _DDGraphEvents_Event.Click
		{
			add { add_Click(value); }
			remove { remove_Click(value); }
		}
		event _DDGraphEvents_DblClickEventHandler _DDGraphEvents_Event.DblClick
		{
			add { add_DblClick(value); }
			remove { remove_DblClick(value); }
		}
		event _DDGraphEvents_KeyDownEventHandler _DDGraphEvents_Event.KeyDown
		{
			add { add_KeyDown(value); }
			remove { remove_KeyDown(value); }
		}
		event _DDGraphEvents_KeyPressEventHandler _DDGraphEvents_Event.KeyPress
		{
			add { add_KeyPress(value); }
			remove { remove_KeyPress(value); }
		}
		event _DDGraphEvents_KeyUpEventHandler _DDGraphEvents_Event.KeyUp
		{
			add { add_KeyUp(value); }
			remove { remove_KeyUp(value); }
		}
		event _DDGraphEvents_MouseDownEventHandler _DDGraphEvents_Event.MouseDown
		{
			add { add_MouseDown(value); }
			remove { remove_MouseDown(value); }
		}
		event _DDGraphEvents_MouseMoveEventHandler _DDGraphEvents_Event.MouseMove
		{
			add { add_MouseMove(value); }
			remove { remove_MouseMove(value); }
		}
		event _DDGraphEvents_MouseUpEventHandler _DDGraphEvents_Event.MouseUp
		{
			add { add_MouseUp(value); }
			remove { remove_MouseUp(value); }
		}
		event _DDGraphEvents_ReadyStateChangeEventHandler _DDGraphEvents_Event.ReadyStateChange
		{
			add { add_ReadyStateChange(value); }
			remove { remove_ReadyStateChange(value); }
		}
		/// <summary>
		/// Runs from Dispose or the garbage collector: unadvises every helper still listed,
		/// releases the connection point and leaves the provider unconnected, as the last remove
		/// does. A finalizer never throws, so a failure here is dropped.
		/// </summary>
		~_DDGraphEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_DDGraphEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
