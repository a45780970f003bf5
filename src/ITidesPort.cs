/*
 * Dual COM interface for one tide port: GetPortPos returns latitude and longitude, and Calculate
 * takes a step and a prediction date as doubles.
 */
using System;
using System.Runtime.InteropServices;
namespace TalreRio {
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("CA0DD346-74AD-11D3-B210-0080ADB76CD2")]
    public interface ITidesPort {
        [DispId(2)]
        void GetPortPos(out double Lat, out double Lon);
		
        [DispId(3)]
        void Calculate([In] double Step, [In] double PredictDate);
    }
}
