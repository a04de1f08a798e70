/*
 * STAND-IN for the native graph control's connection point, which is not on this machine: one
 * object that is both the connection point container and the connection point of one events
 * interface. It answers only that interface's IID, accepts only sinks that implement it, hands out
 * a new cookie for each Advise and can fire an event at every advised sink. It draws and connects
 * nothing else.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DBGRAPHLib.Stubs
{
    public class ConnectionPointStandIn : IConnectionPointContainer, IConnectionPoint
    {
        // The HRESULTs a connection point returns: no such connection (or point), and a sink that
        // lacks the events interface.
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        readonly Type eventsInterface;
        readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        int lastCookie;

        public ConnectionPointStandIn(Type eventsInterface)
        {
            this.eventsInterface = eventsInterface;
        }

        /// <summary>The advised sinks by cookie, as they are now.</summary>
        public IDictionary<int, object> Advised
        {
            get { lock (sinks) return new Dictionary<int, object>(sinks); }
        }

        /// <summary>
        /// Calls the named event method of the events interface on every advised sink, in the order
        /// they were advised, and returns the arguments as the sinks left them (ref parameters).
        /// </summary>
        public object[] Fire(string eventName, params object[] args)
        {
            MethodInfo method = eventsInterface.GetMethod(eventName);
            foreach (object sink in Advised.Values)
                method.Invoke(sink, args);
            return args;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != eventsInterface.GUID)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!eventsInterface.IsInstanceOfType(pUnkSink))
                throw new COMException("The sink does not implement " + eventsInterface.Name, CONNECT_E_CANNOTCONNECT);
            lock (sinks)
            {
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                if (!sinks.Remove(dwCookie))
                    throw new COMException("No connection with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        // The members below are not called by the project's code.
        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
