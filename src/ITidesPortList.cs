/*
 * Dual COM interface with one method, SetPortList, which takes a port collection marshalled as a
 * VARIANT.
 */
using System;
using System.Runtime.InteropServices;
namespace TalreRio {
    [ComImport, Guid("CA0DD349-74AD-11D3-B210-0080ADB76CD2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITidesPortList {
        [DispId(1)]
        void SetPortList([In, MarshalAs(UnmanagedType.Struct)] object PortList);
    }
}
