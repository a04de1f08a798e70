/*
 * Connects .NET handlers to the intensity chart control's COM connection point, by the rules of the other
 * providers: the first add looks the connection point up with the IID of _DDIntenChartEvents; every
 * handler gets its own sink helper, advised with its own cookie; a remove unadvises the first helper
 * holding an equal handler, and the last removal releases the connection point and leaves the
 * provider unconnected. All adds and removes lock the provider.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace DBGRAPHLib
{
	internal sealed class _DDIntenChartEvents_EventProvider : _DDIntenChartEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		public _DDIntenChartEvents_EventProvider(object Base)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)Base;
		}

		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid riid = typeof(_DDIntenChartEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Advises a new helper, then lets setDelegate put the handler in its field for the event.
		/// </summary>
		private void Add(Action<_DDIntenChartEvents_SinkHelper> setDelegate)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDIntenChartEvents_SinkHelper sinkHelper = new _DDIntenChartEvents_SinkHelper();
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
				setDelegate(sinkHelper);
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvises the first helper whose field for the event, read by getDelegate, equals value.
		/// </summary>
		private void Remove(Func<_DDIntenChartEvents_SinkHelper, Delegate> getDelegate, Delegate value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_DDIntenChartEvents_SinkHelper sinkHelper = (_DDIntenChartEvents_SinkHelper)m_aEventSinkHelpers[index];
						Delegate handler = getDelegate(sinkHelper);
						if (handler != null && handler.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public event _DDIntenChartEvents_ClickEventHandler Click
		{
			add { Add(sinkHelper => sinkHelper.m_ClickDelegate = value); }
			remove { Remove(sinkHelper => sinkHelper.m_ClickDelegate, value); }
		}

		public event _DDIntenChartEvents_DblClickEventHandler DblClick
		{
			add { Add(sinkHelper => sinkHelper.m_DblClickDelegate = value); }
			remove { Remove(sinkHelper => sinkHelper.m_DblClickDelegate, value); }
		}

		public event _DDIntenChartEvents_KeyDownEventHandler KeyDown
		{
			add { Add(sinkHelper => sinkHelper.m_KeyDownDelegate = value); }
			remove { Remove(sinkHelper => sinkHelper.m_KeyDownDelegate, value); }
		}

		public event _DDIntenChartEvents_KeyPressEventHandler KeyPress
		{
			add { Add(sinkHelper => sinkHelper.m_KeyPressDelegate = value); }
			remove { Remove(sinkHelper => sinkHelper.m_KeyPressDelegate, value); }
		}

		public event _DDIntenChartEvents_KeyUpEventHandler KeyUp
		{
			add { Add(sinkHelper => sinkHelper.m_KeyUpDelegate = value); }
			remove { Remove(sinkHelper => sinkHelper.m_KeyUpDelegate, value); }
		}

		public event _DDIntenChartEvents_MouseDownEventHandler MouseDown
		{
			add { Add(sinkHelper => sinkHelper.m_MouseDownDelegate = value); }
			remove { Remove(sinkHelper => sinkHelper.m_MouseDownDelegate, value); }
		}

		public event _DDIntenChartEvents_MouseMoveEventHandler MouseMove
		{
			add { Add(sinkHelper => sinkHelper.m_MouseMoveDelegate = value); }
			remove { Remove(sinkHelper => sinkHelper.m_MouseMoveDelegate, value); }
		}

		public event _DDIntenChartEvents_MouseUpEventHandler MouseUp
		{
			add { Add(sinkHelper => sinkHelper.m_MouseUpDelegate = value); }
			remove { Remove(sinkHelper => sinkHelper.m_MouseUpDelegate, value); }
		}

		public event _DDIntenChartEvents_ReadyStateChangeEventHandler ReadyStateChange
		{
			add { Add(sinkHelper => sinkHelper.m_ReadyStateChangeDelegate = value); }
			remove { Remove(sinkHelper => sinkHelper.m_ReadyStateChangeDelegate, value); }
		}

		/// <summary>
		/// Unadvises every helper still listed, releases the connection point and leaves the
		/// provider unconnected. A finalizer never throws, so a failure here is dropped.
		/// </summary>
		~_DDIntenChartEvents_EventProvider()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_DDIntenChartEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
				Monitor.Exit(this);
			}
		}

		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
