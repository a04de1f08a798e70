using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using DBGRAPHLib.Stubs;
using Xunit;

namespace DBGRAPHLib.Tests
{
    // Each provider starts as the runtime starts it: named by the ComEventInterface attribute of a
    // class's _Event interface and created with the control object; handlers are then added and
    // removed through that _Event interface.
    public class EventProviderTests
    {
        // The _Event interface and its events interface.
        public static readonly TheoryData<Type, Type> Providers = new TheoryData<Type, Type>
        {
            { typeof(_DDGraphEvents_Event), typeof(_DDGraphEvents) },
            { typeof(_DDXYGraphEvents_Event), typeof(_DDXYGraphEvents) },
            { typeof(_DDIntenGraphEvents_Event), typeof(_DDIntenGraphEvents) },
            { typeof(_DDChartEvents_Event), typeof(_DDChartEvents) },
            { typeof(_DDIntenChartEvents_Event), typeof(_DDIntenChartEvents) },
        };

        static object Start(Type eventInterface, object control)
        {
            // Single throws unless the interface carries exactly one ComEventInterfaceAttribute;
            // its EventProvider type is then constructed with the control as its one argument.
            var attribute = (ComEventInterfaceAttribute)eventInterface
                .GetCustomAttributes(typeof(ComEventInterfaceAttribute), false).Single();
            return Activator.CreateInstance(attribute.EventProvider, control);
        }

        static void Add(Type eventInterface, object provider, string eventName, Recorder recorder)
        {
            EventInfo info = eventInterface.GetEvent(eventName);
            Call(info.GetAddMethod(), provider, recorder.For(info.EventHandlerType, eventName));
        }

        /// <summary>
        /// The delegate is built afresh, but delegates with the same target and method are equal.
        /// So one from the recorder that was added removes that handler, and one from a new
        /// recorder matches nothing.
        /// </summary>
        static void Remove(Type eventInterface, object provider, string eventName, Recorder recorder)
        {
            EventInfo info = eventInterface.GetEvent(eventName);
            Call(info.GetRemoveMethod(), provider, recorder.For(info.EventHandlerType, eventName));
        }

        static void Call(MethodInfo accessor, object provider, Delegate handler)
        {
            try
            {
                accessor.Invoke(provider, new object[] { handler });
            }
            catch (TargetInvocationException e)
            {
                // Invoke wraps whatever the accessor throws in TargetInvocationException;
                // rethrowing the inner exception with its stack lets Assert.Throws see the
                // COMException or ArgumentException itself.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void AddedHandlerReceivesTheFiredEventWithItsArguments(Type eventInterface, Type events)
        {
            var control = new ConnectionPointStandIn(events);
            object provider = Start(eventInterface, control);
            var recorder = new Recorder();
            Add(eventInterface, provider, "KeyDown", recorder);
            Add(eventInterface, provider, "MouseUp", recorder);

            object[] keyDown = control.Fire("KeyDown", (short)65, (short)1);
            control.Fire("MouseUp", (short)1, (short)0, 5, 6);
            // Both sinks receive Click too, but their click delegates are null, so nothing is
            // logged for it.
            control.Fire("Click");

            Assert.Equal(new[] { "KeyDown 65 1", "MouseUp 1 0 5 6" }, recorder.Log);
            // The recorder's KeyDown sets the code to 13, and that value reaches the argument
            // array Fire returns.
            Assert.Equal((short)13, keyDown[0]);
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void AddFailsOnAControlWithoutItsEventsInterface(Type eventInterface, Type events)
        {
            // Any events interface other than the provider's own will do, so the _DDGraphEvents
            // case takes the XY one.
            Type otherEvents = events == typeof(_DDGraphEvents) ? typeof(_DDXYGraphEvents) : typeof(_DDGraphEvents);
            object provider = Start(eventInterface, new ConnectionPointStandIn(otherEvents));
            var e = Assert.Throws<COMException>(() => Add(eventInterface, provider, "Click", new Recorder()));
            Assert.Equal(unchecked((int)0x80040200), e.ErrorCode);
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void EachHandlerHasItsOwnSinkUntilItIsRemoved(Type eventInterface, Type events)
        {
            var control = new ConnectionPointStandIn(events);
            object provider = Start(eventInterface, control);
            Recorder first = new Recorder(), second = new Recorder();
            Add(eventInterface, provider, "Click", first);
            Add(eventInterface, provider, "Click", second);

            var advised = control.Advised;
            Assert.Equal(2, advised.Count);
            foreach (var pair in advised)
                Assert.Equal(pair.Key, (int)((dynamic)pair.Value).m_dwCookie);

            // A new recorder's delegate was never added, so this removal leaves every sink
            // advised.
            Remove(eventInterface, provider, "Click", new Recorder());
            Assert.Equal(advised.Keys, control.Advised.Keys);

            Remove(eventInterface, provider, "Click", first);
            control.Fire("Click");
            Assert.Empty(first.Log);
            // With first removed, Click reaches only second's sink.
            Assert.Equal(new[] { "Click" }, second.Log);
            Assert.Single(control.Advised);

            // The last removal unadvises its sink, then releases the connection point, which
            // Mono's Marshal.ReleaseComObject refuses for a managed stand-in.
            Assert.Throws<ArgumentException>(() => Remove(eventInterface, provider, "Click", second));
            Assert.Empty(control.Advised);
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void DisposeUnadvisesEverySinkStillAdvised(Type eventInterface, Type events)
        {
            var control = new ConnectionPointStandIn(events);
            object provider = Start(eventInterface, control);
            Add(eventInterface, provider, "Click", new Recorder());
            Add(eventInterface, provider, "MouseMove", new Recorder());

            ((IDisposable)provider).Dispose();

            // Dispose leaves no sink advised, including those added for two different events.
            Assert.Empty(control.Advised);
        }
    }
}
