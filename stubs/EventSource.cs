// Stand-in for the COM server: what a component with events does, and what the runtime does for
// its .NET events. It finds the one connection point of its source interface, and creates the
// provider that the _Event interface's [ComEventInterface] names, once, with itself as the source.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TalreRio.Stubs
{
    public abstract class EventSource : IConnectionPointContainer, IDisposable
    {
        private readonly Dictionary<Type, object> providers = new Dictionary<Type, object>();
        private readonly ConnectionPoint point;

        protected EventSource(Type sourceInterface)
        {
            point = new ConnectionPoint(sourceInterface.GUID);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != point.Iid)
                throw new COMException("The component has no connection point for this interface.", ConnectionPoint.CONNECT_E_NOCONNECTION);
            ppCP = point.Wrap();
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        /// <summary>Standing for the runtime's release of the COM object: disposes its providers.</summary>
        public void Dispose()
        {
            foreach (IDisposable provider in providers.Values)
                provider.Dispose();
            providers.Clear();
        }

        protected TEvents Events<TEvents>()
        {
            object provider;
            if (!providers.TryGetValue(typeof(TEvents), out provider))
            {
                var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvents), typeof(ComEventInterfaceAttribute));
                provider = Activator.CreateInstance(attribute.EventProvider, this);
                providers.Add(typeof(TEvents), provider);
            }
            return (TEvents)provider;
        }

        /// <summary>Calls each advised sink through the source interface.</summary>
        protected void Raise<TSource>(Action<TSource> call)
        {
            foreach (TSource sink in point.Sinks)
                call(sink);
        }
    }
}
