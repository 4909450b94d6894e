// STAND-IN: replaces the event side of the mail client's COM objects, which are the host of the
// three interop libraries and cannot run on this machine. It is a managed connection point
// container: the libraries' own event providers and sink helpers run against it unchanged.
// It is not a COM object, so Marshal.ReleaseComObject, which a provider calls when its last
// handler goes, refuses it: that call runs only against the real host.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public sealed class ConnectionPointHost : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, ConnectionPoint> _points = new Dictionary<Guid, ConnectionPoint>();
        private readonly Dictionary<Type, object> _providers = new Dictionary<Type, object>();

        /// <summary>
        /// The runtime's part of `+=` on a coclass: the provider that the _Event interface's
        /// ComEventInterface attribute names, made once with this host as its container.
        /// </summary>
        public TEvents Events<TEvents>() where TEvents : class
        {
            object provider;
            if (!_providers.TryGetValue(typeof(TEvents), out provider))
            {
                Type providerType = typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
                provider = Activator.CreateInstance(providerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
                _providers.Add(typeof(TEvents), provider);
            }
            return (TEvents)provider;
        }

        /// <summary>
        /// Fires one event: calls the method on every sink advised on the events interface's IID,
        /// through that interface, in the order they were advised.
        /// </summary>
        public void Fire(Type eventsInterface, string method, params object[] args)
        {
            MethodInfo call = eventsInterface.GetMethod(method);
            foreach (object sink in Sinks(eventsInterface).Values.ToArray())
            {
                call.Invoke(sink, args);
            }
        }

        /// <summary>The sinks advised on the events interface's IID, by cookie.</summary>
        public IDictionary<int, object> Sinks(Type eventsInterface)
        {
            ConnectionPoint point;
            return _points.TryGetValue(eventsInterface.GUID, out point) ? point.Sinks : new SortedDictionary<int, object>();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ConnectionPoint point;
            if (!_points.TryGetValue(riid, out point))
            {
                point = new ConnectionPoint();
                _points.Add(riid, point);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            internal readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
            private int _lastCookie;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++_lastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                {
                    throw new ArgumentException("No sink is advised with cookie " + dwCookie + ".");
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotSupportedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotSupportedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotSupportedException();
            }
        }
    }
}
