/*
 * Connects the client control's COM connection-point events to .NET delegates. The provider holds
 * the control's IConnectionPointContainer. The first add_ call looks up the connection point for
 * the IXeClientControlEvent GUID, and every add_ call advises a new sink helper that holds one
 * delegate and the cookie Advise returned. The COM side calls each advised helper, and each helper
 * forwards only the event whose delegate it holds. The remove_ calls unadvise the first matching
 * helper and release the connection point once none remain, so a later add_ starts over. Dispose
 * unadvises whatever is left under the same lock.
 */
namespace PriraVik.SD.CAPI.Wrapper
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Threading;

    // Event Source IXeClientControlEvent_EventProvider
    internal sealed class IXeClientControlEvent_EventProvider : IDisposable
    {
        // Private member consist of an ArrayList of helpers and connection point object
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add_ call, and null again after the last helper is removed; add_
        /// treats null as the signal to run Init.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily")]
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Kept for the provider's whole lifetime so Init can look the connection point up again
        /// after it was released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        public IXeClientControlEvent_EventProvider(Object obj1)
        {
            // The cast fails at once if obj1 does not support IConnectionPointContainer; no
            // connection is made until an add_ call.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj1;
        }

        // Event Add method for Event OnEndSession
        public void add_OnEndSession(IXeClientControlEvent_OnEndSessionEventHandler handler1)
        {
            IXeClientControlEvent_SinkHelper helper1;
            int num1;
            bool flag1 = false;
            IXeClientControlEvent_EventProvider provider1 = this;
            try
            {
                // Monitor.Enter sets flag1 only once the lock is held, so the finally block exits
                // only a lock it actually took. Every add_, remove_ and Finalize call locks on
                // this, which serialises changes to the helper list and the connection point.
                Monitor.Enter(provider1 = this, ref flag1);
                if (m_ConnectionPoint == null)
                {
                    // Init also replaces the helper list, so it runs only when no connection point
                    // exists.
                    this.Init();
                }
                helper1 = new IXeClientControlEvent_SinkHelper();
                num1 = 0;
                // Each subscription gets its own sink and cookie; adding the same handler twice
                // advises two sinks, and the event is then delivered twice.
                this.m_ConnectionPoint.Advise(helper1, out num1);
                // The cookie is what Unadvise needs later to detach exactly this sink.
                helper1.m_dwCookie = num1;
                helper1.m_OnEndSessionDelegate = handler1;
                // If Advise throws, the helper is never listed and the exception reaches the
                // caller after the lock is released.
                this.m_aEventSinkHelpers.Add(helper1);
            }

            finally
            {
                if (flag1)
                    Monitor.Exit(provider1);
            }
        }

        // Event Add method for Event OnMessageText
        public void add_OnMessageText(PriraVik.SD.CAPI.Wrapper.IXeClientControlEvent_OnMessageTextEventHandler handler1)
        {
            IXeClientControlEvent_SinkHelper helper1;
            int num1;
            bool flag1 = false;
            IXeClientControlEvent_EventProvider provider1 = this;
            try
            {
                Monitor.Enter(provider1 = this, ref flag1);
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper1 = new IXeClientControlEvent_SinkHelper();
                num1 = 0;
                this.m_ConnectionPoint.Advise(helper1, out num1);
                helper1.m_dwCookie = num1;
                // Only this slot is set, so this helper ignores OnEndSession and OnProgress calls.
                helper1.m_OnMessageTextDelegate = handler1;
                this.m_aEventSinkHelpers.Add(helper1);
            }

            finally
            {
                if (flag1)
                    Monitor.Exit(provider1);
            }
        }

        // Event Add method for Event OnProgress
        public void add_OnProgress(PriraVik.SD.CAPI.Wrapper.IXeClientControlEvent_OnProgressEventHandler handler1)
        {
            IXeClientControlEvent_SinkHelper helper1;
            int num1;
            bool flag1 = false;
            IXeClientControlEvent_EventProvider provider1 = this;
            try
            {
                Monitor.Enter(provider1 = this, ref flag1);
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper1 = new IXeClientControlEvent_SinkHelper();
                num1 = 0;
                this.m_ConnectionPoint.Advise(helper1, out num1);
                helper1.m_dwCookie = num1;
                // Only the progress slot is set; the other two events reach this helper and are
                // ignored.
                helper1.m_OnProgressDelegate = handler1;
                this.m_aEventSinkHelpers.Add(helper1);
            }

            finally
            {
                if (flag1)
                    Monitor.Exit(provider1);
            }
        }

        // Implement IDisposable
        [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "m_ConnectionPoint")]
        public void Dispose()
        {
            // Dispose reuses Finalize for the teardown, then tells the runtime that no finalizer
            // pass is needed.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        public void Finalize()
        {
            // The lock is taken before the try, so the Exit in finally always matches a held lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                // With no connection point (nothing added yet, or every handler removed) there is
                // nothing to detach. Any exception from Unadvise or the release ends the teardown
                // silently.
                if (this.m_ConnectionPoint != null)
                {
                    int num1 = this.m_aEventSinkHelpers.Count;
                    for (int num2 = 0; num2 < num1; num2++)
                    {
                        IXeClientControlEvent_SinkHelper helper1 = (IXeClientControlEvent_SinkHelper)this.m_aEventSinkHelpers[num2];
                        // Every remaining cookie is unadvised before the connection point itself
                        // is released.
                        this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        // Initialize Event Prover
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint point1 = null;
            // Same GUID as the Guid attribute on IXeClientControlEvent. If the control offers no
            // such connection point, the failing HRESULT surfaces as a COMException to the add_
            // caller.
            Guid guid1 = new Guid("CA716B70-1119-11D2-AF18-00805F21B1EE");
            m_ConnectionPointContainer.FindConnectionPoint(ref guid1, out point1);
            this.m_ConnectionPoint = point1;
            // A fresh list comes with each fresh connection point, so cookies from a released
            // point never mix with new ones.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        // Event Remove method for Event OnEndSession
        public void remove_OnEndSession(IXeClientControlEvent_OnEndSessionEventHandler handler1)
        {
            int num1;
            int num2;
            IXeClientControlEvent_SinkHelper helper1;
            bool flag1 = false;
            IXeClientControlEvent_EventProvider provider1 = this;
            try
            {
                Monitor.Enter(provider1 = this, ref flag1);
                // A null list means nothing is advised (never added, or all removed), so the call
                // does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // num1 is the count before removal, so num1 <= 1 below means the list held one
                    // helper and is now empty. Example: with two handlers added, removing the
                    // first sees num1 = 2 and keeps the connection; removing the second sees num1
                    // = 1 and releases it.
                    num1 = this.m_aEventSinkHelpers.Count;
                    for (num2 = 0; num2 < num1; num2++)
                    {
                        helper1 = (IXeClientControlEvent_SinkHelper)this.m_aEventSinkHelpers[num2];
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same instance method matches. Only the first match is removed
                        // because of the break.
                        if (helper1.m_OnEndSessionDelegate != null && helper1.m_OnEndSessionDelegate.Equals(handler1))
                        {
                            // RemoveAt inside the for loop works only because the loop breaks
                            // right after it.
                            this.m_aEventSinkHelpers.RemoveAt(num2);
                            this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if (num1 <= 1)
                            {
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its starting state, so the next add_ runs Init
                                // again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

            finally
            {
                if (flag1)
                    Monitor.Exit(provider1);
            }
        }

        // Event Remove method for Event OnMessageText
        public void remove_OnMessageText(IXeClientControlEvent_OnMessageTextEventHandler handler1)
        {
            int num1;
            int num2;
            IXeClientControlEvent_SinkHelper helper1;
            bool flag1 = false;
            IXeClientControlEvent_EventProvider provider1 = this;
            try
            {
                Monitor.Enter(provider1 = this, ref flag1);
                if (this.m_aEventSinkHelpers != null)
                {
                    num1 = this.m_aEventSinkHelpers.Count;
                    for (num2 = 0; num2 < num1; num2++)
                    {
                        helper1 = (IXeClientControlEvent_SinkHelper)this.m_aEventSinkHelpers[num2];
                        // Same search as remove_OnEndSession, but on the OnMessageText slot;
                        // helpers made for other events never match.
                        if (helper1.m_OnMessageTextDelegate != null && helper1.m_OnMessageTextDelegate.Equals(handler1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(num2);
                            this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if (num1 <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

            finally
            {
                if (flag1)
                    Monitor.Exit(provider1);
            }
        }

        // Event Remove method for Event OnProgress
        public void remove_OnProgress(IXeClientControlEvent_OnProgressEventHandler handler1)
        {
            int num1;
            int num2;
            IXeClientControlEvent_SinkHelper helper1;
            bool flag1 = false;
            IXeClientControlEvent_EventProvider provider1 = this;
            try
            {
                Monitor.Enter(provider1 = this, ref flag1);
                if (this.m_aEventSinkHelpers != null)
                {
                    num1 = this.m_aEventSinkHelpers.Count;
                    for (num2 = 0; num2 < num1; num2++)
                    {
                        helper1 = (IXeClientControlEvent_SinkHelper)this.m_aEventSinkHelpers[num2];
                        // Matches only helpers created by add_OnProgress, since only those have
                        // this slot set.
                        if (helper1.m_OnProgressDelegate != null && helper1.m_OnProgressDelegate.Equals(handler1))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(num2);
                            this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if (num1 <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

            finally
            {
                if (flag1)
                    Monitor.Exit(provider1);
            }
        }
    }

    // Event Sink Helper IXeClientControlEvent_SinkHelper
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IXeClientControlEvent_SinkHelper : IXeClientControlEvent
    {
        /// <summary>
        /// Only code in this assembly, such as the provider, can create sinks.
        /// </summary>
        internal IXeClientControlEvent_SinkHelper()
        {
        }

        // OnEndSession event
        public void OnEndSession(tagXEC_STATUS gxec_status1, string text1)
        {
            // COM calls every advised sink for every event, so a helper whose slot for this event
            // is null just returns.
            if (this.m_OnEndSessionDelegate != null)
            {
                this.m_OnEndSessionDelegate(gxec_status1, text1);
            }
        }

        // OnMessageText event
        public void OnMessageText(tagXEC_MSG gxec_msg1, string text1)
        {
            if (this.m_OnMessageTextDelegate != null)
            {
                this.m_OnMessageTextDelegate(gxec_msg1, text1);
            }
        }

        // OnProgress event
        public void OnProgress(int num1)
        {
            if (this.m_OnProgressDelegate != null)
            {
                this.m_OnProgressDelegate(num1);
            }
        }

        // Public Fields
        // Cookie for unadvising connections
        public int m_dwCookie;
        // Delegates for all events defined on the COM interface
        public IXeClientControlEvent_OnEndSessionEventHandler m_OnEndSessionDelegate;
        public PriraVik.SD.CAPI.Wrapper.IXeClientControlEvent_OnMessageTextEventHandler m_OnMessageTextDelegate;
        public IXeClientControlEvent_OnProgressEventHandler m_OnProgressDelegate;
    }
}
