/*
 * STAND-IN for the ActiveX activation that Mono's AxHost leaves out. On Windows, AxHost creates
 * the control from the wrapper's CLSID, AttachInterfaces stores GetOcx()'s result in the
 * wrapper's ocx field, CreateSink makes the event multicaster and ConnectionPointCookie advises it
 * on the control's connection point. Attach does those steps with a control stand-in given to it;
 * it reaches the wrapper's private members by reflection, as it stands in for the runtime.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace DBGRAPHLib.Stubs
{
    public static class AxHostActivationStandIn
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Attaches the control to an AxDXYGraph or AxDIntenGraph and returns the cookie of the
        /// event multicaster on the control's connection point.
        /// </summary>
        public static int Attach(AxHost wrapper, object control)
        {
            Type type = wrapper.GetType();
            type.GetField("ocx", Private).SetValue(wrapper, control);
            // CreateSink makes the multicaster, then drops the NotImplementedException of Mono's
            // ConnectionPointCookie.
            typeof(AxHost).GetMethod("CreateSink", Private).Invoke(wrapper, null);
            object multicaster = type.GetField("eventMulticaster", Private).GetValue(wrapper);
            Guid events = multicaster.GetType().GetInterfaces()[0].GUID;
            IConnectionPoint connectionPoint;
            ((IConnectionPointContainer)control).FindConnectionPoint(ref events, out connectionPoint);
            int cookie;
            connectionPoint.Advise(multicaster, out cookie);
            return cookie;
        }
    }
}
