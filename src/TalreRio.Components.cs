/*
 * Declares managed COM bindings for a group of components: the TidesDatabase, TidesPort,
 * TidesPortList and TidesWindow types, XChartLegend, XContoursView, XObjectInspector and
 * XPICREPView. Each component follows one pattern. An interface marked with CoClass lets `new`
 * create the matching ...Class. That class implements the component's interface and, where it
 * raises events, an _..._Event interface that ComEventInterface binds to an IDispatch-only source
 * interface. Calls leave managed code through extern InternalCall members and reach the COM object
 * by DispId or vtable slot, while events flow back from the object's connection point into the
 * delegates declared here. Objects pass between components as IUnknown, IDispatch or VARIANT
 * values, such as a port given to TidesWindowClass.SetPort.
 */
namespace TalreRio
{
    /// <summary>
    /// A dual, dispatchable interface, so it can be called both through its vtable and by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("A4BD42D8-DAC9-4530-9A7E-7AA499A18A7B")]
    public interface IXPICREPView
    {
        /// <summary>
        /// Late-bound callers reach this method by DispId 1, so that value must match the
        /// component's own dispatch table. ulPal crosses as an unsigned 32-bit value and dShad as a
        /// signed one, so only dShad can carry a negative number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void SetPalIdxShading([System.Runtime.InteropServices.In] uint ulPal, [System.Runtime.InteropServices.In] int dShad);
    }

    /// <summary>
    /// Source interface that the inspector object calls back on. Because it is IDispatch-only, the
    /// object invokes SelectObject by DispId 1, and that number, not the method's position, decides
    /// which handler runs.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("19262068-66A7-11D3-B1F7-0080ADB76CD2")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IXObjectInspectorEvents
    {
        /// <summary>
        /// SelObjectGUID arrives as a BSTR converted to a string. pOwner is a VARIANT passed by
        /// reference, so it may hold any COM-representable value. bDblClk arrives as a plain int,
        /// not a bool, so handlers must test it themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void SelectObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SelObjectGUID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pOwner, [System.Runtime.InteropServices.In] int bDblClk);
    }

    /// <summary>
    /// Managed shape of the SelectObject callback, kept out of COM by ComVisible(false). Its
    /// parameter list and marshaling attributes must stay in step with
    /// _IXObjectInspectorEvents.SelectObject, because handlers of this type receive that method's
    /// arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IXObjectInspectorEvents_SelectObjectEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SelObjectGUID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pOwner, [System.Runtime.InteropServices.In] int bDblClk);

    /// <summary>
    /// Adding or removing a SelectObject handler goes through
    /// _IXObjectInspectorEvents_EventProvider. That provider connects to, or disconnects from, the
    /// object's connection point for _IXObjectInspectorEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IXObjectInspectorEvents), typeof(_IXObjectInspectorEvents_EventProvider))]
    public interface _IXObjectInspectorEvents_Event
    {
        /// <summary>
        /// Add and remove on this event are the only way managed code subscribes to the inspector's
        /// selection callback.
        /// </summary>
        event _IXObjectInspectorEvents_SelectObjectEventHandler SelectObject;
    }

    /// <summary>
    /// Property identifiers as plain int-backed values; none of the methods shown here takes this
    /// type.
    /// </summary>
    public enum tagPRV_PROPERTY
    {
        /// <summary>
        /// The explicit 1 numbers the members 1, 2 and 3, so PRV_ZOOMPERCENT is 2 and PRV_BITMAP is
        /// 3. No member has value 0, so default(tagPRV_PROPERTY) matches none of them.
        /// </summary>
        PRV_PICFILENAME = 1,
        PRV_ZOOMPERCENT,
        PRV_BITMAP,
    }

    /// <summary>
    /// The source interface declares no methods, so the object has nothing here to call back.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CA0DD344-74AD-11D3-B210-0080ADB76CD2")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ITidesDatabaseEvents
    {
    }

    /// <summary>
    /// Because _ITidesDatabaseEvents is empty, this interface declares no events, and
    /// TidesDatabaseClass exposes none to managed subscribers.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_ITidesDatabaseEvents), typeof(_ITidesDatabaseEvents_EventProvider))]
    public interface _ITidesDatabaseEvents_Event
    {
    }

    /// <summary>
    /// The CoClass attribute makes `new TidesDatabase()` create a TidesDatabaseClass instance and
    /// return it typed as this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CA0DD341-74AD-11D3-B210-0080ADB76CD2")]
    [System.Runtime.InteropServices.CoClass(typeof(TidesDatabaseClass))]
    public interface TidesDatabase : ITidesDatabase, _ITidesDatabaseEvents_Event
    {
    }

    /// <summary>
    /// The ComSourceInterfaces string lists source interfaces separated by a null character and
    /// ends with a double null. ClassInterfaceType.None means no class interface is produced, so
    /// callers reach the members only through the implemented interfaces. FCanCreate marks the
    /// class as creatable through COM.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("TalreRio._ITidesDatabaseEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("CA0DD343-74AD-11D3-B210-0080ADB76CD2")]
    public class TidesDatabaseClass : ITidesDatabase, TidesDatabase, _ITidesDatabaseEvents_Event
    {
        /// <summary>
        /// The result comes back as a VARIANT, so its runtime type depends on the component. The
        /// bounds go in min-pair then max-pair order: GetPorts(10, 20, 11, 21) passes LatMin 10,
        /// LonMin 20, LatMax 11 and LonMax 21, and swapping the pairs changes the request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetPorts([System.Runtime.InteropServices.In] double LatMin, [System.Runtime.InteropServices.In] double LonMin, [System.Runtime.InteropServices.In] double LatMax, [System.Runtime.InteropServices.In] double LonMax);
        /// <summary>
        /// Returns a raw IUnknown reference. This is the same marshaled form that
        /// TidesWindowClass.SetPort accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetPort([System.Runtime.InteropServices.In] int PortIndex);

        /// <summary>
        /// All three values are out parameters, so the caller receives them only when the call
        /// succeeds. Name is a BSTR allocated by the component that the marshaler turns into a
        /// managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void GetPortInfo([System.Runtime.InteropServices.In] int PortIndex, out double Lat, out double Lon, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Name);

        /// <summary>
        /// DataFilePath crosses as a BSTR. DispId 1 is what late-bound callers use to reach this
        /// method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void Initialize([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DataFilePath);
    }

    /// <summary>
    /// The CoClass attribute makes `new TidesPortList()` create a TidesPortListClass, typed as this
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CA0DD349-74AD-11D3-B210-0080ADB76CD2")]
    [System.Runtime.InteropServices.CoClass(typeof(TidesPortListClass))]
    public interface TidesPortList : ITidesPortList, _ITidesPortListEvents_Event
    {
    }

    /// <summary>
    /// Same creation and event-source setup as TidesDatabaseClass, except that
    /// _ITidesPortListEvents declares a method, so this class exposes a live event.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("TalreRio._ITidesPortListEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("CA0DD34A-74AD-11D3-B210-0080ADB76CD2")]
    public class TidesPortListClass : ITidesPortList, TidesPortList, _ITidesPortListEvents_Event
    {
        /// <summary>
        /// Subscribing connects through the port list's event provider. Handlers then receive
        /// SelectChanged calls with the selected port as an IDispatch object.
        /// </summary>
        public virtual extern event _ITidesPortListEvents_SelectChangedEventHandler SelectChanged;

        /// <summary>
        /// PortList is marshaled as a VARIANT, which is the same form that
        /// TidesDatabaseClass.GetPorts returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetPortList([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object PortList);
    }

    /// <summary>
    /// The CoClass attribute makes `new TidesPort()` create a TidesPortClass, typed as this
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CA0DD346-74AD-11D3-B210-0080ADB76CD2")]
    [System.Runtime.InteropServices.CoClass(typeof(TidesPortClass))]
    public interface TidesPort : ITidesPort, _ITidesPortEvents_Event
    {
    }

    /// <summary>
    /// Port object that exposes the Calculated event through _ITidesPortEvents_Event.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("TalreRio._ITidesPortEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("CA0DD347-74AD-11D3-B210-0080ADB76CD2")]
    public class TidesPortClass : ITidesPort, TidesPort, _ITidesPortEvents_Event
    {
        /// <summary>
        /// Carries no arguments, so a handler must read any state it needs from the port itself,
        /// for example through GetPortPos.
        /// </summary>
        public virtual extern event _ITidesPortEvents_CalculatedEventHandler Calculated;

        /// <summary>
        /// Both Step and PredictDate are doubles. DispId 3 is specific to the port interface, while
        /// TidesWindowClass.Calculate uses DispId 2, because dispatch IDs are numbered per
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Calculate([System.Runtime.InteropServices.In] double Step, [System.Runtime.InteropServices.In] double PredictDate);

        /// <summary>
        /// Both coordinates come back through out parameters, in Lat then Lon order, the same order
        /// GetPortInfo uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void GetPortPos(out double Lat, out double Lon);
    }

    /// <summary>
    /// The CoClass attribute makes `new TidesWindow()` create a TidesWindowClass, typed as this
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CA0DD34C-74AD-11D3-B210-0080ADB76CD2")]
    [System.Runtime.InteropServices.CoClass(typeof(TidesWindowClass))]
    public interface TidesWindow : ITidesWindow, _ITidesWindowEvents_Event
    {
    }

    /// <summary>
    /// Window object whose MouseAction event reports Time and WaveValue pairs to managed handlers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CA0DD34D-74AD-11D3-B210-0080ADB76CD2")]
    [System.Runtime.InteropServices.ComSourceInterfaces("TalreRio._ITidesWindowEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TidesWindowClass : ITidesWindow, TidesWindow, _ITidesWindowEvents_Event
    {
        /// <summary>
        /// Subscribing connects through the window's event provider, and each callback delivers two
        /// doubles.
        /// </summary>
        public virtual extern event _ITidesWindowEvents_MouseActionEventHandler MouseAction;

        /// <summary>
        /// Same parameter order as TidesPortClass.Calculate, with Step first and PredictDate
        /// second, but it is reached by DispId 2 on this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Calculate([System.Runtime.InteropServices.In] double Step, [System.Runtime.InteropServices.In] double PredictDate);

        /// <summary>
        /// The port is passed as a raw IUnknown, so any object, including GetPort's result, crosses
        /// without a type check on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetPort([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pITidesPort);

        /// <summary>
        /// The order is Max then Min: SetScale(5.0, -1.0) passes Max 5.0 and Min -1.0, and swapping
        /// the arguments passes them the other way round.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void SetScale([System.Runtime.InteropServices.In] double Max, [System.Runtime.InteropServices.In] double Min);
    }
    /// <summary>
    /// Text-related identifiers; none of the signatures shown here takes this type.
    /// </summary>
    public enum tagTW_PROPERTY
    {
        /// <summary>
        /// TW_DRAWTEXT is 1 and TW_FORMATTEXT follows as 2, so no member has value 0.
        /// </summary>
        TW_DRAWTEXT = 1,
        TW_FORMATTEXT,
    }

    /// <summary>
    /// The legend's source interface declares no methods, so the legend raises nothing through it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("BC6AE087-7B0F-11D3-B219-0080ADB76CD2")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IXChartLegendEvents
    {
    }

    /// <summary>
    /// Because the source interface is empty, this interface declares no events for
    /// XChartLegendClass to expose.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IXChartLegendEvents), typeof(_IXChartLegendEvents_EventProvider))]
    public interface _IXChartLegendEvents_Event
    {
    }

    /// <summary>
    /// The CoClass attribute makes `new XChartLegend()` create an XChartLegendClass, typed as this
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("BC6AE086-7B0F-11D3-B219-0080ADB76CD2")]
    [System.Runtime.InteropServices.CoClass(typeof(XChartLegendClass))]
    public interface XChartLegend : IXChartLegend, _IXChartLegendEvents_Event
    {
    }

    /// <summary>
    /// Creatable legend class that exposes IXChartLegend, with no class interface of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("98779DD0-53B6-11D3-B1CF-0080ADB76CD2")]
    [System.Runtime.InteropServices.ComSourceInterfaces("TalreRio._IXChartLegendEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class XChartLegendClass : IXChartLegend, XChartLegend, _IXChartLegendEvents_Event
    {
        /// <summary>
        /// The two object parameters are raw IUnknown references, and the two int indices are
        /// passed by value after them, in La then Fi order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetLegendData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIGeoDataSet, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIGeoProjection, [System.Runtime.InteropServices.In] int nGeoPointLa, [System.Runtime.InteropServices.In] int nGeoPointFi);
    }

    /// <summary>
    /// The contours view has no event interface, so its coclass interface extends only
    /// IXContoursView.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CBE9CFE1-7DC3-11D3-B21E-0080ADB76CD2")]
    [System.Runtime.InteropServices.CoClass(typeof(XContoursViewClass))]
    public interface XContoursView : IXContoursView
    {
    }

    /// <summary>
    /// Unlike the other classes, it declares no ComSourceInterfaces and implements no _Event
    /// interface, so it offers no managed events.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("CBE9CFE2-7DC3-11D3-B21E-0080ADB76CD2")]
    public class XContoursViewClass : IXContoursView, XContoursView
    {
        /// <summary>
        /// The two object parameters are IUnknown references, and SafetyContour is a plain double
        /// passed last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetContoursData([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIPresParams, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIColorMap, [System.Runtime.InteropServices.In] double SafetyContour);
    }

    /// <summary>
    /// The CoClass attribute makes `new XObjectInspector()` create an XObjectInspectorClass, typed
    /// as this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("19262066-66A7-11D3-B1F7-0080ADB76CD2")]
    [System.Runtime.InteropServices.CoClass(typeof(XObjectInspectorClass))]
    public interface XObjectInspector : IXObjectInspector, _IXObjectInspectorEvents_Event
    {
    }

    /// <summary>
    /// Inspector class whose SelectObject event is mapped through _IXObjectInspectorEvents_Event.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("19262067-66A7-11D3-B1F7-0080ADB76CD2")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("TalreRio._IXObjectInspectorEvents\0\0")]
    public class XObjectInspectorClass : IXObjectInspector, XObjectInspector, _IXObjectInspectorEvents_Event
    {
        /// <summary>
        /// Subscribing connects through _IXObjectInspectorEvents_EventProvider, and each callback
        /// delivers the GUID string, the owner VARIANT and the int flag.
        /// </summary>
        public virtual extern event _IXObjectInspectorEvents_SelectObjectEventHandler SelectObject;

        /// <summary>
        /// Code goes in by value. Both strings come out as BSTRs that the marshaler converts, with
        /// pAbbreviation marked optional with a "0" default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void HOCode2Name([System.Runtime.InteropServices.In] int Code, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string reVal, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue("0")][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pAbbreviation);

        /// <summary>
        /// The database object goes in as IUnknown and pguid as a BSTR. The formatted result is
        /// returned as a BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FormatAttributes([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIGeoDatabase, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pguid);

        /// <summary>
        /// Gives back the selected object's GUID string and its owner through out parameters. Here
        /// the owner is an IUnknown, whereas the SelectObject event delivers it as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void GetSelectedObject([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pguid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppOwner);

        /// <summary>
        /// Value is marshaled as a VARIANT, so any COM-representable value can be passed. It is
        /// reached by DispId 2, separate from SetInfo's DispId 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void AddInfo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Takes the same VARIANT form as AddInfo but is a distinct dispatch entry, so late-bound
        /// callers must use DispId 1 to reach it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetInfo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
    }

    /// <summary>
    /// The source interface declares no methods, so XPICREPView raises no callbacks through it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("3D566488-83F9-4A03-9EDB-4E8D75E6E5DC")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IXPICREPViewEvents
    {
    }

    /// <summary>
    /// Because the source interface is empty, this interface declares no events.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IXPICREPViewEvents), typeof(_IXPICREPViewEvents_EventProvider))]
    public interface _IXPICREPViewEvents_Event
    {
    }

    /// <summary>
    /// This interface carries the same IID as IXPICREPView, so a QueryInterface for either GUID
    /// asks the object for the same interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("A4BD42D8-DAC9-4530-9A7E-7AA499A18A7B")]
    [System.Runtime.InteropServices.CoClass(typeof(XPICREPViewClass))]
    public interface XPICREPView : IXPICREPView, _IXPICREPViewEvents_Event
    {
    }

    /// <summary>
    /// Creatable class with no class interface. Callers reach SetPalIdxShading through IXPICREPView
    /// or XPICREPView.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("B139352A-B93A-4B55-A2BB-E5A79BC1C3ED")]
    [System.Runtime.InteropServices.ComSourceInterfaces("TalreRio._IXPICREPViewEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class XPICREPViewClass : IXPICREPView, XPICREPView, _IXPICREPViewEvents_Event
    {
        /// <summary>
        /// Mirrors IXPICREPView.SetPalIdxShading, with the same DispId and the same unsigned and
        /// signed parameter types, so both call paths stay aligned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SetPalIdxShading([System.Runtime.InteropServices.In] uint ulPal, [System.Runtime.InteropServices.In] int dShad);
    }

    /// <summary>
    /// Source interface for port callbacks, invoked by DispId because it is IDispatch-only.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("CA0DD348-74AD-11D3-B210-0080ADB76CD2")]
    public interface _ITidesPortEvents
    {
        /// <summary>
        /// The single callback, with no arguments, dispatched as DispId 1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Calculated();
    }

    /// <summary>
    /// The delegate takes no parameters, matching the argument-free Calculated callback.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ITidesPortEvents_CalculatedEventHandler();

    /// <summary>
    /// Adding a Calculated handler goes through _ITidesPortEvents_EventProvider, which connects to
    /// the port's connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_ITidesPortEvents), typeof(_ITidesPortEvents_EventProvider))]
    public interface _ITidesPortEvents_Event
    {
        /// <summary>
        /// Handlers added here are what TidesPortClass.Calculated forwards to.
        /// </summary>
        event _ITidesPortEvents_CalculatedEventHandler Calculated;
    }

    /// <summary>
    /// Source interface through which the port list reports selection changes.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CA0DD34B-74AD-11D3-B210-0080ADB76CD2")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ITidesPortListEvents
    {
        /// <summary>
        /// SelectedPort is marshaled as IDispatch, so handlers get an automation object they can
        /// call late-bound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void SelectChanged([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object SelectedPort);
    }

    /// <summary>
    /// Keeps the single IDispatch parameter and its marshaling in step with
    /// _ITidesPortListEvents.SelectChanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ITidesPortListEvents_SelectChangedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object SelectedPort);

    /// <summary>
    /// Adding a SelectChanged handler goes through _ITidesPortListEvents_EventProvider to the
    /// list's connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_ITidesPortListEvents), typeof(_ITidesPortListEvents_EventProvider))]
    public interface _ITidesPortListEvents_Event
    {
        /// <summary>
        /// The event the list class exposes for selection callbacks.
        /// </summary>
        event _ITidesPortListEvents_SelectChangedEventHandler SelectChanged;
    }

    /// <summary>
    /// Source interface through which the tide window reports mouse actions.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("CA0DD34E-74AD-11D3-B210-0080ADB76CD2")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ITidesWindowEvents
    {
        /// <summary>
        /// Both values are doubles passed by value, in Time then WaveValue order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void MouseAction([System.Runtime.InteropServices.In] double Time, [System.Runtime.InteropServices.In] double WaveValue);
    }

    /// <summary>
    /// Mirrors MouseAction's two doubles, in the same order, so handlers receive Time first.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ITidesWindowEvents_MouseActionEventHandler([System.Runtime.InteropServices.In] double Time, [System.Runtime.InteropServices.In] double WaveValue);

    /// <summary>
    /// Adding a MouseAction handler goes through _ITidesWindowEvents_EventProvider to the window's
    /// connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_ITidesWindowEvents), typeof(_ITidesWindowEvents_EventProvider))]
    public interface _ITidesWindowEvents_Event
    {
        /// <summary>
        /// The event TidesWindowClass exposes for these mouse callbacks.
        /// </summary>
        event _ITidesWindowEvents_MouseActionEventHandler MouseAction;
    }
}
