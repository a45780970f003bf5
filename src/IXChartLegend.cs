/*
 * Dual COM interface whose one method, SetLegendData, passes a geo dataset and a projection as
 * IUnknown along with two integer geo point values.
 */
using System;
using System.Runtime.InteropServices;
namespace TalreRio {
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("BC6AE086-7B0F-11D3-B219-0080ADB76CD2")]
    public interface IXChartLegend {
        [DispId(1)]
        void SetLegendData([In, MarshalAs(UnmanagedType.IUnknown)] object pIGeoDataSet, [In, MarshalAs(UnmanagedType.IUnknown)] object pIGeoProjection, [In] int nGeoPointLa, [In] int nGeoPointFi);
    }
}
