/*
 * Declares managed views of a native client's COM interfaces, and the plumbing that turns the
 * control's connection-point callbacks into .NET handlers. IXcMonitor is bound only through its
 * vtable. The IXeClientControl interfaces are bound through both their vtable and their DispIds,
 * and each newer one repeats every older member before adding its own.
 * IXeClientControlEvent_EventProvider wraps a COM object as a connection point container and finds
 * the connection point lazily, on the first add_ call. For each handler added, it advises a fresh
 * IXeClientControlEvent_SinkHelper that forwards just that one callback. Removing a handler
 * unadvises it by cookie, and removing the last handler of any kind releases the connection point,
 * so a later add starts over through Init.
 */
namespace XeClientLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IUnknown-only, so callers reach members solely by vtable slot in declaration order;
    /// inserting or reordering members here shifts every later slot and calls the wrong native
    /// method.
    /// </summary>
    [ComImport()]
    [GuidAttribute("FAAF528D-DF30-4F13-BE69-16BFEA7623D4")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IXcMonitor {
        
        /// <summary>
        /// Strings are marshaled as null-terminated UTF-16 pointers. rgszSessionVariables is passed
        /// by reference, so the native side receives the address of the string pointer, and its
        /// count travels separately in cSessionVariables. pSessionStatus is also passed as an
        /// address rather than a copy. Without PreserveSig, a failing HRESULT from this call
        /// surfaces as an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Connect([InAttribute()] [MarshalAs(UnmanagedType.LPWStr)] string ServerId, [InAttribute()] [MarshalAs(UnmanagedType.LPWStr)] string OrgServerId, [InAttribute()] int OrgChannelId, [InAttribute()] [MarshalAs(UnmanagedType.LPWStr)] ref string rgszSessionVariables, [InAttribute()] uint cSessionVariables, [InAttribute()] uint hevCompletion, [InAttribute()] ref tagXEC_STATUS pSessionStatus);
        
        /// <summary>
        /// Occupies the slot after Connect; its position, not its name, decides which native method
        /// runs.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Shutdown();
    }

    /// <summary>
    /// With no InterfaceType attribute, interop treats this as dual. Early-bound calls go by vtable
    /// order and late-bound calls go by DispId, so both must agree with the native object.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4160)))]
    [GuidAttribute("CA3CF233-1111-11D2-AF18-00805F21B1EE")]
    public interface IXeClientControl {
        
        /// <summary>
        /// Getter and setter share DispId 1, as the property-get and property-put halves of one
        /// dispatch member.
        /// </summary>
        [DispId(1)]
        string Channel {
            // The returned BSTR is copied into a managed string, and the marshaler frees the
            // native BSTR.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            get;
            // The value is converted to a BSTR for the duration of the call; In means nothing is
            // copied back.
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(2)]
        string Transmitter {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(3)]
        string Address {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Write-only: with no getter, the value cannot be read back through this interface.
        /// </summary>
        [DispId(4)]
        string Password {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(4)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The int is the native method's return value; a failing HRESULT is raised as an exception
        /// instead of being returned.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        int Connect();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void Cancel();
        
        /// <summary>
        /// Read-only; the struct is returned by value from the property-get.
        /// </summary>
        [DispId(7)]
        tagXEC_STATUS Status {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(7)]
            get;
        }
        
        [DispId(8)]
        string StatusText {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8)]
            get;
        }
        
        /// <summary>
        /// Returns nothing, so callers learn of a failure only through the exception raised for a
        /// failing HRESULT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void SetTimeWindows([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);
        
        /// <summary>
        /// Takes one BSTR naming the entry; like its neighbours it has no result beyond success or
        /// an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void RemoveTimeWindow([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string timeWindowName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        void GetAllTimeWindows([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);
    }

    /// <summary>
    /// A COM interop interface's vtable is built only from the members it declares itself. For that
    /// reason, every IXeClientControl member is repeated here in the same order and with the same
    /// DispIds, and ShowWindow comes last.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4160)))]
    [GuidAttribute("CAE5C870-C457-11D3-9571-0008C7C94F96")]
    public interface IXeClientControl2 : IXeClientControl {
        
        /// <summary>
        /// Redeclared so that it keeps its vtable slot in this interface; its DispId must stay
        /// identical to the base declaration.
        /// </summary>
        [DispId(1)]
        string Channel {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(2)]
        string Transmitter {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(3)]
        string Address {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(4)]
        string Password {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(4)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        int Connect();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void Cancel();
        
        [DispId(7)]
        tagXEC_STATUS Status {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(7)]
            get;
        }
        
        [DispId(8)]
        string StatusText {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8)]
            get;
        }
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void SetTimeWindows([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void RemoveTimeWindow([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string timeWindowName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        void GetAllTimeWindows([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);
        
        /// <summary>
        /// Declared after all repeated base members, so it takes the slot immediately after
        /// GetAllTimeWindows; an int needs no marshaling attributes.
        /// </summary>
        [DispId(100)]
        int ShowWindow {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(100)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(100)]
            [param: In()]
            set;
        }
    }

    /// <summary>
    /// Repeats the whole IXeClientControl2 list, ShowWindow included, in the same order, so that
    /// the vtable lines up before Authenticate is appended.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4160)))]
    [GuidAttribute("CAFF60D2-14E7-4551-95B6-65396E7EB9FB")]
    public interface IXeClientControl3 : IXeClientControl2 {
        
        [DispId(1)]
        string Channel {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(2)]
        string Transmitter {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(3)]
        string Address {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(4)]
        string Password {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(4)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        int Connect();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void Cancel();
        
        [DispId(7)]
        tagXEC_STATUS Status {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(7)]
            get;
        }
        
        [DispId(8)]
        string StatusText {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(8)]
            get;
        }
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        void SetTimeWindows([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void RemoveTimeWindow([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string timeWindowName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        void GetAllTimeWindows([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);
        
        /// <summary>
        /// Kept in the same relative position as in IXeClientControl2, so that Authenticate lands
        /// in the slot after it.
        /// </summary>
        [DispId(100)]
        int ShowWindow {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(100)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(100)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The last slot of the interface; anything added later must follow it to keep earlier
        /// slots unchanged.
        /// </summary>
        [DispId(200)]
        int Authenticate {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(200)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(200)]
            [param: In()]
            set;
        }
    }
    
    /// <summary>
    /// The object handed to the connection point as the event sink. ClassInterface None exposes
    /// only IXeClientControlEvent to COM, and FHidden keeps the class out of type-library browsing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IXeClientControlEvent_SinkHelper : IXeClientControlEvent {
        
        /// <summary>
        /// The provider sets exactly one of the three delegate fields per helper, so each helper
        /// forwards a single event kind.
        /// </summary>
        public IXeClientControlEvent_OnMessageTextEventHandler m_OnMessageTextDelegate;
        
        public IXeClientControlEvent_OnProgressEventHandler m_OnProgressDelegate;
        
        public IXeClientControlEvent_OnEndSessionEventHandler m_OnEndSessionDelegate;
        
        /// <summary>
        /// Holds the cookie returned by Advise, which remove_ passes to Unadvise to drop this exact
        /// connection.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null check turns callbacks for the other two event kinds into no-ops on a helper
        /// created for a different event.
        /// </summary>
        public void OnMessageText(tagXEC_MSG messageType, string messageText) {
            if ((this.m_OnMessageTextDelegate != null)) {
                this.m_OnMessageTextDelegate(messageType, messageText);
            }
        }
        
        public void OnProgress(int progress) {
            if ((this.m_OnProgressDelegate != null)) {
                this.m_OnProgressDelegate(progress);
            }
        }
        
        public void OnEndSession(tagXEC_STATUS status, string statusText) {
            if ((this.m_OnEndSessionDelegate != null)) {
                this.m_OnEndSessionDelegate(status, statusText);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates sinks. It starts with cookie 0 and no delegates
        /// until the provider fills them in.
        /// </summary>
        internal IXeClientControlEvent_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnMessageTextDelegate = null;
            this.m_OnProgressDelegate = null;
            this.m_OnEndSessionDelegate = null;
        }
    }
    
    internal sealed partial class IXeClientControlEvent_EventProvider : IXeClientControlEvent_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and kept, so that Init can look up the connection point
        /// again after the last handler was removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Shared by all three event kinds; its Count, not a per-event count, decides when the
        /// connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null before the first add and again after the last remove; the add_ methods test it to
        /// decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only under the provider's lock, and only when m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The interface id looked up on the container. It must match an id the native object's
            // container exposes, or FindConnectionPoint fails with an exception.
            System.Guid tmpGuid = new System.Guid(-898536592, ((short)(4377)), ((short)(4562)), ((byte)(175)), 24, 0, ((byte)(128)), 95, 33, ((byte)(177)), ((byte)(238)));
            try {
                this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            }
            finally {
                // Assigned in finally, so a throwing lookup still leaves m_ConnectionPoint null.
                // The exception propagates, the list is not created, and the next add retries
                // Init.
                m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            }
            // A fresh empty list. It is created only on this path, which follows either first use
            // or a release that also nulled the list.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_OnMessageText(IXeClientControlEvent_OnMessageTextEventHandler handler) {
            // Locks on the provider itself, serializing all add_ and remove_ calls and Init
            // against one another.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new helper and a new connection for every handler, so adding the same handler
                // twice creates two connections and needs two removes.
                IXeClientControlEvent_SinkHelper eventSinkHelper = new IXeClientControlEvent_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never stored and the finally block still
                // releases the lock.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The delegate is assigned after Advise, so a callback that arrives in between
                // finds it null and is not forwarded.
                eventSinkHelper.m_OnMessageTextDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first helper whose message-text delegate equals handler, unadvises it, and
        /// drops it from the list.
        /// </summary>
        public void remove_OnMessageText(IXeClientControlEvent_OnMessageTextEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Null when nothing was ever added or after the last handler was removed; removal
                // is then a no-op.
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    // helperCount covers helpers of all kinds. Example: with one message-text
                    // helper and one progress helper, removing the message-text one sees a count
                    // of 2 and keeps the connection point. Removing the progress one later sees 1
                    // and releases it.
                    for (int index = 0; (index < helperCount); index = (index + 1)) {
                        IXeClientControlEvent_SinkHelper eventSinkHelper = ((IXeClientControlEvent_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate.Equals matches the same target and method, so an equal delegate
                        // built separately still finds the helper. A handler that matches nothing
                        // is ignored.
                        if ((eventSinkHelper.m_OnMessageTextDelegate != null)
                                    && eventSinkHelper.m_OnMessageTextDelegate.Equals(handler)) {
                            // The break right after this removal means the loop never indexes the
                            // now shorter list, and only one helper is removed per call.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // helperCount was read before RemoveAt, so a value of 1 means the list
                            // is now empty.
                            if ((helperCount == 1)) {
                                // Releases the runtime wrapper's reference to the connection
                                // point. Nulling both fields makes the next add run Init again
                                // against the kept container.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The same pattern as add_OnMessageText, except that the handler goes into
        /// m_OnProgressDelegate, so only OnProgress is forwarded by this helper.
        /// </summary>
        public void add_OnProgress(IXeClientControlEvent_OnProgressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IXeClientControlEvent_SinkHelper eventSinkHelper = new IXeClientControlEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors remove_OnMessageText, matching on m_OnProgressDelegate; release still depends on
        /// the count of all helpers.
        /// </summary>
        public void remove_OnProgress(IXeClientControlEvent_OnProgressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < helperCount); index = (index + 1)) {
                        IXeClientControlEvent_SinkHelper eventSinkHelper = ((IXeClientControlEvent_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((eventSinkHelper.m_OnProgressDelegate != null)
                                    && eventSinkHelper.m_OnProgressDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((helperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The same pattern again, with the handler stored in m_OnEndSessionDelegate.
        /// </summary>
        public void add_OnEndSession(IXeClientControlEvent_OnEndSessionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IXeClientControlEvent_SinkHelper eventSinkHelper = new IXeClientControlEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_OnEndSessionDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors the other removes, matching on m_OnEndSessionDelegate.
        /// </summary>
        public void remove_OnEndSession(IXeClientControlEvent_OnEndSessionEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < helperCount); index = (index + 1)) {
                        IXeClientControlEvent_SinkHelper eventSinkHelper = ((IXeClientControlEvent_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((eventSinkHelper.m_OnEndSessionDelegate != null)
                                    && eventSinkHelper.m_OnEndSessionDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((helperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if obj does not implement
        /// IConnectionPointContainer. No connection work happens until the first add.
        /// </summary>
        public IXeClientControlEvent_EventProvider(object obj) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }
        
        public void Dispose() {
            // Cleanup is invoked directly here; SuppressFinalize then keeps the runtime from
            // calling it a second time.
            this.Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
