/*
 * Releases the COM event connections for seven components' event providers, and routes the .NET
 * event interface of four of them to their add and remove methods. Each Finalize takes a lock on
 * its provider, unadvises every sink helper by its cookie, releases the runtime wrapper of the
 * connection point and nulls both fields. Because the fields end up null, a second call does
 * nothing. Handlers reach a provider through its _Event interface: EventSource.Events casts the
 * provider to that interface, and += or -= on it lands in the explicit event here, which forwards
 * to the class's add_ or remove_ method.
 */
using System.Runtime.InteropServices;
using System.Threading;
namespace TalreRio {
    internal sealed partial class _ITidesDatabaseEvents_EventProvider {
        /// <summary>
        /// The finalizer's cleanup, run once through Dispose: unadvises every sink still listed,
        /// releases the connection point and resets the fields, so a later add runs Init again.
        /// </summary>
        public void Finalize() {
            // Locks on the provider object itself, so the loop and the resets below run as one
            // step against any other code that takes the same lock.
            Monitor.Enter(this);
            try {
                // Null means there is nothing to unadvise or release, as after an earlier call,
                // which sets it to null below; the method then only unlocks.
                if (this.m_ConnectionPoint != null) {
                    // Count is read once, and the loop does not change the list, so each helper
                    // from index 0 to count - 1 is visited once.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ITidesDatabaseEvents_SinkHelper helper = (_ITidesDatabaseEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // The cookie is the one Advise handed out for this helper. ConnectionPoint
                        // in the stubs throws COMException with CONNECT_E_NOCONNECTION for a
                        // cookie it does not hold, which ends the loop and skips the release and
                        // resets.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Releases the runtime wrapper only: ConnectionPoint.Wrap makes a new wrapper
                    // on each lookup, and its AddRef and Release return 1 without freeing
                    // anything, so the managed connection point lives on.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // With both fields null the guard skips the next call; after this, a raise
                    // finds no sink in the connection point, so no handler hears.
                    this.m_aEventSinkHelpers = null;
                }
            } finally {
                // Placed in finally so the lock is released even when Unadvise or ReleaseComObject
                // throws.
                Monitor.Exit(this);
            }
        }
    }
	
    internal sealed partial class _IXPICREPViewEvents_EventProvider {
        /// <summary>
        /// Same release steps as the first provider's Finalize, over _IXPICREPViewEvents_SinkHelper
        /// entries.
        /// </summary>
        public void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IXPICREPViewEvents_SinkHelper helper = (_IXPICREPViewEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            } finally {
                Monitor.Exit(this);
            }
        }
    }
	
    internal sealed partial class _IXChartLegendEvents_EventProvider {
        public void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IXChartLegendEvents_SinkHelper helper = (_IXChartLegendEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            } finally {
                Monitor.Exit(this);
            }
        }
    }
	
    internal sealed partial class _ITidesWindowEvents_EventProvider {
        /// <summary>
        /// An explicit implementation, reachable only through _ITidesWindowEvents_Event;
        /// TidesWindowStub.MouseAction gets there by way of
        /// Events&lt;_ITidesWindowEvents_Event&gt;().
        /// </summary>
        event _ITidesWindowEvents_MouseActionEventHandler _ITidesWindowEvents_Event.MouseAction {
            add {
                // Passes the handler on unchanged to add_MouseAction; remove passes the same
                // delegate to remove_MouseAction.
                this.add_MouseAction(value);
            }
            remove {
                this.remove_MouseAction(value);
            }
        }
		
        public void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ITidesWindowEvents_SinkHelper helper = (_ITidesWindowEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            } finally {
                Monitor.Exit(this);
            }
        }
    }
	
    internal sealed partial class _ITidesPortListEvents_EventProvider {
        /// <summary>
        /// Reached from TidesPortListStub.SelectChanged, and the only route by which a handler gets
        /// into this provider.
        /// </summary>
        event _ITidesPortListEvents_SelectChangedEventHandler _ITidesPortListEvents_Event.SelectChanged {
            add {
                this.add_SelectChanged(value);
            }
            remove {
                this.remove_SelectChanged(value);
            }
        }
		
        public void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ITidesPortListEvents_SinkHelper helper = (_ITidesPortListEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            } finally {
                Monitor.Exit(this);
            }
        }
    }
	
    internal sealed partial class _ITidesPortEvents_EventProvider {
        /// <summary>
        /// Reached from TidesPortStub.Calculated, so the Calculated handlers in Program and in the
        /// tests all pass through here.
        /// </summary>
        event _ITidesPortEvents_CalculatedEventHandler _ITidesPortEvents_Event.Calculated {
            add {
                this.add_Calculated(value);
            }
            remove {
                this.remove_Calculated(value);
            }
        }
		
        public void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ITidesPortEvents_SinkHelper helper = (_ITidesPortEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            } finally {
                Monitor.Exit(this);
            }
        }
    }
	
    internal sealed partial class _IXObjectInspectorEvents_EventProvider {
        /// <summary>
        /// Reached from XObjectInspectorStub.SelectObject; the handler delegate, with its ref owner
        /// parameter, is forwarded as given.
        /// </summary>
        event _IXObjectInspectorEvents_SelectObjectEventHandler _IXObjectInspectorEvents_Event.SelectObject {
            add {
                this.add_SelectObject(value);
            }
            remove {
                this.remove_SelectObject(value);
            }
        }
		
        public void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _IXObjectInspectorEvents_SinkHelper helper = (_IXObjectInspectorEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            } finally {
                Monitor.Exit(this);
            }
        }
    }
}
