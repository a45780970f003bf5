// Stand-in for the COM server: the connection point through which a component calls the sinks
// that the project's event providers advise. No COM here, so it gives itself an IUnknown of its
// own, and the runtime treats what Wrap hands out as a COM object, as the providers expect.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TalreRio.Stubs
{
    internal sealed class ConnectionPoint : IConnectionPoint
    {
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr result);
        private delegate int AddRefOrReleaseMethod(IntPtr self);

        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private readonly Delegate[] methods;
        private readonly IntPtr vtable;
        private int lastCookie;

        internal ConnectionPoint(Guid iid)
        {
            Iid = iid;
            methods = new Delegate[] { new QueryInterfaceMethod(QueryInterface), new AddRefOrReleaseMethod(AddRefOrRelease), new AddRefOrReleaseMethod(AddRefOrRelease) };
            vtable = Marshal.AllocHGlobal(methods.Length * IntPtr.Size);
            for (int i = 0; i < methods.Length; i++)
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[i]));
        }

        internal Guid Iid { get; }

        internal object[] Sinks => sinks.Values.ToArray();

        /// <summary>A new COM object to the runtime, each time the connection point is looked up.</summary>
        internal IConnectionPoint Wrap()
        {
            IntPtr unknown = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(unknown, vtable);
            return (IConnectionPoint)Marshal.GetObjectForIUnknown(unknown);
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
                throw new COMException("No sink is advised with this cookie.", CONNECT_E_NOCONNECTION);
        }

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

        private int QueryInterface(IntPtr self, ref Guid iid, out IntPtr result)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(this);
            try
            {
                return Marshal.QueryInterface(unknown, ref iid, out result);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        /// <summary>AddRef and Release: the managed connection point lives as long as its component.</summary>
        private int AddRefOrRelease(IntPtr self) => 1;
    }
}
