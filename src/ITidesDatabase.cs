/*
 * Declares the dual COM interface for the tides database, callable through its vtable or through
 * IDispatch: Initialize takes a data file path, and ports are read by index or gathered inside a
 * latitude/longitude box.
 */
using System;
using System.Runtime.InteropServices;
namespace TalreRio {
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("CA0DD341-74AD-11D3-B210-0080ADB76CD2")]
    public interface ITidesDatabase {
        [DispId(1)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string DataFilePath);

        [DispId(3)]
        void GetPortInfo([In] int PortIndex, out double Lat, out double Lon, [MarshalAs(UnmanagedType.BStr)] out string Name);
		
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetPort([In] int PortIndex);

        /// <summary>
        /// UnmanagedType.Struct marshals the returned object as a VARIANT.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPorts([In] double LatMin, [In] double LonMin, [In] double LatMax, [In] double LonMax);
    }
}
