/*
 * Declares the managed side of a COM library so .NET code can drive its client control, receive
 * its events and call its monitor object. The runtime builds each COM call from attribute
 * metadata: DispIds choose dispatch entries for late binding, declaration order fixes vtable slots
 * for early binding, and BStr or LPWStr decides how strings cross. No member has a managed body,
 * because InternalCall with MethodCodeType.Runtime hands every call to the interop layer.
 */
namespace XeClientLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x1040 combines the dual and dispatchable flags, so callers may bind through the
    /// vtable or through IDispatch. Member order must match the COM interface, since moving or
    /// inserting a member shifts every later slot.
    /// </summary>
    [Guid("CA38E33D-50ED-44A8-AEEE-D4BF148809C3"), ComImport, TypeLibType((short) 0x1040)]
    public interface IXeClientControl4 : IXeClientControl3
    {
        /// <summary>
        /// Each string property is marshaled as a BSTR in both directions. The getter and setter
        /// share DispId 1, so a late-bound caller reaches either one through the same dispatch
        /// entry.
        /// </summary>
        [DispId(1)]
        string Channel { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2)]
        string Transmitter { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(3)]
        string Address { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Password has only a setter, so managed code can supply it but cannot read it back
        /// through this interface.
        /// </summary>
        [DispId(4)]
        string Password { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Without PreserveSig the COM result is treated as an HRESULT. A failing one is thrown as
        /// an exception, and the int returned here is the method's retval.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Connect();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void Cancel();

        [DispId(7)]
        tagXEC_STATUS Status { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(8)]
        string StatusText { [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void SetTimeWindows([MarshalAs(UnmanagedType.BStr), In] string xmlFilePath);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveTimeWindow([MarshalAs(UnmanagedType.BStr), In] string timeWindowName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void GetAllTimeWindows([In, MarshalAs(UnmanagedType.BStr)] string xmlFilePath);

        /// <summary>
        /// DispIds jump from 11 to 100, 200, 300 and 0x12d (301). These numbers must match the
        /// server's type library, or late-bound calls land on the wrong member.
        /// </summary>
        [DispId(100)]
        int ShowWindow { [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(200)]
        int Authenticate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(200)] [param: In] set; [DispId(200), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(300)]
        string UserName { [DispId(300), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr), In] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(300)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x12d)]
        string UserPassword { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)] [param: MarshalAs(UnmanagedType.BStr), In] set; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Five methods are redeclared with new and keep DispIds 5, 6, 9, 10 and 11, so late-bound
    /// calls reach the same dispatch entries as in IXeClientControl4.
    /// </summary>
    [Guid("CA7ED8B6-5134-4748-B6D9-37E537D7EFD9"), TypeLibType((short) 0x1040), ComImport]
    public interface IXeClientControl5 : IXeClientControl4
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        new int Connect();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        new void SetTimeWindows([In, MarshalAs(UnmanagedType.BStr)] string xmlFilePath);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void RemoveTimeWindow([In, MarshalAs(UnmanagedType.BStr)] string timeWindowName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        new void GetAllTimeWindows([MarshalAs(UnmanagedType.BStr), In] string xmlFilePath);
    }

    /// <summary>
    /// InterfaceType 2 marks a dispatch-only interface, so the event source invokes these handlers
    /// through IDispatch by DispId. The DispIds, not the declaration order, must match the source.
    /// </summary>
    [ComImport, Guid("CA716B70-1119-11D2-AF18-00805F21B1EE"), TypeLibType((short) 0x1000), InterfaceType((short) 2)]
    public interface IXeClientControlEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnMessageText([In] tagXEC_MSG eType, [MarshalAs(UnmanagedType.BStr), In] string MessageText);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnProgress([In] int Progress);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEndSession([In] tagXEC_STATUS eStatus, [MarshalAs(UnmanagedType.BStr), In] string StatusText);
    }

    /// <summary>
    /// These delegates mirror the three event methods one to one. They are ComVisible(false), so
    /// they stay out of any exported type library, and a changed event signature needs its matching
    /// delegate changed too.
    /// </summary>
    [ComVisible(false)]
    public delegate void IXeClientControlEvent_OnEndSessionEventHandler([In] tagXEC_STATUS eStatus, [In, MarshalAs(UnmanagedType.BStr)] string StatusText);

    [ComVisible(false)]
    public delegate void IXeClientControlEvent_OnMessageTextEventHandler([In] tagXEC_MSG eType, [MarshalAs(UnmanagedType.BStr), In] string MessageText);

    [ComVisible(false)]
    public delegate void IXeClientControlEvent_OnProgressEventHandler([In] int Progress);

    /// <summary>
    /// Each method takes an int ID and a BSTR TransmitterID and returns nothing, so the signature
    /// gives no result value. A failing HRESULT surfaces as an exception.
    /// </summary>
    [Guid("CA006E53-8E49-4DC7-96D7-782A8A882271"), ComImport, TypeLibType((short) 0x1040)]
    public interface IXeClientListingInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void ValidateClientType([In] int ID, [MarshalAs(UnmanagedType.BStr), In] string TransmitterID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void IsAssigned([In] int ID, [MarshalAs(UnmanagedType.BStr), In] string TransmitterID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void IsPublished([In] int ID, [MarshalAs(UnmanagedType.BStr), In] string TransmitterID);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IsVisible([In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string TransmitterID);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ValidateDateRange([In] int ID, [MarshalAs(UnmanagedType.BStr), In] string TransmitterID);
    }

    /// <summary>
    /// InterfaceType 1 means IUnknown-based with no IDispatch, and TypeLibType 0x100 is the
    /// OLE-automation flag. With no DispIds, the three methods are reached only by vtable position,
    /// so their order must not change.
    /// </summary>
    [ComImport, Guid("CA7D7D80-50D7-11D3-952B-0008C7C94F96"), TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface IXeClientStatus2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MessageText([In] tagXEC_MSG eMsg, [MarshalAs(UnmanagedType.BStr), In] string bstrMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Progress([In] int lProgress);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEndSession([In] tagXEC_STATUS peExitStatus, [MarshalAs(UnmanagedType.BStr), In] string bstrExitStatusText);
    }

    /// <summary>
    /// Constructing this ComImport class with new asks COM to activate the object registered under
    /// this GUID. ClassInterfaceType.None (0) generates no class interface, so callers go through
    /// IXcMonitor or XcMonitor, and TypeLibType 2 is the creatable flag.
    /// </summary>
    [ComImport, Guid("CAD6E35C-3E07-4BA3-AAE3-EE9E831AA5DC"), TypeLibType((short) 2), ClassInterface((short) 0)]
    public class XcMonitorClass : IXcMonitor, XcMonitor
    {
        /// <summary>
        /// Strings here pass as null-terminated UTF-16 pointers (LPWStr) rather than BSTRs. The
        /// session-variable string and the session status are both passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Connect([MarshalAs(UnmanagedType.LPWStr), In] string ServerId, [MarshalAs(UnmanagedType.LPWStr), In] string OrgServerId, [In] int OrgChannelId, [MarshalAs(UnmanagedType.LPWStr), In] ref string rgszSessionVariables, [In] uint cSessionVariables, [In] uint hevCompletion, [In] ref XeClientLib.tagXEC_STATUS pSessionStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Shutdown();
    }
}
