/*
 * Lets .NET code subscribe to the XY graph control's events through its COM connection point
 * container. Each add_ method finds the connection point on first use, advises a new sink helper
 * that carries only the given handler, and keeps that helper, with its cookie, in a shared list.
 * Each remove_ method unadvises the first helper holding an equal handler and drops it from the
 * list. When the last helper goes, the connection point is released and the list discarded, so the
 * next add runs Init again. Every add and remove locks the provider instance, which keeps the
 * list, the cookies and the connection point in step.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace DBGRAPHLib
{
    internal sealed partial class _DDXYGraphEvents_EventProvider : DBGRAPHLib._DDXYGraphEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor; Init reads it each time it has to look the connection point
        /// up again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Live sink helpers, each already advised. Null before the first add and again after the
        /// last remove. Every entry holds the cookie needed to unadvise it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means nothing is subscribed. Init sets it together with the list, and the last
        /// remove clears it together with the list. Add methods test this field and remove methods
        /// test the list.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Identifier of the outgoing event interface that the container is asked for.
            System.Guid g = typeof(_DDXYGraphEvents).GUID;
            // A failing HRESULT comes back as an exception here, before either field is assigned.
            // The add that called Init then fails with the provider still empty, and the next add
            // tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            // The list is created only here, so a subscription made after a full teardown starts
            // from an empty list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call makes a separate COM subscription, even for a handler already added. Adding
        /// the same delegate twice gives two helpers and two cookies.
        /// </summary>
        public void add_Click(_DDXYGraphEvents_ClickEventHandler h)
        {
            // Locking this provider serializes all add and remove methods, because they share the
            // list and the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Runs on the very first subscription and again on the first one after the last
                // handler was removed.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // One helper per handler, so each handler has its own sink object and its own
                // cookie.
                _DDXYGraphEvents_SinkHelper helper = new _DDXYGraphEvents_SinkHelper();
                // Advise comes before the helper is stored. If Advise throws, nothing is added,
                // and the list keeps matching what the source has accepted.
                // The cookie stays on the helper because it is the only key that remove can later
                // pass to Unadvise.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ClickDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Runs even when Init or Advise throws, so a failed subscription never leaves the
                // provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes only the first helper whose Click handler equals h. A handler that was never
        /// added, or a call before any add, changes nothing.
        /// </summary>
        public void remove_Click(_DDXYGraphEvents_ClickEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null when nothing was ever subscribed or after the last handler was removed, so
                // removing then is a no-op.
                if ((m_aEventSinkHelpers != null))
                {
                    // The count is read once before the loop. This holds because the loop always
                    // breaks right after a RemoveAt, so it never reads the shifted list.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _DDXYGraphEvents_SinkHelper helper = ((_DDXYGraphEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // Helpers made for other events have a null Click field and are
                            // skipped. Delegate equality compares target and method, so a freshly
                            // built delegate to the same method on the same object still matches.
                            if (((helper.m_ClickDelegate != null) 
                                        && helper.m_ClickDelegate.Equals(h)))
                            {
                                // The helper leaves the list before Unadvise runs. If Unadvise
                                // throws, the helper is already gone from the list, and the lock
                                // is still released by the finally block.
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // helperCount is the size before removal, so a value above 1 means
                                // other helpers remain. For example, with 3 helpers the count is
                                // 3, the loop breaks, and the connection point stays open.
                                if ((1 < helperCount))
                                {
                                    break;
                                }
                                // Reached only when the removed helper was the only one
                                // (helperCount 1). It drops this runtime's reference to the
                                // connection point.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // With both fields null, the next add runs Init again and any
                                // further remove returns at once.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            helperIndex = (helperIndex + 1);
                        }
                        while ((helperIndex < helperCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Shares the connection point and the list with all other events, so subscribing DblClick
        /// after Click reuses what Click set up.
        /// </summary>
        public void add_DblClick(_DDXYGraphEvents_DblClickEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Skipped if any other event already holds a subscription, because the connection
                // point is then already set.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DDXYGraphEvents_SinkHelper helper = new _DDXYGraphEvents_SinkHelper();
                // Each Advise registers one more sink with the control, so n added handlers mean n
                // sinks that each receive every event.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_DblClickDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on the DblClick field only. A helper made by add_Click never matches here, even
        /// if it wraps the same method.
        /// </summary>
        public void remove_DblClick(_DDXYGraphEvents_DblClickEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _DDXYGraphEvents_SinkHelper helper = ((_DDXYGraphEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // For example, with the list [Click helper, DblClick helper], index 0
                            // has a null DblClick field and is skipped. Index 1 matches and is
                            // removed, and helperCount 2 takes the early break, so the Click
                            // subscription keeps working.
                            if (((helper.m_DblClickDelegate != null) 
                                        && helper.m_DblClickDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < helperCount))
                                {
                                    break;
                                }
                                // Runs only after the sole helper in the list was unadvised,
                                // whichever event it belonged to.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            helperIndex = (helperIndex + 1);
                        }
                        while ((helperIndex < helperCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Locks, initializes on demand and advises exactly as the other add methods do, but fills
        /// only the KeyDown field of the new helper.
        /// </summary>
        public void add_KeyDown(_DDXYGraphEvents_KeyDownEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DDXYGraphEvents_SinkHelper helper = new _DDXYGraphEvents_SinkHelper();
                // The cookie is chosen by the control and goes straight into the helper.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_KeyDownDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// When two helpers hold equal KeyDown handlers, one call removes only the earlier one, so
        /// two calls are needed to drop both.
        /// </summary>
        public void remove_KeyDown(_DDXYGraphEvents_KeyDownEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _DDXYGraphEvents_SinkHelper helper = ((_DDXYGraphEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            if (((helper.m_KeyDownDelegate != null) 
                                        && helper.m_KeyDownDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Count 2 with one match leaves 1 helper, so the early break keeps
                                // the connection point for the remaining subscriber.
                                if ((1 < helperCount))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            helperIndex = (helperIndex + 1);
                        }
                        while ((helperIndex < helperCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// KeyPress handlers get their own helper, so they can be added and removed apart from
        /// KeyDown and KeyUp handlers.
        /// </summary>
        public void add_KeyPress(_DDXYGraphEvents_KeyPressEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // The helper's other delegate fields stay unset; only the KeyPress field is
                // assigned below.
                _DDXYGraphEvents_SinkHelper helper = new _DDXYGraphEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_KeyPressDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// No-op when the list is null, when it is empty, or when no helper holds an equal KeyPress
        /// handler.
        /// </summary>
        public void remove_KeyPress(_DDXYGraphEvents_KeyPressEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _DDXYGraphEvents_SinkHelper helper = ((_DDXYGraphEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            if (((helper.m_KeyPressDelegate != null) 
                                        && helper.m_KeyPressDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // Unadvise uses the removed helper's own cookie, so the other
                                // sinks on the same connection point stay registered.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < helperCount))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            helperIndex = (helperIndex + 1);
                        }
                        while ((helperIndex < helperCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same subscribe steps as the other add methods, with the handler stored in the KeyUp
        /// field.
        /// </summary>
        public void add_KeyUp(_DDXYGraphEvents_KeyUpEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DDXYGraphEvents_SinkHelper helper = new _DDXYGraphEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_KeyUpDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The do-while runs only when the count is positive. An empty but non-null list skips the
        /// loop entirely.
        /// </summary>
        public void remove_KeyUp(_DDXYGraphEvents_KeyUpEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _DDXYGraphEvents_SinkHelper helper = ((_DDXYGraphEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // A null KeyUp field marks a helper made for another event. Checking
                            // it first keeps Equals from being called on a null reference.
                            if (((helper.m_KeyUpDelegate != null) 
                                        && helper.m_KeyUpDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < helperCount))
                                {
                                    break;
                                }
                                // Releasing here means a later add cannot reuse this reference.
                                // That is why the field is set to null next, so the null check in
                                // add triggers a fresh lookup.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            helperIndex = (helperIndex + 1);
                        }
                        while ((helperIndex < helperCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the handler in the MouseDown field. The mouse events each use their own helper,
        /// like the key events.
        /// </summary>
        public void add_MouseDown(_DDXYGraphEvents_MouseDownEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DDXYGraphEvents_SinkHelper helper = new _DDXYGraphEvents_SinkHelper();
                // Advise runs under the lock, so two threads adding at once cannot both see a null
                // connection point and run Init twice.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_MouseDownDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The search runs from index 0 upward, so the oldest matching MouseDown subscription is
        /// removed first.
        /// </summary>
        public void remove_MouseDown(_DDXYGraphEvents_MouseDownEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _DDXYGraphEvents_SinkHelper helper = ((_DDXYGraphEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            if (((helper.m_MouseDownDelegate != null) 
                                        && helper.m_MouseDownDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // By the time this runs the helper is no longer in the list, so a
                                // later remove with the same handler looks for the next equal one.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < helperCount))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            helperIndex = (helperIndex + 1);
                        }
                        while ((helperIndex < helperCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Every MouseMove subscription adds one more sink that the control calls on each event it
        /// raises.
        /// </summary>
        public void add_MouseMove(_DDXYGraphEvents_MouseMoveEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DDXYGraphEvents_SinkHelper helper = new _DDXYGraphEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_MouseMoveDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same search and teardown as the other remove methods, matching on the MouseMove field.
        /// </summary>
        public void remove_MouseMove(_DDXYGraphEvents_MouseMoveEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _DDXYGraphEvents_SinkHelper helper = ((_DDXYGraphEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // For example, with one MouseMove helper and nothing else, the match
                            // gives helperCount 1. The early break is skipped, and the connection
                            // point is released and cleared.
                            if (((helper.m_MouseMoveDelegate != null) 
                                        && helper.m_MouseMoveDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < helperCount))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            helperIndex = (helperIndex + 1);
                        }
                        while ((helperIndex < helperCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stores the handler in the MouseUp field of a newly advised helper.
        /// </summary>
        public void add_MouseUp(_DDXYGraphEvents_MouseUpEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DDXYGraphEvents_SinkHelper helper = new _DDXYGraphEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_MouseUpDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on the MouseUp field and leaves helpers of every other event untouched.
        /// </summary>
        public void remove_MouseUp(_DDXYGraphEvents_MouseUpEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _DDXYGraphEvents_SinkHelper helper = ((_DDXYGraphEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            if (((helper.m_MouseUpDelegate != null) 
                                        && helper.m_MouseUpDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < helperCount))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // After this the provider is back in its starting state, as right
                                // after construction, holding only the container.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            helperIndex = (helperIndex + 1);
                        }
                        while ((helperIndex < helperCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// ReadyStateChange uses the same connection point as the input events, so it is advised
        /// through the same Init and list.
        /// </summary>
        public void add_ReadyStateChange(_DDXYGraphEvents_ReadyStateChangeEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _DDXYGraphEvents_SinkHelper helper = new _DDXYGraphEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_ReadyStateChangeDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first helper whose ReadyStateChange handler equals h, and tears down the
        /// connection point only if that helper was the last one.
        /// </summary>
        public void remove_ReadyStateChange(_DDXYGraphEvents_ReadyStateChangeEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int helperIndex = 0;
                    if ((0 < helperCount))
                    {
                        do
                        {
                            _DDXYGraphEvents_SinkHelper helper = ((_DDXYGraphEvents_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            if (((helper.m_ReadyStateChangeDelegate != null) 
                                        && helper.m_ReadyStateChangeDelegate.Equals(h)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 < helperCount))
                                {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // The loop advances only when there is no match, because every match
                            // ends the loop with a break.
                            helperIndex = (helperIndex + 1);
                        }
                        while ((helperIndex < helperCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public _DDXYGraphEvents_EventProvider(object container)
        {
            // The cast throws at construction if the object is not a connection point container,
            // before any event can be added.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        /// <summary>
        /// Suppresses finalization after running Finalize directly, so the runtime does not run it
        /// a second time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
