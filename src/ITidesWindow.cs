/*
 * Dual COM interface for a tides window: SetPort passes a port object as IUnknown, Calculate takes
 * a step and a prediction date, and SetScale takes the maximum before the minimum.
 */
using System;
using System.Runtime.InteropServices;
namespace TalreRio {
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("CA0DD34C-74AD-11D3-B210-0080ADB76CD2")]
    public interface ITidesWindow {
        [DispId(1)]
        void SetPort([In, MarshalAs(UnmanagedType.IUnknown)] object pITidesPort);
		
        [DispId(2)]
        void Calculate([In] double Step, [In] double PredictDate);
		
        [DispId(3)]
        void SetScale([In] double Max, [In] double Min);
    }
}
