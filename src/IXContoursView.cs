/*
 * Dual COM interface whose one method, SetContoursData, takes presentation parameters and a color
 * map as IUnknown plus a double safety contour.
 */
using System;
using System.Runtime.InteropServices;
namespace TalreRio {
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("CBE9CFE1-7DC3-11D3-B21E-0080ADB76CD2")]
    public interface IXContoursView {
        [DispId(1)]
        void SetContoursData([In, MarshalAs(UnmanagedType.IUnknown)] object pIPresParams, [In, MarshalAs(UnmanagedType.IUnknown)] object pIColorMap, [In] double SafetyContour);
    }
}
