/*
 * Declares managed bindings for two creatable COM classes and the message and status codes they
 * exchange; no member has a managed body, so the runtime forwards every call through COM to the
 * object created under each class's GUID. The control class exposes connection settings as
 * properties, Connect and Cancel, time-window operations that take an XML file path or a window
 * name, and three events for message text, progress and end of session. Its Status property
 * reports the outcome as a tagXEC_STATUS. The listing-info class offers five void checks keyed by
 * an integer ID and a transmitter string. Every string crosses the boundary as a BSTR, copied in
 * for inputs and out for getter results.
 */
namespace XeClientLib
{
	
	
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// ComImport with this GUID makes new XeClientListingInfoClass() create the COM object
	/// registered under that CLSID, which FCanCreate marks as creatable. ClassInterfaceType.None
	/// means no class interface is generated, so late-bound callers reach the members through
	/// XeClientListingInfo or IXeClientListingInfo.
	/// </summary>
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("CAEDD5EC-066C-4E69-AC5B-5C03D975B153")]
	public class XeClientListingInfoClass : XeClientListingInfo, IXeClientListingInfo
	{
		
		/// <summary>
		/// All five checks return void. With the default non-PreserveSig signature, a failing
		/// HRESULT from the COM object is raised as a managed exception, so a caller sees a
		/// rejection only as a thrown exception, not as a return value. ID is passed by value and
		/// TransmitterID is marshaled as a BSTR for the duration of the call.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ValidateClientType([In()] int ID, [In()] [MarshalAs(UnmanagedType.BStr)] string TransmitterID);
		
		/// <summary>
		/// DispId 2 identifies this member to late-bound IDispatch callers. It takes the same ID
		/// and TransmitterID pair as ValidateClientType.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsAssigned([In()] int ID, [In()] [MarshalAs(UnmanagedType.BStr)] string TransmitterID);
		
		/// <summary>
		/// DispId 3. It takes the same ID and TransmitterID pair as the other checks and gives
		/// nothing back beyond success or an exception.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsPublished([In()] int ID, [In()] [MarshalAs(UnmanagedType.BStr)] string TransmitterID);
		
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsVisible([In()] int ID, [In()] [MarshalAs(UnmanagedType.BStr)] string TransmitterID);
		
		/// <summary>
		/// DispId 5 completes the contiguous 1 to 5 range of this class. A late-bound caller that
		/// names a different ID reaches none of these checks.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ValidateDateRange([In()] int ID, [In()] [MarshalAs(UnmanagedType.BStr)] string TransmitterID);
	}
	
	/// <summary>
	/// The ComSourceInterfaces string is a null-separated list ending in a double null; here it
	/// names one outgoing interface, and the runtime uses it to connect the three events to the COM
	/// object's event source. The class implements five versioned control interfaces plus
	/// IXeClientStatus2, so the same COM operations are reachable through several interface
	/// references.
	/// </summary>
	[ComImport()]
	[Guid("CA3CF232-1111-11D2-AF18-00805F21B1EE")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("XeClientLib.IXeClientControlEvent\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class XeClientControlClass : XeClientControl, IXeClientControlEvent_Event, IXeClientControl5, IXeClientControl4, IXeClientControl3, IXeClientControl2, IXeClientControl, IXeClientStatus2
	{
		
		/// <summary>
		/// Connect is public here with DispId 5. It is also declared separately for
		/// IXeClientControl through IXeClientControl4 further down. The runtime binds each explicit
		/// declaration to its own interface's member, so the declaration a call reaches depends on
		/// the reference type the caller holds. The meaning of the int result is not defined in
		/// this file.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int Connect();
		
		/// <summary>
		/// Cancel takes no argument and returns nothing. A failure HRESULT surfaces as an exception
		/// like any other call here.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Cancel();
		
		/// <summary>
		/// SetTimeWindows receives a path to an XML file, not the XML text itself. An empty or null
		/// path is passed to COM unchanged.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetTimeWindows([In()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);
		
		/// <summary>
		/// RemoveTimeWindow takes a window name, not a file path, unlike its two neighbours.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void RemoveTimeWindow([In()] [MarshalAs(UnmanagedType.BStr)] string timeWindowName);
		
		/// <summary>
		/// GetAllTimeWindows takes a file path marked [In], so nothing comes back through the
		/// parameter, and the method returns void.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetAllTimeWindows([In()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);
		
		/// <summary>
		/// Adding or removing a handler on these events is routed by the runtime to the COM event
		/// source named in ComSourceInterfaces. Handlers run only when the COM object raises the
		/// event.
		/// </summary>
		public virtual extern event IXeClientControlEvent_OnMessageTextEventHandler OnMessageText;
		
		public virtual extern event IXeClientControlEvent_OnProgressEventHandler OnProgress;
		
		public virtual extern event IXeClientControlEvent_OnEndSessionEventHandler OnEndSession;
		
		/// <summary>
		/// A message is tagged with a tagXEC_MSG. An integer outside the declared members still
		/// arrives as an undefined enum value rather than failing conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void MessageText([In()] tagXEC_MSG eMsg, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrMsg);
		
		/// <summary>
		/// Progress carries a single int. No range for it is stated in this file.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Progress([In()] int lProgress);
		
		/// <summary>
		/// This explicit implementation is reachable only through an IXeClientStatus2 reference. It
		/// is a method that takes an exit status and its text, separate from the OnEndSession event
		/// of the same name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientStatus2.OnEndSession([In()] tagXEC_STATUS peExitStatus, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrExitStatusText);
		
		/// <summary>
		/// IXeClientControl4 repeats the settings of the earlier versions and adds UserName and
		/// UserPassword. Each getter copies a BSTR into a new managed string, and each setter
		/// copies the managed string out to a BSTR.
		/// </summary>
		extern string IXeClientControl4.Channel
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		extern string IXeClientControl4.Transmitter
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		extern string IXeClientControl4.Address
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		/// <summary>
		/// Password has only a setter, here and in all three earlier interfaces, so none of these
		/// references can read it back.
		/// </summary>
		extern string IXeClientControl4.Password
		{
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern int IXeClientControl4.Connect();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl4.Cancel();
		
		/// <summary>
		/// Status is read-only. A status code outside tagXEC_STATUS is passed through as an
		/// undefined enum value, so switch statements over it need a default branch.
		/// </summary>
		extern tagXEC_STATUS IXeClientControl4.Status
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		extern string IXeClientControl4.StatusText
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl4.SetTimeWindows([In()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl4.RemoveTimeWindow([In()] [MarshalAs(UnmanagedType.BStr)] string timeWindowName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl4.GetAllTimeWindows([In()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);
		
		/// <summary>
		/// ShowWindow is declared on IXeClientControl2 through IXeClientControl4 but not on
		/// IXeClientControl. A caller holding only an IXeClientControl reference cannot set it.
		/// </summary>
		extern int IXeClientControl4.ShowWindow
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		/// <summary>
		/// Authenticate appears only on IXeClientControl3 and IXeClientControl4.
		/// </summary>
		extern int IXeClientControl4.Authenticate
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		/// <summary>
		/// UserName and UserPassword exist only on IXeClientControl4. Unlike Password, UserPassword
		/// has a getter as well as a setter.
		/// </summary>
		extern string IXeClientControl4.UserName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		extern string IXeClientControl4.UserPassword
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		/// <summary>
		/// IXeClientControl3 carries the same members as version 4, minus UserName and
		/// UserPassword.
		/// </summary>
		extern string IXeClientControl3.Channel
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		extern string IXeClientControl3.Transmitter
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		extern string IXeClientControl3.Address
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		extern string IXeClientControl3.Password
		{
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern int IXeClientControl3.Connect();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl3.Cancel();
		
		extern tagXEC_STATUS IXeClientControl3.Status
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		extern string IXeClientControl3.StatusText
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl3.SetTimeWindows([In()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl3.RemoveTimeWindow([In()] [MarshalAs(UnmanagedType.BStr)] string timeWindowName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl3.GetAllTimeWindows([In()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);
		
		extern int IXeClientControl3.ShowWindow
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		extern int IXeClientControl3.Authenticate
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		/// <summary>
		/// IXeClientControl2 drops Authenticate but keeps ShowWindow.
		/// </summary>
		extern string IXeClientControl2.Channel
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		extern string IXeClientControl2.Transmitter
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		extern string IXeClientControl2.Address
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		extern string IXeClientControl2.Password
		{
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern int IXeClientControl2.Connect();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl2.Cancel();
		
		extern tagXEC_STATUS IXeClientControl2.Status
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		extern string IXeClientControl2.StatusText
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl2.SetTimeWindows([In()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl2.RemoveTimeWindow([In()] [MarshalAs(UnmanagedType.BStr)] string timeWindowName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl2.GetAllTimeWindows([In()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);
		
		extern int IXeClientControl2.ShowWindow
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		/// <summary>
		/// IXeClientControl, the base version, has neither ShowWindow nor Authenticate, and its
		/// Password is again set-only.
		/// </summary>
		extern string IXeClientControl.Channel
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		extern string IXeClientControl.Transmitter
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		extern string IXeClientControl.Address
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		extern string IXeClientControl.Password
		{
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern int IXeClientControl.Connect();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl.Cancel();
		
		extern tagXEC_STATUS IXeClientControl.Status
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		extern string IXeClientControl.StatusText
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl.SetTimeWindows([In()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl.RemoveTimeWindow([In()] [MarshalAs(UnmanagedType.BStr)] string timeWindowName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IXeClientControl.GetAllTimeWindows([In()] [MarshalAs(UnmanagedType.BStr)] string xmlFilePath);
	}
	
	/// <summary>
	/// Message kinds passed to MessageText. The values 0 to 4 run from FATAL to USER, and the
	/// remaining members are negative.
	/// </summary>
	public enum tagXEC_MSG
	{
		
		XEC_MSG_FATAL = 0,
		
		XEC_MSG_ERROR = 1,
		
		XEC_MSG_INFO = 2,
		
		XEC_MSG_DEBUG = 3,
		
		XEC_MSG_USER = 4,
		
		/// <summary>
		/// The negative values run from -2 down to -9. -1 is not declared, so a -1 received from
		/// COM matches no member.
		/// </summary>
		XEC_MSG_SESSION_STATUS = -2,
		
		XEC_MSG_FILE_STATUS = -3,
		
		XEC_MSG_FILE_INFO = -4,
		
		XEC_MSG_TRANSMITTER_ID = -5,
		
		XEC_MSG_SESSION_ENCRYPTED = -6,
		
		XEC_MSG_LISTING_RAN = -7,
		
		XEC_MSG_USER_AUTH_COOKIE = -8,
		
		XEC_MSG_ACTUAL_TRANSMITTER_ID = -9,
	}
	
	/// <summary>
	/// Outcome codes returned by Status and passed to IXeClientStatus2.OnEndSession. Because
	/// SUCCESSFUL is 0, default(tagXEC_STATUS) and any uninitialized field of this type read as
	/// success.
	/// </summary>
	public enum tagXEC_STATUS
	{
		
		XEC_STATUS_SUCCESSFUL = 0,
		
		XEC_STATUS_CANCELLED = 1,
		
		XEC_STATUS_INTERRUPTED = 2,
		
		XEC_STATUS_TRANSMITTER_NOT_FOUND = 3,
		
		XEC_STATUS_TRANSMITTER_UNAVAILABLE = 4,
		
		XEC_STATUS_CHANNEL_UNDEFINED = 5,
		
		XEC_STATUS_CHANNEL_UNPUBLISHED = 6,
		
		XEC_STATUS_TRANSMITTER_PASSWORD = 7,
		
		XEC_STATUS_TRANSMITTER_VERSION = 8,
		
		XEC_STATUS_CHANNEL_ENCRYPTED = 9,
		
		XEC_STATUS_TRANSMITTER_HIDDEN = 10,
		
		XEC_STATUS_TRANSMITTER_DOMAIN = 11,
		
		XEC_STATUS_ALREADY_RUNNING = 12,
		
		XEC_STATUS_AUTHENTICATION_REQUIRED = 13,
		
		XEC_STATUS_USER_AUTH_FAILED = 14,
		
		XEC_STATUS_USER_AUTH_ERROR = 15,
		
		XEC_STATUS_USER_NOT_ASSIGNED = 16,
		
		XEC_STATUS_USER_ASN_ERROR = 17,
		
		XEC_STATUS_NO_UPDATES = 18,
		
		XEC_STATUS_TCPIP_NOT_INSTALLED = 19,
		
		XEC_STATUS_NO_VALID_WORKOBJS = 20,
		
		XEC_STATUS_SOFTWARE_UPDATE_IN_PROGRESS = 21,
		
		XEC_STATUS_USER_AUTH_CRYPT_MODE = 22,
		
		XEC_STATUS_NOT_APPROVED = 23,
		
		XEC_STATUS_SERVICE_NOT_RUNNING = 24,
		
		XEC_STATUS_ALREADY_QUEUED = 25,
		
		XEC_STATUS_NOT_APPROVED_PKG_CODE = 26,
		
		/// <summary>
		/// The codes jump from 26 to 100, so values 27 through 99 are not declared. Enum.IsDefined
		/// returns false for them.
		/// </summary>
		XEC_STATUS_GENERAL_FAILURE = 100,
		
		XEC_STATUS_UNKNOWN = 101,
		
		/// <summary>
		/// NORMAL_CLIENT_EXIT (102) is a separate code from SUCCESSFUL (0). A caller that tests
		/// only for 0 will treat it as a non-success outcome.
		/// </summary>
		XEC_STATUS_NORMAL_CLIENT_EXIT = 102,
	}
}
