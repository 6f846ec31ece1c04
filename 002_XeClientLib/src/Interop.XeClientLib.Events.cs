/*
 * COM interop declarations for the client control. Each coclass interface pairs a default
 * interface with the class that a C# new expression creates, and the control also exposes three
 * managed events. Subscribing to an event goes through the provider's explicit accessors to its
 * add_ and remove_ methods. When the provider is finalized, Cleanup unadvises the sinks still
 * advised and releases the connection point.
 */
namespace XeClientLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // The coclass interfaces, the managed event interface and the event accessors of the provider
    // that the three slices name and do not hold.

    [ComImport, Guid("CA7ED8B6-5134-4748-B6D9-37E537D7EFD9"), CoClass(typeof(XeClientControlClass))]
    public interface XeClientControl : IXeClientControl5, IXeClientControlEvent_Event
    {
    }

    /// <summary>
    /// With ComImport and CoClass, new XcMonitor() creates an XcMonitorClass instance.
    /// </summary>
    [ComImport, Guid("FAAF528D-DF30-4F13-BE69-16BFEA7623D4"), CoClass(typeof(XcMonitorClass))]
    public interface XcMonitor : IXcMonitor
    {
    }

    [ComImport, Guid("CA006E53-8E49-4DC7-96D7-782A8A882271"), CoClass(typeof(XeClientListingInfoClass))]
    public interface XeClientListingInfo : IXeClientListingInfo
    {
    }

    /// <summary>
    /// ComEventInterface ties these events to the source interface IXeClientControlEvent and to the
    /// provider class that services them; ComVisible(false) keeps this interface out of COM.
    /// </summary>
    [ComEventInterface(typeof(IXeClientControlEvent), typeof(IXeClientControlEvent_EventProvider)), TypeLibType((short) 0x10), ComVisible(false)]
    public interface IXeClientControlEvent_Event
    {
        event IXeClientControlEvent_OnMessageTextEventHandler OnMessageText;
        event IXeClientControlEvent_OnProgressEventHandler OnProgress;
        event IXeClientControlEvent_OnEndSessionEventHandler OnEndSession;
    }

    internal sealed partial class IXeClientControlEvent_EventProvider
    {
        /// <summary>
        /// Each explicit accessor forwards to the matching add_ or remove_ method, so every
        /// subscription goes through the provider's sink bookkeeping.
        /// </summary>
        event IXeClientControlEvent_OnMessageTextEventHandler IXeClientControlEvent_Event.OnMessageText
        {
            add { this.add_OnMessageText(value); }
            remove { this.remove_OnMessageText(value); }
        }

        event IXeClientControlEvent_OnProgressEventHandler IXeClientControlEvent_Event.OnProgress
        {
            add { this.add_OnProgress(value); }
            remove { this.remove_OnProgress(value); }
        }

        event IXeClientControlEvent_OnEndSessionEventHandler IXeClientControlEvent_Event.OnEndSession
        {
            add { this.add_OnEndSession(value); }
            remove { this.remove_OnEndSession(value); }
        }

        ~IXeClientControlEvent_EventProvider()
        {
            this.Cleanup();
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point.
        /// </summary>
        private void Cleanup()
        {
            System.Threading.Monitor.Enter(this);
            // Any exception from Unadvise or from the release is swallowed, since this runs on the
            // finalizer.
            try
            {
                // A null connection point means Cleanup has already run or no connection point was
                // set up; nulling both fields below makes a later call do nothing.
                if (this.m_ConnectionPoint != null)
                {
                    // Each helper holds the cookie its Advise returned, which Unadvise needs to
                    // detach that sink.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < helperCount; index++)
                    {
                        IXeClientControlEvent_SinkHelper eventSinkHelper = (IXeClientControlEvent_SinkHelper) this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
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
    }
}
