/*
 * Connects .NET handlers to the graph control's COM connection point by giving each handler its
 * own sink object. The first add finds the connection point through the container passed to the
 * constructor. Every add then creates a sink helper, calls Advise on it, stores the cookie it gets
 * back and keeps the helper in a list. A remove finds the first helper holding an equal delegate,
 * takes it off the list and calls Unadvise with its cookie. Removing the last helper of any event
 * type releases the connection point, so the next add starts over. All adds and removes share one
 * lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace DBGRAPHLib
{

	#region Event handling helper classes

	#region _DDGraphEvents_EventProvider

	/// <summary>
	/// Handles subscribing and unsubscribing to connection point events for the DDGraph control
	/// </summary>
	internal sealed partial class _DDGraphEvents_EventProvider : _DDGraphEvents_Event, System.IDisposable 
	{
		/// <summary>
		///  Initializes an instance of the _DDGraphEvents_EventProvider class. This is the entry point for 
		///  the main custom class that manages event subscribing and unsubscribing.
		///  <param name="ConnectionPointContainer">A valid ConnectionPoint</param>
		/// </summary>
		public _DDGraphEvents_EventProvider(Object ConnectionPointContainer)
		{
			// The container must implement IConnectionPointContainer, or this cast throws
			// InvalidCastException. The object is only stored here, and no connection point is
			// looked up until the first add.
			m_ConnectionPointContainer =(ComTypes.IConnectionPointContainer) ConnectionPointContainer;
		}
		/// <summary>
		/// This function handles subscribing to connection point events
		///  This members are initialized when a client subscribes to a connection point event.
		/// </summary>
		private void Init()
		{
			// Runs only while m_ConnectionPoint is null, either before the first subscription or
			// after the last one has been removed, and always under the caller's lock.
			ComTypes.IConnectionPoint tempConnectionPoint = null;
			// The interface ID of the outgoing event interface that the control's container is
			// asked for.
			Guid guid = typeof(_DDGraphEvents).GUID;
			// If the container has no connection point for this ID, the COM failure surfaces as an
			// exception. m_ConnectionPoint then stays null, the lock is still released by the
			// caller's finally, and the next add tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref guid,  out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			
			// A fresh list is safe to create here because Init only runs when no connection is
			// live. The remove methods null this list and the connection point together, so the
			// two fields are set or cleared as a pair.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#region Event add-remove members 

		/// <summary>
		/// This function adds a eventhandler to a  connection point event
		/// <param name="value"></param>
		/// </summary>
		public void add_Click(_DDGraphEvents_ClickEventHandler value)
		{
			// Every add and remove method locks this same instance, so lazy setup, list changes
			// and the release in the remove methods never interleave between threads. The finally
			// block frees the lock even when Init or Advise throws.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Lazy setup happens on the first subscription of any event type, or on the first
				// one after the list was emptied and released.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// Each handler gets a separate sink and a separate Advise, so N subscriptions mean
				// N connections with N cookies. For example, two Click handlers produce two
				// helpers, each with its own cookie.
				_DDGraphEvents_SinkHelper _SinkHelper = new _DDGraphEvents_SinkHelper();
				// The cookie is written straight into the helper, so the remove methods can
				// Unadvise exactly this connection. If Advise throws, the helper is never added to
				// the list.
				m_ConnectionPoint.Advise(_SinkHelper, out _SinkHelper.m_dwCookie); 
				// Only the Click field is set, so this helper forwards nothing but Click, and the
				// remove methods for other events skip it.
				_SinkHelper.m_ClickDelegate = value;
				// The list keeps subscription order, and the remove methods scan it from the
				// front.
				this.m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		///  This function removed a eventhandler to the Connection point event collection
		/// <param name="value"></param>
		/// </summary>
		public void remove_Click(_DDGraphEvents_ClickEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null list means nothing is subscribed. A handler that was never added also
				// falls through the loop, and state is left unchanged.
				if (m_aEventSinkHelpers != null)
				{
					// The count is captured once. That is enough because the loop breaks right
					// after RemoveAt, so the shortened list is never indexed with the old length.
					int len     = m_aEventSinkHelpers.Count;
					for (int  i = 0; i < len; i++)
					{
						_DDGraphEvents_SinkHelper tempSinkHelper = (_DDGraphEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Helpers created for other event types leave this field null and are
						// skipped.
						if (tempSinkHelper.m_ClickDelegate != null)
						{	
							// Delegate equality compares target and method. Only the first match
							// is removed, so adding handler A twice and removing it once leaves
							// the second helper connected.
							if (tempSinkHelper.m_ClickDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								// Unadvise with this helper's own cookie ends only its connection.
								// Other helpers on the same connection point keep receiving
								// events.
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
										
								// A count of one means this was the only helper of any event type.
								// With Click and MouseMove both subscribed, the count is 2, so
								// removing Click keeps the connection point alive.
								if (len == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);//(Marshal.ReleaseComObject).->Decrements the reference  count for
									// an inputted IUnknown pointer that is exposed through a run time callable wrapper(RCW)
									m_ConnectionPoint = null;
									// Clearing both fields returns the provider to its state
									// before any subscription, so the next add runs Init again.
									m_aEventSinkHelpers = null;
								}
								// Stops after the single match. Continuing would also read past
								// the end, because len is stale after RemoveAt.
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		///  This function adds a eventhandler to a  connection point event.  
		/// <param name="value"></param>
		/// </summary>
		public void add_DblClick(_DDGraphEvents_DblClickEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The shared connection point serves every event type, so a DblClick add after a
				// Click add skips Init.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDGraphEvents_SinkHelper _SinkHelper = new _DDGraphEvents_SinkHelper();
				m_ConnectionPoint.Advise(_SinkHelper, out _SinkHelper.m_dwCookie); 
				// Only the DblClick field is set, so this sink reacts to no other notification.
				_SinkHelper.m_DblClickDelegate = value;
				this.m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// This function removed a eventhandler to the Connection point event collection.  
		///  <param name="value"></param>
		/// </summary>
		public void remove_DblClick(_DDGraphEvents_DblClickEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int len     = m_aEventSinkHelpers.Count;
					for (int  i = 0; i < len; i++)
					{
						_DDGraphEvents_SinkHelper tempSinkHelper = (_DDGraphEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (tempSinkHelper.m_DblClickDelegate != null)
						{	
							// The first helper with an equal DblClick delegate is detached. Any
							// duplicates need further calls.
							if (tempSinkHelper.m_DblClickDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
										
								// The connection is released only when the list held nothing but
								// this helper, whatever event types the others served.
								if (len == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint); //(Marshal.ReleaseComObject).->Decrements the reference  count for
									// an inputted IUnknown pointer that is exposed through a run time callable wrapper(RCW)
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// This function adds a eventhandler to a  connection point event. 
		///<param name="value"></param>
		/// </summary>
		public void add_KeyDown(_DDGraphEvents_KeyDownEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDGraphEvents_SinkHelper _SinkHelper = new _DDGraphEvents_SinkHelper();
				// The cookie goes into the new helper so remove_KeyDown can end exactly this
				// subscription.
				m_ConnectionPoint.Advise(_SinkHelper, out _SinkHelper.m_dwCookie);
				// This helper serves only key-down notifications. A handler used for KeyUp as well
				// needs a separate add_KeyUp.
				_SinkHelper.m_KeyDownDelegate = value;
				this.m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// This function removed a eventhandler to the Connection point event collection.
		/// <param name="value"></param>
		/// </summary>
		public void remove_KeyDown(_DDGraphEvents_KeyDownEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int len     = m_aEventSinkHelpers.Count;
					for (int  i = 0; i < len; i++)
					{
						_DDGraphEvents_SinkHelper tempSinkHelper = (_DDGraphEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (tempSinkHelper.m_KeyDownDelegate != null)
						{	
							// Handlers are matched by delegate equality, not by reference to a
							// helper, so passing the same delegate that was added is enough.
							if (tempSinkHelper.m_KeyDownDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
										
								if (len == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);//(Marshal.ReleaseComObject).->Decrements the reference  count for
									// an inputted IUnknown pointer that is exposed through a run time callable wrapper(RCW)
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}

						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// This function adds a eventhandler to a  connection point event.  
		///<param name="value"></param>
		/// </summary>
		public void add_KeyPress(_DDGraphEvents_KeyPressEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDGraphEvents_SinkHelper _SinkHelper = new _DDGraphEvents_SinkHelper();
				// If Advise fails, the exception leaves the list unchanged and the lock is
				// released in finally.
				m_ConnectionPoint.Advise(_SinkHelper, out _SinkHelper.m_dwCookie); 
				_SinkHelper.m_KeyPressDelegate = value;
				this.m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// This function removed a eventhandler to the Connection point event collection
		///  <param name="value"></param>
		/// </summary>
		public void remove_KeyPress(_DDGraphEvents_KeyPressEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int len     = m_aEventSinkHelpers.Count;
					for (int  i = 0; i < len; i++)
					{
						_DDGraphEvents_SinkHelper tempSinkHelper = (_DDGraphEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (tempSinkHelper.m_KeyPressDelegate != null)
						{	
							// Only key-press helpers are compared. A KeyDown or KeyUp helper
							// holding the same method is not affected.
							if (tempSinkHelper.m_KeyPressDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
										
								if (len == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint); //(Marshal.ReleaseComObject).->Decrements the reference  count for
									// an inputted IUnknown pointer that is exposed through a run time callable wrapper(RCW)
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}

						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		///  This function adds a eventhandler to a  connection point event.  
		///  <param name="value"></param>
		/// </summary>
		public void add_KeyUp(_DDGraphEvents_KeyUpEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDGraphEvents_SinkHelper _SinkHelper = new _DDGraphEvents_SinkHelper();
				// Adding the same KeyUp handler again creates a second connection, and that
				// handler then runs twice per key release.
				m_ConnectionPoint.Advise(_SinkHelper, out _SinkHelper.m_dwCookie); 
				_SinkHelper.m_KeyUpDelegate = value;
				this.m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// This function removed a eventhandler to the Connection point event collection 
		/// <param name="value"></param>
		/// </summary>
		public void remove_KeyUp(_DDGraphEvents_KeyUpEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int len     = m_aEventSinkHelpers.Count;
					for (int  i = 0; i < len; i++)
					{
						_DDGraphEvents_SinkHelper tempSinkHelper = (_DDGraphEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (tempSinkHelper.m_KeyUpDelegate != null)
						{	
							if (tempSinkHelper.m_KeyUpDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
										
								// Releasing here drops the wrapper's reference to the connection
								// point. Any later add looks it up again through the stored
								// container.
								if (len == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint); //(Marshal.ReleaseComObject).->Decrements the reference  count for
									// an inputted IUnknown pointer that is exposed through a run time callable wrapper(RCW)
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}

						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// This function adds a eventhandler to a  connection point event.
		///<param name="value"></param>
		/// </summary>
		public void add_MouseDown(_DDGraphEvents_MouseDownEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDGraphEvents_SinkHelper _SinkHelper = new _DDGraphEvents_SinkHelper();
				// Each mouse event type gets its own helper, even when one method handles several
				// of them.
				m_ConnectionPoint.Advise(_SinkHelper, out _SinkHelper.m_dwCookie); 
				_SinkHelper.m_MouseDownDelegate = value;
				this.m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// This function removed a eventhandler to the Connection point event collection 
		/// <param name="value"></param>
		/// </summary>
		public void remove_MouseDown(_DDGraphEvents_MouseDownEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int len     = m_aEventSinkHelpers.Count;
					for (int  i = 0; i < len; i++)
					{
						_DDGraphEvents_SinkHelper tempSinkHelper = (_DDGraphEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (tempSinkHelper.m_MouseDownDelegate != null)
						{	
							// The first matching MouseDown helper is removed, and the list shifts
							// down by one.
							if (tempSinkHelper.m_MouseDownDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
										
								if (len == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint); //(Marshal.ReleaseComObject).->Decrements the reference  count for
									// an inputted IUnknown pointer that is exposed through a run time callable wrapper(RCW)
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}

						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// This function adds a eventhandler to a  connection point event. 
		///<param name="value"></param>
		/// </summary>
		public void add_MouseMove(_DDGraphEvents_MouseMoveEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDGraphEvents_SinkHelper _SinkHelper = new _DDGraphEvents_SinkHelper();
				// Move notifications can be frequent. Every subscribed MouseMove handler has its
				// own connection and is called once per notification.
				m_ConnectionPoint.Advise(_SinkHelper, out _SinkHelper.m_dwCookie); 
				_SinkHelper.m_MouseMoveDelegate = value;
				this.m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// This function removed a eventhandler to the Connection point event collection 
		///  <param name="value"></param>
		/// </summary>
		public void remove_MouseMove(_DDGraphEvents_MouseMoveEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int len     = m_aEventSinkHelpers.Count;
					for (int  i = 0; i < len; i++)
					{
						_DDGraphEvents_SinkHelper tempSinkHelper = (_DDGraphEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (tempSinkHelper.m_MouseMoveDelegate != null)
						{	
							// A null or unknown handler matches nothing here, and the
							// subscriptions are left untouched.
							if (tempSinkHelper.m_MouseMoveDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
										
								if (len == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint); //(Marshal.ReleaseComObject).->Decrements the reference  count for
									// an inputted IUnknown pointer that is exposed through a run time callable wrapper(RCW)
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// This function adds a eventhandler to a  connection point event. 
		///<param name="value"></param>
		/// </summary>
		public void add_MouseUp(_DDGraphEvents_MouseUpEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDGraphEvents_SinkHelper _SinkHelper = new _DDGraphEvents_SinkHelper();
				m_ConnectionPoint.Advise(_SinkHelper, out _SinkHelper.m_dwCookie); 
				// The MouseUp delegate is stored after Advise returns, in the same order as for
				// the other event types.
				_SinkHelper.m_MouseUpDelegate = value;
				this.m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// This function removed a eventhandler to the Connection point event collection
		/// <param name="value"></param>
		/// </summary>
		public void remove_MouseUp(_DDGraphEvents_MouseUpEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int len     = m_aEventSinkHelpers.Count;
					for (int  i = 0; i < len; i++)
					{
						_DDGraphEvents_SinkHelper tempSinkHelper = (_DDGraphEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (tempSinkHelper.m_MouseUpDelegate != null)
						{	
							if (tempSinkHelper.m_MouseUpDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
										
								// When the last helper goes, the list is dropped too. A later
								// remove then finds it null and returns at once.
								if (len == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint); //(Marshal.ReleaseComObject).->Decrements the reference  count for
									// an inputted IUnknown pointer that is exposed through a run time callable wrapper(RCW)
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}

						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// This function adds a eventhandler to a  connection point event. 
		///<param name="value"></param>
		/// </summary>
		public void add_ReadyStateChange(_DDGraphEvents_ReadyStateChangeEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_DDGraphEvents_SinkHelper _SinkHelper = new _DDGraphEvents_SinkHelper();
				// Ready-state notifications use the same shared connection point and per-handler
				// cookie as the input events.
				m_ConnectionPoint.Advise(_SinkHelper, out _SinkHelper.m_dwCookie); 
				_SinkHelper.m_ReadyStateChangeDelegate = value;
				this.m_aEventSinkHelpers.Add(_SinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// This function removed a eventhandler to the Connection point event collection	
		/// <param name="value"></param>
		/// </summary>
		public void remove_ReadyStateChange(_DDGraphEvents_ReadyStateChangeEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int len     = m_aEventSinkHelpers.Count;
					for (int  i = 0; i < len; i++)
					{
						_DDGraphEvents_SinkHelper tempSinkHelper = (_DDGraphEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (tempSinkHelper.m_ReadyStateChangeDelegate != null)
						{	
							if (tempSinkHelper.m_ReadyStateChangeDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
										
								// The connection point is released only after this helper's
								// Unadvise has completed.
								if (len == 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint); //(Marshal.ReleaseComObject).->Decrements the reference  count for
									// an inputted IUnknown pointer that is exposed through a run time callable wrapper(RCW)
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}

						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		#endregion
		public void Dispose() 
		{ 
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// Keeps the garbage collector from also running finalization for this object after
			// Dispose.
			System.GC.SuppressFinalize(this);
		}

		#region Event subscribing helpers 

		/// <summary>
		///  This has information about the connection points supported by ddgraph control
		/// </summary>
		ComTypes.IConnectionPointContainer m_ConnectionPointContainer = null;

		/// <summary>
		///  Contains a collection of  connetion point event handlers
		/// </summary>
		System.Collections.ArrayList m_aEventSinkHelpers = null;

		/// <summary>
		/// Thgis  object contain information about the ConnectionPoint
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

		#endregion

	}
	#endregion

	#endregion
}
