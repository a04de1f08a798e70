/*
 * Connects the control's COM connection point to .NET events. Every handler added to one of the
 * nine events gets its own sink helper, which is advised on the connection point with its own
 * cookie. Init looks up the connection point on the first add. It is kept while any helper is
 * registered and released when the last one is removed, so the next add looks it up again. All
 * accessors lock on the provider and share one helper list, so handlers of every event count
 * toward the same total.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace DBGRAPHLib
{
	internal sealed partial class _DDIntenGraphEvents_EventProvider : _DDIntenGraphEvents_Event, IDisposable
	{
		/// <summary>
		/// Set by the constructor; Init asks it for the connection point each time the provider
		/// reconnects.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper for each successful add, across all events. It is null before the
		/// first add and again after the last removal.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not connected: every add calls Init when it finds null, and remove sets it
		/// back to null after releasing it.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// The add accessors call this under the lock and only when m_ConnectionPoint is null,
		/// which is also when the helper list is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// The interface id of the outgoing interface whose connection point is requested.
			Guid riid = typeof(_DDIntenGraphEvents).GUID;
			// If the lookup throws, the following assignments never run, so m_ConnectionPoint
			// stays null and the next add retries Init.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			// The list is created only after a successful lookup.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each add opens its own advise connection, so adding the same handler twice creates two
		/// helpers with two cookies, and each remove takes off one.
		/// </summary>
		public event _DDIntenGraphEvents_ClickEventHandler Click
		{
			add
			{
				// Every add and remove accessor below takes this same lock, so Init, Advise and
				// list changes from different threads do not interleave.
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DDIntenGraphEvents_SinkHelper sinkHelper = new _DDIntenGraphEvents_SinkHelper();
					// The helper joins the list only after Advise succeeds, so a failed Advise
					// leaves no entry without a cookie.
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					// Only this event's delegate field is set, which lets remove tell a Click
					// helper from helpers registered for other events.
					sinkHelper.m_ClickDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					// A null list means no handler is registered, so removing an unknown handler
					// does nothing.
					if (m_aEventSinkHelpers != null)
					{
						// count is read before removal and includes helpers for every event, not
						// just Click.
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							while (true)
							{
								_DDIntenGraphEvents_SinkHelper sinkHelper = (_DDIntenGraphEvents_SinkHelper)m_aEventSinkHelpers[index];
								// Delegate equality compares target and method, so a fresh
								// delegate built from the same method removes the earlier
								// registration.
								if (sinkHelper.m_ClickDelegate != null && sinkHelper.m_ClickDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									// The cookie saved at add time identifies which advise
									// connection to end.
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// Example: with two helpers, count is 2, so the loop stops and
									// the connection point stays for the remaining helper. With
									// one helper, count is 1, so the code goes on to release it.
									if (count > 1)
									{
										break;
									}
									// Releasing the wrapper and nulling both fields returns the
									// provider to its unconnected state. index then becomes 1,
									// which equals count, and the loop ends.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								index++;
								if (index >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as Click; the handler is held and matched through m_DblClickDelegate.
		/// </summary>
		public event _DDIntenGraphEvents_DblClickEventHandler DblClick
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DDIntenGraphEvents_SinkHelper sinkHelper = new _DDIntenGraphEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_DblClickDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							while (true)
							{
								_DDIntenGraphEvents_SinkHelper sinkHelper = (_DDIntenGraphEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_DblClickDelegate != null && sinkHelper.m_DblClickDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								index++;
								if (index >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as Click; KeyDown helpers are advised on the same shared connection point.
		/// </summary>
		public event _DDIntenGraphEvents_KeyDownEventHandler KeyDown
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DDIntenGraphEvents_SinkHelper sinkHelper = new _DDIntenGraphEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_KeyDownDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							while (true)
							{
								_DDIntenGraphEvents_SinkHelper sinkHelper = (_DDIntenGraphEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_KeyDownDelegate != null && sinkHelper.m_KeyDownDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								index++;
								if (index >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as Click with m_KeyPressDelegate. The removal releases the shared connection
		/// point only when it was the last helper of any event.
		/// </summary>
		public event _DDIntenGraphEvents_KeyPressEventHandler KeyPress
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DDIntenGraphEvents_SinkHelper sinkHelper = new _DDIntenGraphEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_KeyPressDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							while (true)
							{
								_DDIntenGraphEvents_SinkHelper sinkHelper = (_DDIntenGraphEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_KeyPressDelegate != null && sinkHelper.m_KeyPressDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								index++;
								if (index >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as Click, with the handler in m_KeyUpDelegate.
		/// </summary>
		public event _DDIntenGraphEvents_KeyUpEventHandler KeyUp
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DDIntenGraphEvents_SinkHelper sinkHelper = new _DDIntenGraphEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_KeyUpDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							while (true)
							{
								_DDIntenGraphEvents_SinkHelper sinkHelper = (_DDIntenGraphEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_KeyUpDelegate != null && sinkHelper.m_KeyUpDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								index++;
								if (index >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as Click, with the handler in m_MouseDownDelegate.
		/// </summary>
		public event _DDIntenGraphEvents_MouseDownEventHandler MouseDown
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DDIntenGraphEvents_SinkHelper sinkHelper = new _DDIntenGraphEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_MouseDownDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							while (true)
							{
								_DDIntenGraphEvents_SinkHelper sinkHelper = (_DDIntenGraphEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_MouseDownDelegate != null && sinkHelper.m_MouseDownDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								index++;
								if (index >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as Click; each MouseMove handler gets its own advise and cookie.
		/// </summary>
		public event _DDIntenGraphEvents_MouseMoveEventHandler MouseMove
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DDIntenGraphEvents_SinkHelper sinkHelper = new _DDIntenGraphEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_MouseMoveDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							while (true)
							{
								_DDIntenGraphEvents_SinkHelper sinkHelper = (_DDIntenGraphEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_MouseMoveDelegate != null && sinkHelper.m_MouseMoveDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								index++;
								if (index >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as Click, with the handler in m_MouseUpDelegate.
		/// </summary>
		public event _DDIntenGraphEvents_MouseUpEventHandler MouseUp
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DDIntenGraphEvents_SinkHelper sinkHelper = new _DDIntenGraphEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_MouseUpDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							while (true)
							{
								_DDIntenGraphEvents_SinkHelper sinkHelper = (_DDIntenGraphEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_MouseUpDelegate != null && sinkHelper.m_MouseUpDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								index++;
								if (index >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same steps as Click; as with the other events, only the first matching helper is removed
		/// per call.
		/// </summary>
		public event _DDIntenGraphEvents_ReadyStateChangeEventHandler ReadyStateChange
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_DDIntenGraphEvents_SinkHelper sinkHelper = new _DDIntenGraphEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_ReadyStateChangeDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							while (true)
							{
								_DDIntenGraphEvents_SinkHelper sinkHelper = (_DDIntenGraphEvents_SinkHelper)m_aEventSinkHelpers[index];
								if (sinkHelper.m_ReadyStateChangeDelegate != null && sinkHelper.m_ReadyStateChangeDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								index++;
								if (index >= count)
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The cast queries the object for IConnectionPointContainer and throws
		/// InvalidCastException if it lacks it. No connection is made until the first handler is
		/// added.
		/// </summary>
		public _DDIntenGraphEvents_EventProvider(object Base)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)Base;
		}

		/// <summary>
		/// Invoke dispatches the Finalize call virtually, so it runs the most derived Finalize
		/// override for this instance. SuppressFinalize then stops the garbage collector from
		/// running it a second time.
		/// </summary>
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
