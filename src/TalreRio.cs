/*
 * Bridges COM connection-point events to .NET delegates. For each event interface there is a
 * sealed sink helper, which is the object actually handed to the COM source; it stores the Advise
 * cookie and forwards each callback to one delegate. Beside it sits an event provider that wraps
 * the source's IConnectionPointContainer. A provider finds its connection point only on the first
 * subscription, creates one sink and one Advise per added handler, and on removal unadvises the
 * first sink whose delegate is equal. When the last sink goes, the provider releases the
 * connection point and returns to its starting state, so a later add begins again.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
namespace TalreRio {
    /// <summary>
    /// ClassInterfaceType.None exposes to COM only the event interfaces the helper implements, and
    /// FHidden keeps the type out of type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ITidesDatabaseEvents_SinkHelper : _ITidesDatabaseEvents {
        /// <summary>
        /// Public field so that Advise can write the cookie straight into it through an out
        /// argument, as the add methods further down do for their sinks.
        /// </summary>
        public int m_dwCookie;

        internal _ITidesDatabaseEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
	
    internal sealed partial class _ITidesDatabaseEvents_EventProvider : _ITidesDatabaseEvents_Event, IDisposable {
        /// <summary>
        /// Set by the constructor and queried in Init to locate the connection point for this event
        /// interface.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Created by Init; holds the sink helpers for this provider.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
        /// <summary>
        /// Finds the connection point for _ITidesDatabaseEvents and starts an empty sink list.
        /// </summary>
        private void Init() {
            // typeof(...).GUID gives the interface IID; FindConnectionPoint takes it by ref, which
            // requires a local variable rather than a property value.
            Guid guid = typeof(_ITidesDatabaseEvents).GUID;
            // The ComTypes declaration turns a failing HRESULT into an exception, so a source
            // without this connection point stops Init before the list is created.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }
		
        /// <summary>
        /// The cast is a QueryInterface on the RCW and throws InvalidCastException if the source is
        /// not a connection point container; nothing is connected at this point.
        /// </summary>
        public _ITidesDatabaseEvents_EventProvider(object RCWOfSource) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWOfSource;
        }
		
        /// <summary>
        /// Calls Finalize directly, then suppresses finalization so the garbage collector does not
        /// run the same cleanup a second time.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
	
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IXPICREPViewEvents_SinkHelper : _IXPICREPViewEvents {
        public int m_dwCookie;

        /// <summary>
        /// Internal constructor, so only code in this assembly creates sink instances.
        /// </summary>
        internal _IXPICREPViewEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
	
    internal sealed partial class _IXPICREPViewEvents_EventProvider : _IXPICREPViewEvents_Event, IDisposable {
        /// <summary>
        /// Source container supplied to the constructor.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
        /// <summary>
        /// Same lookup as the other providers, keyed on the _IXPICREPViewEvents IID.
        /// </summary>
        private void Init() {
            Guid guid = typeof(_IXPICREPViewEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }
		
        /// <summary>
        /// Stores the source only; the connection point lookup is left to Init.
        /// </summary>
        public _IXPICREPViewEvents_EventProvider(object RCWOfSource) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWOfSource;
        }
		
        /// <summary>
        /// Same pattern as the other providers: Finalize runs now, and the finalizer queue is then
        /// skipped.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
	
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IXChartLegendEvents_SinkHelper : _IXChartLegendEvents {
        public int m_dwCookie;

        internal _IXChartLegendEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
    internal sealed partial class _IXChartLegendEvents_EventProvider : _IXChartLegendEvents_Event, IDisposable {
        /// <summary>
        /// Cast from the source object in the constructor.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
        /// <summary>
        /// Looks up the _IXChartLegendEvents connection point and starts a fresh sink list.
        /// </summary>
        private void Init() {
            Guid guid = typeof(_IXChartLegendEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }
		
        /// <summary>
        /// Keeps the source as a container; the first use of it happens in Init.
        /// </summary>
        public _IXChartLegendEvents_EventProvider(object RCWOfSource) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWOfSource;
        }
		
        /// <summary>
        /// Dispose runs the Finalize cleanup eagerly and then opts out of finalization.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
   
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ITidesWindowEvents_SinkHelper : _ITidesWindowEvents {
        /// <summary>
        /// Handler for MouseAction callbacks; add_MouseAction assigns it only after Advise returns,
        /// so for a short time it can be null.
        /// </summary>
        public _ITidesWindowEvents_MouseActionEventHandler m_MouseActionDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Entry point the COM source calls through the connection point; Time and WaveValue go to
        /// the handler unchanged.
        /// </summary>
        public void MouseAction(double Time, double WaveValue) {
            // The null check drops a callback that arrives between Advise and the delegate
            // assignment in add_MouseAction.
            if (this.m_MouseActionDelegate != null)
                this.m_MouseActionDelegate(Time, WaveValue);
        }

        /// <summary>
        /// Internal, so sinks are created here and filled in afterwards by add_MouseAction with a
        /// cookie and a delegate.
        /// </summary>
        internal _ITidesWindowEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_MouseActionDelegate = null;
        }
    }
	
    internal sealed partial class _ITidesWindowEvents_EventProvider : _ITidesWindowEvents_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per added handler; it is null before the first add and again after the last
        /// remove, which remove_MouseAction treats as having nothing subscribed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; add_MouseAction runs Init whenever it finds null here.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
        private void Init() {
            Guid guid = typeof(_ITidesWindowEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }
		
        /// <summary>
        /// Every call advises a new sink, even for a handler already added, so adding the same
        /// handler twice makes it fire twice and needs two removes.
        /// </summary>
        public void add_MouseAction(_ITidesWindowEvents_MouseActionEventHandler handler) {
            // Locks on the provider itself so that adds and removes cannot interleave over the
            // shared list and connection point.
            Monitor.Enter(this);
            try {
                // Lazy connection: the first add, or the first add after the last remove, finds
                // the connection point and creates the list.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ITidesWindowEvents_SinkHelper helper = new _ITidesWindowEvents_SinkHelper();
                // Advise must succeed before the sink is stored; if it throws, the finally block
                // releases the lock and the list stays unchanged.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_MouseActionDelegate = handler;
                // Keeping the sink lets remove_MouseAction match its delegate and read its cookie
                // for Unadvise.
                this.m_aEventSinkHelpers.Add(helper);
            } finally {
                Monitor.Exit(this);
            }
        }
		
        /// <summary>
        /// Removes at most one subscription: the first sink, in add order, whose delegate equals
        /// the handler; an unknown handler is ignored.
        /// </summary>
        public void remove_MouseAction(_ITidesWindowEvents_MouseActionEventHandler handler) {
            Monitor.Enter(this);
            try {
                // A null list means nothing is subscribed, so the connection point is left alone.
                if (this.m_aEventSinkHelpers != null) {
                    // count is read once before the loop; the break right after RemoveAt keeps i
                    // from running past the shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ITidesWindowEvents_SinkHelper helper = (_ITidesWindowEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method and object still matches.
                        if ((helper.m_MouseActionDelegate != null) && helper.m_MouseActionDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise with the stored cookie tells the source to stop calling
                            // this sink.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was taken before RemoveAt, so 1 means the list is now empty;
                            // for example, after two adds the removes see counts 2 and then 1, and
                            // only the second one tears down.
                            if (count == 1) {
                                // Releases this provider's reference to the connection point;
                                // clearing both fields sends the next add back through Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }
		
        /// <summary>
        /// The cast fails at once for a source that is not a connection point container, before any
        /// subscription is attempted.
        /// </summary>
        public _ITidesWindowEvents_EventProvider(object RCWOfSource) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWOfSource;
        }
		
        /// <summary>
        /// Finalize runs directly here; SuppressFinalize then keeps the collector from repeating
        /// it.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
    
	
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ITidesPortListEvents_SinkHelper : _ITidesPortListEvents {
        /// <summary>
        /// Receives pSelectedPort as a plain object; the sink neither casts nor checks it.
        /// </summary>
        public _ITidesPortListEvents_SelectChangedEventHandler m_SelectChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Callback from the port list source, passed straight on to the handler.
        /// </summary>
        public void SelectChanged(object pSelectedPort) {
            // Covers the gap between Advise and the delegate assignment in add_SelectChanged.
            if (this.m_SelectChangedDelegate != null)
                this.m_SelectChangedDelegate(pSelectedPort);
        }

        /// <summary>
        /// Cookie and delegate are set later by add_SelectChanged.
        /// </summary>
        internal _ITidesPortListEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_SelectChangedDelegate = null;
        }
    }

    internal sealed partial class _ITidesPortListEvents_EventProvider : _ITidesPortListEvents_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null when nothing is subscribed; filled by Init and cleared by the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
        /// <summary>
        /// Finds the _ITidesPortListEvents connection point on the source.
        /// </summary>
        private void Init() {
            Guid guid = typeof(_ITidesPortListEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }
		
        /// <summary>
        /// Follows the same steps as add_MouseAction: lazy Init, a new sink for each call, Advise,
        /// then store.
        /// </summary>
        public void add_SelectChanged(_ITidesPortListEvents_SelectChangedEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ITidesPortListEvents_SinkHelper helper = new _ITidesPortListEvents_SinkHelper();
                // The cookie lands directly in the sink's field for later use by Unadvise.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_SelectChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            } finally {
                Monitor.Exit(this);
            }
        }
		
        /// <summary>
        /// Unsubscribes the first matching sink only; duplicates added earlier remain until removed
        /// one by one.
        /// </summary>
        public void remove_SelectChanged(_ITidesPortListEvents_SelectChangedEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ITidesPortListEvents_SinkHelper helper = (_ITidesPortListEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Skips sinks with a null delegate and compares the rest by delegate
                        // equality.
                        if ((helper.m_SelectChangedDelegate != null) && helper.m_SelectChangedDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The last sink is gone, so the connection point is released and the
                            // fields reset for a fresh Init.
                            if (count == 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Takes the RCW of the port list source.
        /// </summary>
        public _ITidesPortListEvents_EventProvider(object RCWOfSource) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWOfSource;
        }

        /// <summary>
        /// Finalize runs now, and finalization is then suppressed.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
    
	
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ITidesPortEvents_SinkHelper : _ITidesPortEvents {
        /// <summary>
        /// Invoked with no arguments each time the port raises Calculated.
        /// </summary>
        public _ITidesPortEvents_CalculatedEventHandler m_CalculatedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The event carries no data, so the sink only signals the handler.
        /// </summary>
        public void Calculated() {
            if (this.m_CalculatedDelegate != null)
                this.m_CalculatedDelegate();
        }

        /// <summary>
        /// Starts with no cookie and no handler until add_Calculated fills them in.
        /// </summary>
        internal _ITidesPortEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_CalculatedDelegate = null;
        }
    }
	
    internal sealed partial class _ITidesPortEvents_EventProvider : _ITidesPortEvents_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
        /// <summary>
        /// Locates the _ITidesPortEvents connection point and prepares an empty sink list.
        /// </summary>
        private void Init() {
            Guid guid = typeof(_ITidesPortEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }
		
        /// <summary>
        /// Each call adds an independent subscription with its own cookie.
        /// </summary>
        public void add_Calculated(_ITidesPortEvents_CalculatedEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _ITidesPortEvents_SinkHelper helper = new _ITidesPortEvents_SinkHelper();
                // Advise comes before the handler is stored, so a Calculated call in between
                // reaches a sink whose delegate is still null and is dropped.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_CalculatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            } finally {
                Monitor.Exit(this);
            }
        }
		
        /// <summary>
        /// Unhooks the first sink with an equal delegate and tears down the connection when none
        /// remain.
        /// </summary>
        public void remove_Calculated(_ITidesPortEvents_CalculatedEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ITidesPortEvents_SinkHelper helper = (_ITidesPortEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_CalculatedDelegate != null) && helper.m_CalculatedDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A count of 1 before removal means this was the only sink.
                            if (count == 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }
		
        /// <summary>
        /// The source is kept as a container; no Advise happens until the first add.
        /// </summary>
        public _ITidesPortEvents_EventProvider(object RCWOfSource) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWOfSource;
        }
		
        /// <summary>
        /// Dispose performs the Finalize cleanup immediately and stops it from running again.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
    
	
    /// <summary>
    /// Object inspector sink; pOwner is by ref, so a handler may replace it before control
    /// returns to the component.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IXObjectInspectorEvents_SinkHelper : _IXObjectInspectorEvents {
        /// <summary>
        /// Receives the GUID string, the owner by reference and the integer double-click flag.
        /// </summary>
        public _IXObjectInspectorEvents_SelectObjectEventHandler m_SelectObjectDelegate;
        public int m_dwCookie;

        /// <summary>
        /// bDblClk is passed through unchanged along with SelObjectGUID and the ref owner.
        /// </summary>
        public void SelectObject(string SelObjectGUID, ref object pOwner, int bDblClk) {
            // With no handler attached, pOwner goes back exactly as the caller passed it.
            if (this.m_SelectObjectDelegate != null)
                this.m_SelectObjectDelegate(SelObjectGUID, ref pOwner, bDblClk);
        }

        /// <summary>
        /// The delegate starts null, so callbacks are ignored until add_SelectObject sets it.
        /// </summary>
        internal _IXObjectInspectorEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_SelectObjectDelegate = null;
        }
    }
	
    internal sealed partial class _IXObjectInspectorEvents_EventProvider : _IXObjectInspectorEvents_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
        /// <summary>
        /// Looks up the _IXObjectInspectorEvents connection point.
        /// </summary>
        private void Init() {
            Guid guid = typeof(_IXObjectInspectorEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }
		
        /// <summary>
        /// Advises one new sink per handler, serialized by the provider lock.
        /// </summary>
        public void add_SelectObject(_IXObjectInspectorEvents_SelectObjectEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                _IXObjectInspectorEvents_SinkHelper helper = new _IXObjectInspectorEvents_SinkHelper();
                // The source may start calling the sink as soon as Advise returns.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_SelectObjectDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            } finally {
                Monitor.Exit(this);
            }
        }
		
        /// <summary>
        /// Removes one matching subscription; the lock keeps it from overlapping a concurrent add.
        /// </summary>
        public void remove_SelectObject(_IXObjectInspectorEvents_SelectObjectEventHandler handler) {
            Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IXObjectInspectorEvents_SinkHelper helper = (_IXObjectInspectorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Only sinks with a non-null delegate equal to the handler qualify.
                        if ((helper.m_SelectObjectDelegate != null) && helper.m_SelectObjectDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releasing here means a later add_SelectObject runs Init again and
                            // looks the connection point up afresh.
                            if (count == 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                Monitor.Exit(this);
            }
        }
		
        /// <summary>
        /// The source must implement IConnectionPointContainer or the cast throws.
        /// </summary>
        public _IXObjectInspectorEvents_EventProvider(object RCWOfSource) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWOfSource;
        }
		
        /// <summary>
        /// Same disposal pattern: run Finalize, then suppress it.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
