/*
 * Dual COM interface of an object inspector: SetInfo and AddInfo take VARIANT values, HOCode2Name
 * turns an integer code into strings, GetSelectedObject reports the selection as a GUID string
 * plus an owner object, and FormatAttributes returns text for a GUID within a geo database.
 */
using System;
using System.Runtime.InteropServices;
namespace TalreRio {
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("19262066-66A7-11D3-B1F7-0080ADB76CD2")]
    public interface IXObjectInspector {
        [DispId(1)]
        void SetInfo([In, MarshalAs(UnmanagedType.Struct)] object Value);
		
        [DispId(2)]
        void AddInfo([In, MarshalAs(UnmanagedType.Struct)] object Value);
		
        /// <summary>
        /// pAbbreviation carries the Optional attribute with a default of "0", so a late-bound
        /// caller may leave it out.
        /// </summary>
        [DispId(4)]
        void HOCode2Name([In] int Code, [MarshalAs(UnmanagedType.BStr)] out string reVal, [Optional, DefaultParameterValue("0"), MarshalAs(UnmanagedType.BStr)] out string pAbbreviation);
		
        [DispId(5)]
        void GetSelectedObject([MarshalAs(UnmanagedType.BStr)] out string pguid, [MarshalAs(UnmanagedType.IUnknown)] out object ppOwner);
		
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FormatAttributes([In, MarshalAs(UnmanagedType.IUnknown)] object pIGeoDatabase, [In, MarshalAs(UnmanagedType.BStr)] string pguid);
    }
}
