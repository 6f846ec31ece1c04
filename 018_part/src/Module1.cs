internal partial class Module1 {
    /// <summary>
    /// FixedAddressValueType gives each of these statics one fixed address for the life of the
    /// domain, so native code and raw pointers can keep that address. Within this class the four
    /// b.Progress fields are only ever reset to zero, by the Reset methods near the end.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress vtablesProgress;
    /// <summary>
    /// DomainUnload sets this to 1 with Interlocked.Exchange and goes on only when the old value
    /// was 0. The first unload event therefore does the teardown and any later event, on any
    /// thread, does nothing. ResetUninitialized sets it back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int uninitialized;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress nativeProgress;
    /// <summary>
    /// DomainUnload does nothing while this is 0. In this class it is only written by
    /// ResetInitialized, which clears it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int initialized;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress perProcessProgress;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool isDefaultDomain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress perAppDomainProgress;
    /// <summary>
    /// End of the app-domain exit list. It is stored in EncodePointer form like the begin pointer
    /// and must be decoded before use. An end equal to begin means the list holds no entries.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Holds a GCHandle in raw pointer form. GetLockHandle converts a non-null value back into a
    /// boxed GCHandle. SetLockObject nulls it before it hands the new lock object to agq.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* lockHandle;
    /// <summary>
    /// Counts InitializeLock calls that ReleaseLock has not yet matched. AddLockReference restarts
    /// it at 0 whenever no lock object exists, so the first reference always leaves it at 1.
    /// RemoveLockReference calls ags when it reaches exactly 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int lockRefCount;
    /// <summary>
    /// Capacity of the app-domain exit list, counted in four-byte slots rather than bytes.
    /// _initatexit_app_domain's 128-byte block gives 32 slots.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Start of the app-domain exit list, kept encoded. _initatexit_app_domain sets begin and end
    /// to the same encoded address, which makes the new list empty.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Reverses EncodePointer. The exit lists keep their begin and end pointers only in encoded
    /// form, so _atexit_helper decodes both before it measures, grows or appends to a list. The
    /// reliability contract declares that the call succeeds without corrupting state, which allows
    /// it inside constrained regions.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Applies the process-specific pointer encoding that DecodePointer reverses. Every writer of
    /// the exit-list bounds stores the encoded value. A raw pointer stored in those fields would
    /// decode to a meaningless address on the next read.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Imports marked ThisCall pass p0 as the receiving object, the way a native member function
    /// expects its instance pointer. SetLastError makes the runtime capture the native last-error
    /// code after each call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint LocaleIdToIndex(std.locale.id* p0);

    /// <summary>
    /// U1 marshals the result as a single byte. Without it the runtime would assume a four-byte
    /// Win32 BOOL and read three bytes the callee never set.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool CodecvtAlwaysNoconv(std.codecvt_base* p0);

    /// <summary>
    /// Same one-byte bool return as CodecvtAlwaysNoconv. The receiver arrives as p0 under ThisCall.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IosGood(std.ios_base* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IosFlags(std.ios_base* p0);

    /// <summary>
    /// Read form of the width import: only the receiver is passed and a 64-bit value comes back.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long IosWidth(std.ios_base* p0);

    /// <summary>
    /// Overload with an extra 64-bit argument p1. It shares its name and return type with the read
    /// form above and differs only in passing the new value.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long IosWidth(std.ios_base* p0, long p1);

    /// <summary>
    /// First of three ConstructRegistry overloads, which take two, three and zero extra arguments.
    /// Each takes the storage to build in as p0 and returns a DalsavelRegistry pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DalsavelRegistry* ConstructRegistry(DalsavelRegistry* p0, sbyte* p1, HKEY__* p2);

    /// <summary>
    /// DestroyOstream, DestroyStreamBuf and DestroyIos each take the object being torn down as p0.
    /// DestroyInputStream, DestroyOutputStream and DestroyStringStream call DestroyIos on an inner
    /// sub-object.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyOstream(std.bf* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyStreamBuf(std.be* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyIos(std.bh* p0);

    /// <summary>
    /// The bool p2 is marshaled as one byte, matching the one-byte return marshaling used for bool
    /// results elsewhere in this class.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bf* ConstructOstream(std.bf* p0, std.be* p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2, int p3);

    /// <summary>
    /// StreamBufEpptr, StreamBufEgptr, StreamBufPptr, StreamBufGptr and StreamBufEback each return
    /// one of the object's buffer pointers. TidyStringBuffer combines them to find the extent of
    /// the buffer it frees.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* StreamBufEpptr(std.be* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* StreamBufEgptr(std.be* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* StreamBufPptr(std.be* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* StreamBufGptr(std.be* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* StreamBufEback(std.be* p0);

    /// <summary>
    /// ConstructIos builds into the storage passed as p0 and returns a pointer of the same type.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bh* ConstructIos(std.bh* p0);

    /// <summary>
    /// IosSetState and IosClear share one signature: a receiver, an int p1 and a one-byte bool p2.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void IosSetState(std.bh* p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void IosClear(std.bh* p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CodecvtUnshift(std.bc* p0, _Mbstatet* p1, sbyte* p2, sbyte* p3, sbyte** p4);

    /// <summary>
    /// Seven-argument form of StreamBufInit, taking pointers to three character-pointer slots, an
    /// int slot, two more character-pointer slots and another int slot. The single-argument
    /// overload follows.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StreamBufInit(std.be* p0, sbyte** p1, sbyte** p2, int* p3, sbyte** p4, sbyte** p5, int* p6);

    /// <summary>
    /// Single-argument overload of StreamBufInit, taking only the receiver.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StreamBufInit(std.be* p0);

    /// <summary>
    /// TidyStringBuffer calls this with three nulls to clear the get area. ResetBackBuffer calls it
    /// to restore saved pointers.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StreamBufSetg(std.be* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    /// <summary>
    /// Takes an out-parameter p1 and returns a locale pointer. It is called like the other ThisCall
    /// imports, with the receiver first.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale* StreamBufGetLoc(std.be* p0, std.locale* p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.be* ConstructStreamBuf(std.be* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int StreamBufSputc(std.be* p0, sbyte p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte IosWiden(std.bh* p0, sbyte p1);

    /// <summary>
    /// Cdecl rather than ThisCall, so p0 is an ordinary out-parameter and not a receiver.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetCodecvtFacet(std.locale.facet** p0, std.locale* p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bf* OstreamFlush(std.bf* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bf* OstreamPut(std.bf* p0, sbyte p1);

    /// <summary>
    /// Passes a character pointer and a 64-bit count and returns a 64-bit result.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long StreamBufSputn(std.be* p0, sbyte* p1, long p2);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte IosFill(std.bh* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.be* IosRdbuf(std.bh* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OstreamOsfx(std.bf* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bf* IosTie(std.bh* p0);

    /// <summary>
    /// Cdecl CRT entry that takes a C FILE pointer and three out-parameters, which receive
    /// addresses of pointers inside that FILE.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _get_stream_buffer_pointers(_iobuf* p0, sbyte*** p1, sbyte*** p2, int** p3);

    /// <summary>
    /// Reached from every Allocate and Deallocate helper in this class whenever an alignment, size
    /// or header check fails. The name marks it as a call that does not return normally.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    /// <summary>
    /// Marked Unmanaged with no DllImport, so the runtime binds the call to native code inside this
    /// module rather than to a DLL export. Every Init...StackTrace method below calls it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void InitStackTraceLibrary();

    /// <summary>
    /// Fills two std.ay objects supplied by the caller. The caller owns their storage.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetCSPCredentials(std.ay* p0, std.ay* p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// StdCall entry that takes an exception object pointer and a throw-info pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Native allocator taking a 32-bit byte count.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* NativeAlloc(uint p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetSystemInstallDir();

    /// <summary>
    /// Fills a _SYSTEMTIME the caller supplies.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetLocalTime(_SYSTEMTIME* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetWebSvcURI(std.ay* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* _errno();

    /// <summary>
    /// ANSI file-delete API. It returns nonzero on success and zero on failure, with the reason in
    /// the captured last error.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DeleteFileA(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int _set_errno(int p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int rename(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Native logging entry point with seven arguments; its int result is passed through to the
    /// caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WriteLogEntry(ushort p0, uint p1, sbyte* p2, sbyte* p3, sbyte* p4, sbyte* p5, int p6);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* strncpy(sbyte* p0, sbyte* p1, uint p2);

    /// <summary>
    /// Sized and unsized delete overloads. FreeMemoryBlock and FreePickupRequest use the sized form
    /// with size 1. The Deallocate helpers use the unsized form.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, uint p1);

    /// <summary>
    /// Unsized delete: every Deallocate helper ends here, after it has swapped in the original
    /// block address whenever it stripped alignment padding.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    /// <summary>
    /// Paired with the ConstructRegistry overloads; the object to destroy is p0.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyRegistry(DalsavelRegistry* p0);

    /// <summary>
    /// Has a one-byte bool return and a one-byte bool p5. The result p4 goes into a std.ay the
    /// caller provides.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ReadRegistryValue(DalsavelRegistry* p0, sbyte* p1, sbyte* p2, sbyte* p3, std.ay* p4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RaiseEvent(DalsavelEvent* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DalsavelEvent* ConstructEvent(DalsavelEvent* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyEvent(DalsavelEvent* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FindClose(void* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int @remove(sbyte* p0);

    /// <summary>
    /// Cdecl error entry points taking a message string; ThrowOutOfRange below has the same form.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowLengthError(sbyte* p0);

    /// <summary>
    /// Returns a C FILE pointer; fclose below is its matching close.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _iobuf* OpenFileStream(sbyte* p0, int p1, int p2);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowOutOfRange(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowBadArrayNewLength();

    /// <summary>
    /// Parameterless, one-byte bool result.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool UncaughtException();

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.locale._Locimp* InitLocale();

    /// <summary>
    /// LockitEnter and LockitLeave take the same int p0 and are expected to be called in matching
    /// pairs.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void LockitEnter(int p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void LockitLeave(int p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fclose(_iobuf* p0);

    /// <summary>
    /// The @ prefix lets a C# identifier use the keyword name new. Every Allocate helper and
    /// RegisterFacet obtain raw memory here, and they treat a null result as failure.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetUserCredentials(sbyte* p0, std.ay* p1, std.ay* p2);

    /// <summary>
    /// Cdecl memmove. MoveStringFrom uses it to copy characters that sit inside the object itself.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* FindFirstFileA(sbyte* p0, _WIN32_FIND_DATAA* p1);

    /// <summary>
    /// Sized and unsized NativeDelete overloads, in the same pattern as the delete overloads above.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void NativeDelete(void* p0, uint p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void NativeDelete(void* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CustomerRecElement* ConstructCustomerRecElement(CustomerRecElement* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyCustomerRecElement(CustomerRecElement* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DalsavelRegistry* ConstructRegistry(DalsavelRegistry* p0, sbyte* p1, sbyte* p2, HKEY__* p3);

    /// <summary>
    /// atol, itoa, atoi, atof and _atoi64 are the CRT text-to-number and number-to-text
    /// conversions, all using Cdecl.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int atol(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* itoa(int p0, sbyte* p1, int p2);

    /// <summary>
    /// Carries three one-byte bool flags after the int, source and destination arguments. Each flag
    /// needs U1 to match a native one-byte bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ReadCustomerRecElement(CustomerRecElement* p0, int p1, sbyte* p2, sbyte* p3, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p6);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool CheckCustomerRecElement(CustomerRecElement* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearCustomerRecElement(CustomerRecElement* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IosFail(std.ios_base* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyICTLStatus(ICTLStatus* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyICTLEntries(ICTLEntries* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DalsavelRegistry* ConstructRegistry(DalsavelRegistry* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bf* OstreamWriteInt(std.bf* p0, int p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyIstream(std.bg* p0);

    /// <summary>
    /// ConstructIstream mirrors ConstructOstream. The bool p2 is one byte.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bg* ConstructIstream(std.bg* p0, std.be* p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2, int p3);

    /// <summary>
    /// TidyStringBuffer calls this with two nulls to clear the put area.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void StreamBufSetp(std.be* p0, sbyte* p1, sbyte* p2);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* StreamBufPbase(std.be* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int StreamBufSbumpc(std.be* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int StreamBufSgetc(std.be* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int StreamBufSnextc(std.be* p0);

    /// <summary>
    /// Returns a one-byte bool from a receiver plus a one-byte bool flag.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IstreamIpfx(std.bg* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int atoi(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ReadCustomerRec(CustomerRec* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OpenRegistryKey(DalsavelRegistry* p0, sbyte* p1, sbyte* p2, HKEY__* p3);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ICTLEntries* ConstructICTLEntries(ICTLEntries* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ReadICTLEntries(ICTLEntries* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool WriteICTLEntries(ICTLEntries* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearICTLEntries(ICTLEntries* p0);

    /// <summary>
    /// GetCustomerRecValue and SetCustomerRecValue exchange a value through a std.ay the caller
    /// supplies.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool GetCustomerRecValue(CustomerRecElement* p0, std.ay* p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool SetCustomerRecValue(CustomerRecElement* p0, std.ay* p1);

    /// <summary>
    /// Returns a native character pointer; the caller does not receive a length.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetSystemDataLocPath();

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ICTLStatus* ConstructICTLStatus(ICTLStatus* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ReadICTLStatusEntry(ICTLStatus* p0, int p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ReadICTLStatus(ICTLStatus* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool WriteICTLStatus(ICTLStatus* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool UpdateICTLStatus(ICTLStatus* p0);

    /// <summary>
    /// Returns a millisecond tick count as a 32-bit unsigned value, which wraps around after
    /// roughly 49.7 days.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern uint GetTickCount();

    /// <summary>
    /// Takes its LOGGINGREQ by value; setLoggingReq below builds one from six strings.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void TimeLogger(uint p0, uint p1, LOGGINGREQ p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe LOGGINGREQ setLoggingReq(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, sbyte* p5);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double atof(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroySystemSettings(SystemSettings* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyCustomerRec(CustomerRec* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long _atoi64(sbyte* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe SystemSettings* ConstructSystemSettings(SystemSettings* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ReadSystemSettings(SystemSettings* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool WriteSystemSettings(SystemSettings* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearSystemSettings(SystemSettings* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetUserCredentials(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    /// <summary>
    /// Returns an entry count as an int.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetICTLEntryCount(ICTLEntries* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DALSAVEL_String* ConstructDalsavelString(DALSAVEL_String* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyDalsavelString(DALSAVEL_String* p0);

    /// <summary>
    /// Two AssignDalsavelString overloads, one taking an int and one taking a character pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DALSAVEL_String* AssignDalsavelString(DALSAVEL_String* p0, int p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DALSAVEL_String* AssignDalsavelString(DALSAVEL_String* p0, sbyte* p1);

    /// <summary>
    /// Builds into storage supplied as p0. DestroyWinRegistry further down tears down the std.ay at
    /// offset 4 of the same type.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructWinRegistry(DalsavelWinRegistry* p0, sbyte* p1, sbyte* p2, HKEY__* p3);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ReadWinRegistryValue(DalsavelWinRegistry* p0, sbyte* p1, sbyte* p2, sbyte* p3, std.ay* p4, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p5);

    /// <summary>
    /// Parameterless Cdecl status query.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int GetNativeStatus();

    /// <summary>
    /// Three-argument overload of UpdateICTLStatus, beside the single-argument form declared
    /// earlier.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool UpdateICTLStatus(ICTLStatus* p0, int p1, std.ay* p2);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetICTLStatusCode(ICTLStatus* p0, int p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyRNL(RNL* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyReportRec(ReportRec* p0);

    /// <summary>
    /// Four exchange entry points, one per memory ordering. AtomicExchange selects among them
    /// according to its std.memory_order argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint AtomicExchangeSeqCst(uint* p0, uint p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint AtomicExchangeRelaxed(uint* p0, uint p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint AtomicExchangeAcquire(uint* p0, uint p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint AtomicExchangeRelease(uint* p0, uint p1);

    /// <summary>
    /// Same signature as itoa above.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* _itoa(int p0, sbyte* p1, int p2);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ReportRec* ConstructReportRec(ReportRec* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearReportRec(ReportRec* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ReadReportRec(ReportRec* p0, int p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool WriteReportRec(ReportRec* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddSlashDelimiter(sbyte* p0);

    /// <summary>
    /// Takes a name string and a one-byte bool flag and returns a raw handle.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetSharedMemoryHandle(sbyte* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe RNL* ConstructRNL(RNL* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearRNL(RNL* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ReadRNL(RNL* p0, int p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool WriteRNL(RNL* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteRNL(RNL* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int stricmp(sbyte* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyETDDocs(ETDDocs* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ETDDocs* ConstructETDDocs(ETDDocs* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool ReadETDDocs(ETDDocs* p0, sbyte* p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool WriteETDDocs(ETDDocs* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearETDDocs(ETDDocs* p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CreateDirectoryA(sbyte* p0, _SECURITY_ATTRIBUTES* p1);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CloseHandle(void* p0);

    /// <summary>
    /// ANSI CreateFile. It returns a raw handle that CloseHandle above closes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);

    /// <summary>
    /// Builds into p0 from three std.ay inputs; DestroySessionToken is its matching teardown.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CSessionToken* ConstructSessionToken(CSessionToken* p0, std.ay* p1, std.ay* p2, std.ay* p3);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroySessionToken(CSessionToken* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetSessionTokenValue(CSessionToken* p0, std.ay* p1);

    /// <summary>
    /// Returns an opaque pointer that identifies the current fiber.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// CRT cleanup without process exit. UninitializeDefaultDomain calls it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    /// <summary>
    /// Native routine declared without parameters or result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// The _Init_thread_* group is declared here with no managed callers in this class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool _Init_thread_wait(uint p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_notify();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_unlock();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_lock();

    /// <summary>
    /// Cdecl, parameterless.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Forwards to the ANSI API with no conversion, so lpFileName must be a NUL-terminated byte
    /// string in the active code page. A zero result signals failure.
    /// </summary>
    internal static unsafe int DeleteFile(sbyte* lpFileName) {
        return DeleteFileA(lpFileName);
    }

    /// <summary>
    /// One of several Init...StackTrace entry points that all make this same call.
    /// </summary>
    internal static void InitCustSvcsStackTrace() {
        InitStackTraceLibrary();
    }

    /// <summary>
    /// Hands the work to the cache-object class, which keeps whatever state it sets up; nothing is
    /// stored here.
    /// </summary>
    internal static void InitCustSvcsCacheObjects() {
        CustVerificationSvcsCacheObjects.InitCacheObjects();
    }

    internal static void InitClearanceSvcsCacheObjects() {
        ClearanceSvcsCacheObjects.InitCacheObjects();
    }

    /// <summary>
    /// Passes both pointers unchanged to vh and returns nothing. The method neither copies nor
    /// frees either buffer.
    /// </summary>
    internal static unsafe void GetSmartpostAccountInfo(SP_ACCOUNT_DOWNLOAD_REQ* request, SP_ACCOUNT_DOWNLOAD_RES* response) {
        vh(request, response);
    }

    /// <summary>
    /// Pass-through to vo. Neither pointer is checked or freed here.
    /// </summary>
    internal static unsafe void DoDownloadPolicyFile(BASIC_CUST_ENTERPRISE_REQUEST* request, BASIC_CUST_ENTERPRISE_RESPONSE* response) {
        vo(request, response);
    }

    /// <summary>
    /// Pass-through to vm with the caller's request and response buffers.
    /// </summary>
    internal static unsafe void DoDownloadClearanceFile(CLEARANCE_REQUEST* request, CLEARANCE_RESPONSE* response) {
        vm(request, response);
    }

    /// <summary>
    /// The sub-object to tear down starts 104 bytes into self. vv runs on that address first and
    /// DestroyIos on the same address second, so the ios part goes last.
    /// </summary>
    internal static unsafe void DestroyInputStream(std.az* self) {
        std.az* stream = (std.az*)((nint)self + 104);
        vv(stream);
        DestroyIos((std.bh*)stream);
    }

    /// <summary>
    /// True exactly when the 32-bit count at offset 16, the field StringLength returns, is zero.
    /// The rest of the object is not looked at.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringEmpty(std.ay* self) {
        return (byte)(*(int*)((nint)self + 16) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// _Ptr must be non-null and NUL-terminated. The length is found by scanning for the
    /// terminator, then handed to we with the pointer.
    /// </summary>
    internal static unsafe std.ay* AssignString(std.ay* self, sbyte* _Ptr) {
        sbyte* end;
        uint length;
        // The do-while below advances before it tests. Without this check an empty string would
        // have its terminator skipped and the scan would run past it.
        if (*_Ptr == 0) {
            length = 0;
        } else {
            end = _Ptr;
            do {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
            // The length is the distance from the start to the terminator. For "abc", end stops at
            // the fourth byte, so the length is 3.
            length = (uint)(int)((nint)end - (nint)_Ptr);
        }
        return we(self, _Ptr, length);
    }

    /// <summary>
    /// Copies from another std.ay of the same type.
    /// </summary>
    internal static unsafe std.ay* AssignString(std.ay* self, std.ay* _Right) {
        // When both pointers name the same object the call is skipped, so assigning an object to
        // itself leaves it untouched.
        if ((nint)self != (nint)_Right) {
            // The last two arguments are 0 and the largest uint value, 4294967295.
            we(self, _Right, 0, 4294967295);
        }
        return self;
    }

    /// <summary>
    /// Calls wa with true and 0. The constructors call wa with false and 0 only after zeroing
    /// offsets 16 and 20.
    /// </summary>
    internal static unsafe void DestroyString(std.ay* self) {
        wa(self, true, 0);
    }

    /// <summary>
    /// Move assignment: self is released through wa(true) before MoveStringFrom fills it, and the
    /// step is skipped when self and _Right are the same object.
    /// </summary>
    internal static unsafe std.ay* MoveAssignString(std.ay* self, std.ay* _Right) {
        if ((nint)self != (nint)_Right) {
            wa(self, true, 0);
            MoveStringFrom(self, _Right);
        }
        return self;
    }

    /// <summary>
    /// Zeroes offsets 16 and 20 first. By StringBegin's test, a value below 16 at offset 20 means
    /// the characters sit inline, so the object starts out in the inline form before wa and the
    /// move.
    /// </summary>
    internal static unsafe std.ay* MoveConstructString(std.ay* self, std.ay* _Right) {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        wa(self, false, 0);
        MoveStringFrom(self, _Right);
        return self;
    }

    /// <summary>
    /// Same zeroing as the other constructors, then we is called with the count and the fill byte.
    /// </summary>
    internal static unsafe std.ay* ConstructString(std.ay* self, uint _Count, sbyte _Ch) {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        wa(self, false, 0);
        we(self, _Count, _Ch);
        return self;
    }

    /// <summary>
    /// Same start as the other constructors; the length is then found by the terminator scan
    /// described in AssignString.
    /// </summary>
    internal static unsafe std.ay* ConstructString(std.ay* self, sbyte* _Ptr) {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        wa(self, false, 0);
        sbyte* end;
        uint length;
        if (*_Ptr == 0) {
            length = 0;
        } else {
            end = _Ptr;
            do {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
            length = (uint)(int)((nint)end - (nint)_Ptr);
        }
        we(self, _Ptr, length);
        return self;
    }

    /// <summary>
    /// Default construction: the two fields are zeroed and wa is called with false. No characters
    /// are written here.
    /// </summary>
    internal static unsafe std.ay* ConstructString(std.ay* self) {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        wa(self, false, 0);
        return self;
    }

    /// <summary>
    /// Copy construction. After the usual zeroing it uses the same we call as
    /// AssignString(std.ay*), without the self check, because a fresh object cannot alias its
    /// source.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ay* ConstructString(std.ay* self, std.ay* _Right) {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        wa(self, false, 0);
        we(self, _Right, 0, 4294967295);
        return self;
    }

    /// <summary>
    /// Chooses where the characters live. If the value at offset 20 is 16 or more, the first four
    /// bytes hold a pointer to them; otherwise the bytes start at self. With 15 the result is self;
    /// with 31 it is the stored pointer.
    /// </summary>
    internal static unsafe std.ax* StringBegin(std.ay* self, std.ax* iterator) {
        sbyte* data;
        if (16u <= (uint)(*(int*)((nint)self + 20))) {
            data = (sbyte*)*(int*)self;
        } else {
            data = (sbyte*)self;
        }
        *(int*)iterator = (int)data;
        return iterator;
    }

    /// <summary>
    /// Moves _Right's contents into self and leaves _Right reset. Inline contents are copied, while
    /// a heap pointer is taken over and cleared in _Right, so only one object ever refers to that
    /// buffer.
    /// </summary>
    internal static unsafe void MoveStringFrom(std.ay* self, std.ay* _Right) {
        if ((uint)(*(int*)((nint)_Right + 20)) < 16u) {
            // Copies the count plus one byte for the terminator: a length of 5 moves 6 bytes. The
            // result is zero only if the stored count is the largest uint and the addition wraps.
            uint byteCount = (uint)(*(int*)((nint)_Right + 16) + 1);
            if (byteCount != 0) {
                memmove((void*)self, (void*)_Right, byteCount);
            }
        } else {
            // Transfers the buffer pointer, then zeroes _Right's first word so a later release of
            // _Right cannot reach the buffer self now uses.
            if (self != null) {
                *(int*)self = *(int*)_Right;
            }
            *(int*)_Right = 0;
        }
        *(int*)((nint)self + 16) = *(int*)((nint)_Right + 16);
        *(int*)((nint)self + 20) = *(int*)((nint)_Right + 20);
        // Both fields at offsets 16 and 20 have already been copied from _Right before wa resets
        // _Right with false.
        wa(_Right, false, 0);
    }

    /// <summary>
    /// Restores the get area only while it begins at the in-object area 60 bytes into self. The
    /// beginning and current position both take the value stored at offset 80, and the end takes
    /// the value at offset 84. In any other state the method does nothing.
    /// </summary>
    internal static unsafe void ResetBackBuffer(std.bd* self) {
        if ((nint)StreamBufEback((std.be*)self) == (nint)self + 60) {
            int back = *(int*)((nint)self + 80);
            StreamBufSetg((std.be*)self, (sbyte*)back, (sbyte*)back, (sbyte*)*(int*)((nint)self + 84));
        }
    }

    /// <summary>
    /// Frees a block from AllocateChars. _Count is a byte count. Blocks of 4096 bytes or more must
    /// have come from the aligned path, because their true start is read from the word just below
    /// _Ptr.
    /// </summary>
    internal static unsafe void DeallocateChars(sbyte* _Ptr, uint _Count) {
        if (_Count > 4294967295u) {
            _invalid_parameter_noinfo_noreturn();
        }
        if (4096u <= _Count) {
            // An aligned block starts on a 32-byte boundary, so any of the low five bits set means
            // _Ptr did not come from the aligned path.
            if (((nint)_Ptr & 31) != (nint)0) {
                _invalid_parameter_noinfo_noreturn();
            }
            // The aligned path stores the original allocation address in the four bytes just below
            // the returned pointer.
            uint block = (uint)(*(int*)((nint)_Ptr - 4));
            if (!(block < (nuint)(nint)_Ptr)) {
                _invalid_parameter_noinfo_noreturn();
            }
            // The distance back to the original address must be between 4 and 35. It is at least 4
            // because the stored address needs four bytes, and at most 35 because that is all the
            // padding the allocator added.
            uint offset = (uint)(int)((nint)_Ptr - (int)block);
            if (4u > offset) {
                _invalid_parameter_noinfo_noreturn();
            }
            if (offset > 35u) {
                _invalid_parameter_noinfo_noreturn();
            }
            _Ptr = (sbyte*)block;
        }
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Allocates _Count bytes. A count of 0 returns null without allocating; the second parameter
    /// is ignored.
    /// </summary>
    internal static unsafe sbyte* AllocateChars(uint _Count, sbyte* unused, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Try_aligned_allocation) {
        if (_Count == 0) {
            return (sbyte*)null;
        }
        if (4294967295u < _Count) {
            ThrowBadArrayNewLength();
        }
        void* block;
        // Only requests of 4096 bytes or more with alignment enabled take the padded path, and
        // DeallocateChars applies the same 4096-byte threshold when it frees.
        if (_Try_aligned_allocation && 4096u <= _Count) {
            uint raw;
            // Adds 31 bytes for rounding up to a 32-byte boundary plus 4 bytes for the stored
            // original address. If the sum wraps past the uint range it comes out no larger than
            // _Count, which is treated as a bad length.
            uint paddedSize = _Count + 35u;
            if (paddedSize <= _Count) {
                ThrowBadArrayNewLength();
            }
            raw = (uint)@new(paddedSize);
            if (raw == 0) {
                _invalid_parameter_noinfo_noreturn();
            }
            // Rounds up to a multiple of 32, since the mask clears the low five bits. With raw
            // 4100 this gives 4135 masked to 4128, and the original 4100 is stored at 4124, 28
            // bytes above raw.
            block = (void*)(raw + 35u & 4294967264u);
            *(int*)((nint)block - 4) = (int)raw;
        } else {
            block = @new(_Count);
            if (block == null) {
                _invalid_parameter_noinfo_noreturn();
            }
        }
        return (sbyte*)block;
    }

    internal static void InitDGLDSvcsStackTrace() {
        InitStackTraceLibrary();
    }

    internal static void InitDGLDSvcsCacheObjects() {
        DGShipSvcsCacheObj.InitCacheObj();
    }

    /// <summary>
    /// Pass-through to xe with the request, the response and the key-value argument.
    /// </summary>
    internal static unsafe void ProcessDGShippingData(DGShippingDataRequest* reqh, DGShippingDataResponse* resh, std.co* RLIKeyValue) {
        xe(reqh, resh, RLIKeyValue);
    }

    /// <summary>
    /// A pure reinterpretation: the cq view starts at the same address as self, so no bytes are
    /// read.
    /// </summary>
    internal static unsafe cq* GetBufferCp(cp* self) {
        return (cq*)self;
    }

    internal static unsafe sbyte* GetCharsCq(cq* self) {
        return (sbyte*)self;
    }

    /// <summary>
    /// Reads the byte idx positions past self. idx is not checked, so the caller must keep it
    /// inside the buffer.
    /// </summary>
    internal static unsafe sbyte GetCharCq(cq* self, int idx) {
        return *(sbyte*)(idx + (nint)self);
    }

    internal static unsafe ba* GetBufferCr(cr* self) {
        return (ba*)self;
    }

    internal static unsafe sbyte* GetCharsBa(ba* self) {
        return (sbyte*)self;
    }

    /// <summary>
    /// Finds _Ptr's length with the same terminator scan as AssignString, then passes xl a range
    /// from position 0 spanning self's full count at offset 16, followed by _Ptr and that length.
    /// </summary>
    internal static unsafe int CompareString(std.ay* self, sbyte* _Ptr) {
        sbyte* end;
        uint length;
        if (*_Ptr == 0) {
            length = 0;
        } else {
            end = _Ptr;
            do {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
            length = (uint)(int)((nint)end - (nint)_Ptr);
        }
        return xl(self, 0u, (uint)(*(int*)((nint)self + 16)), _Ptr, length);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringEquals(std.ay* _Left, sbyte* _Right) {
        // Zero from CompareString means equal. Every other result, of either sign, is treated as
        // not equal.
        return (byte)(CompareString(_Left, _Right) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Each element is 2226 bytes. 1929455 is the largest count whose size fits in 32 bits: 1929455
    /// × 2226 = 4294966830, while one more element would overflow.
    /// </summary>
    internal static unsafe RLI_KEY_VALUE* AllocateKeyValues(uint _Count, RLI_KEY_VALUE* unused, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Try_aligned_allocation) {
        if (_Count == 0) {
            return (RLI_KEY_VALUE*)null;
        }
        if (1929455u < _Count) {
            ThrowBadArrayNewLength();
        }
        void* block;
        uint size = _Count * 2226u;
        // The alignment threshold compares the byte size, not the element count. Two elements make
        // 4452 bytes and already take the padded path.
        if (_Try_aligned_allocation && 4096u <= size) {
            uint raw;
            uint paddedSize = size + 35u;
            if (paddedSize <= size) {
                ThrowBadArrayNewLength();
            }
            raw = (uint)@new(paddedSize);
            if (raw == 0) {
                _invalid_parameter_noinfo_noreturn();
            }
            block = (void*)(raw + 35u & 4294967264u);
            *(int*)((nint)block - 4) = (int)raw;
        } else {
            block = @new(size);
            if (block == null) {
                _invalid_parameter_noinfo_noreturn();
            }
        }
        return (RLI_KEY_VALUE*)block;
    }

    /// <summary>
    /// Must receive the same count used to allocate, because the byte size of count × 2226 decides
    /// whether the aligned header is checked. A wrong count can send an aligned block to delete at
    /// its adjusted address.
    /// </summary>
    internal static unsafe void DeallocateKeyValues(RLI_KEY_VALUE* _Ptr, uint _Count) {
        if (_Count > 1929455u) {
            _invalid_parameter_noinfo_noreturn();
        }
        if (4096u <= _Count * 2226u) {
            if (((nint)_Ptr & 31) != (nint)0) {
                _invalid_parameter_noinfo_noreturn();
            }
            uint block = (uint)(*(int*)((nint)_Ptr - 4));
            if (!(block < (nuint)(nint)_Ptr)) {
                _invalid_parameter_noinfo_noreturn();
            }
            uint offset = (uint)(int)((nint)_Ptr - (int)block);
            if (4u > offset) {
                _invalid_parameter_noinfo_noreturn();
            }
            if (offset > 35u) {
                _invalid_parameter_noinfo_noreturn();
            }
            _Ptr = (RLI_KEY_VALUE*)block;
        }
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Intentionally empty placement delete. PushBackString and ConstructStringAt call it from
    /// finally when an in-place construction did not finish. The slot belongs to the container, so
    /// nothing must be freed.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place) {
    }

    internal static void InitStreamsStackTrace() {
        InitStackTraceLibrary();
    }

    /// <summary>
    /// Same pattern as DestroyInputStream, with the sub-object at offset 80: yc runs first, then
    /// DestroyIos on the same address.
    /// </summary>
    internal static unsafe void DestroyOutputStream(std.cu* self) {
        std.cu* stream = (std.cu*)((nint)self + 80);
        yc(stream);
        DestroyIos((std.bh*)stream);
    }

    /// <summary>
    /// Sub-object at offset 112; xz runs first and DestroyIos runs last.
    /// </summary>
    internal static unsafe void DestroyStringStream(std.cw* self) {
        std.cw* stream = (std.cw*)((nint)self + 112);
        xz(stream);
        DestroyIos((std.bh*)stream);
    }

    /// <summary>
    /// Appends a copy of _Val. The vector keeps three 32-bit pointers: first at offset 0, last at
    /// offset 4 and end of storage at offset 8. Elements are 24 bytes apart.
    /// </summary>
    internal static unsafe void PushBackString(std.cv* self, std.ay* _Val) {
        std.ay* end;
        uint last = (uint)(*(int*)((nint)self + 4));
        int inside;
        // Tests whether _Val lies inside the current elements, at or after first and before last.
        // Such a value needs special handling, because the storage it sits in can change in the yj
        // call below.
        if (!((nuint)(nint)_Val >= last) && !((uint)(*(int*)self) > (nuint)(nint)_Val)) {
            inside = 1;
        } else {
            inside = 0;
        }
        if ((byte)inside != 0) {
            // Keeps the element index rather than the address. With first 1000 and _Val 1048 the
            // index is 2, and the source is rebuilt as the new first plus 48 after yj.
            nint index = ((nint)_Val - *(int*)self) / 24;
            // yj is called only when last has reached the end of storage, meaning no free slot is
            // left.
            if ((int)last == *(int*)((nint)self + 8)) {
                yj(self, 1u);
            }
            std.ay* target;
            std.ay* source = (std.ay*)(index * 24 + *(int*)self);
            end = (std.ay*)*(int*)((nint)self + 4);
            target = end;
            bool constructed = false;
            try {
                // A null slot address leaves nothing constructed but still counts as success. The
                // finally block calls the placement delete only if ConstructString throws.
                if (end == null) {
                    constructed = true;
                } else {
                    ConstructString(end, source);
                    constructed = true;
                }
            } finally {
                if (!constructed) {
                    delete((void*)target, (void*)end);
                }
            }
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 24;
        } else {
            if ((int)last == *(int*)((nint)self + 8)) {
                yj(self, 1u);
            }
            // For a value outside the vector, the address can be used directly because growing the
            // vector cannot affect it.
            ConstructStringAt((std.cz*)self, (std.ay*)*(int*)((nint)self + 4), _Val);
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 24;
        }
    }

    /// <summary>
    /// Destruction is exactly the tidy step; no other state is touched.
    /// </summary>
    internal static unsafe void DestroyStringVector(std.cv* self) {
        TidyStringVector(self);
    }

    /// <summary>
    /// Uses the count given instead of scanning for a terminator, so _Ptr may contain zero bytes or
    /// lack a terminator.
    /// </summary>
    internal static unsafe std.ay* ConstructString(std.ay* self, sbyte* _Ptr, uint _Count) {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 0;
        wa(self, false, 0);
        we(self, _Ptr, _Count);
        return self;
    }

    /// <summary>
    /// Releases every element with wa(true), walking from first to last in 24-byte steps, and then
    /// frees the whole storage. Capacity is (end of storage − first) / 24, so first 2000 and end
    /// 2240 give 10. All three pointers are zeroed afterwards.
    /// </summary>
    internal static unsafe void TidyStringVector(std.cv* self) {
        std.ay* current;
        uint first = (uint)(*(int*)self);
        if (first != 0) {
            std.ay* last = (std.ay*)*(int*)((nint)self + 4);
            current = (std.ay*)first;
            if ((nint)current != (nint)last) {
                do {
                    wa(current, true, 0);
                    current = (std.ay*)((nint)current + 24);
                } while ((nint)current != (nint)last);
                // first is read again from the object after the loop, and that value is the one
                // passed to the deallocation.
                first = (uint)(*(int*)self);
            }
            DeallocateStrings((std.ay*)first, (uint)((*(int*)((nint)self + 8) - (int)first) / 24));
            *(int*)self = 0;
            *(int*)((nint)self + 4) = 0;
            *(int*)((nint)self + 8) = 0;
        }
    }

    /// <summary>
    /// The buffer is freed only when bit 0 of the word at offset 60 is set. Either way the get and
    /// put areas are nulled, offset 56 is zeroed and that bit is cleared, so a second call frees
    /// nothing.
    /// </summary>
    internal static unsafe void TidyStringBuffer(std.cx* self) {
        if ((*(int*)((nint)self + 60) & 1) != 0) {
            sbyte* end;
            // The freed extent runs from eback to epptr when a put area exists and to egptr
            // otherwise. eback 5000 with epptr 5100 frees a 100-byte block.
            if (StreamBufPptr((std.be*)self) != null) {
                end = StreamBufEpptr((std.be*)self);
            } else {
                end = StreamBufEgptr((std.be*)self);
            }
            uint size = (uint)(int)((nint)end - (nint)StreamBufEback((std.be*)self));
            DeallocateChars(StreamBufEback((std.be*)self), size);
        }
        StreamBufSetg((std.be*)self, null, null, null);
        StreamBufSetp((std.be*)self, (sbyte*)null, (sbyte*)null);
        *(int*)((nint)self + 56) = 0;
        *(int*)((nint)self + 60) = *(int*)((nint)self + 60) & -2;
    }

    /// <summary>
    /// Translates the _Mode bits into a state word. Bit 1 clear gives 4. Bit 2 clear adds 2. Bit 8
    /// adds 8. Bit 4 adds 16. Examples: mode 1 gives 2, mode 3 gives 0, mode 9 gives 10.
    /// </summary>
    internal static unsafe int GetStringBufferMode(std.cx* self, int _Mode) {
        int state = 0;
        int readState;
        if ((_Mode & 1) != 0) {
            readState = state;
        } else {
            readState = 4;
        }
        state = readState;
        if ((_Mode & 2) == 0) {
            state = state | 2;
        }
        if ((_Mode & 8) != 0) {
            state = state | 8;
        }
        if ((_Mode & 4) != 0) {
            state = state | 16;
        }
        return state;
    }

    /// <summary>
    /// Frees storage for 24-byte elements. 178956970 × 24 = 4294967280 is the largest size that
    /// still fits in 32 bits, and 171 elements (4104 bytes) is the first count that takes the
    /// aligned check.
    /// </summary>
    internal static unsafe void DeallocateStrings(std.ay* _Ptr, uint _Count) {
        if (_Count > 178956970u) {
            _invalid_parameter_noinfo_noreturn();
        }
        if (4096u <= _Count * 24u) {
            if (((nint)_Ptr & 31) != (nint)0) {
                _invalid_parameter_noinfo_noreturn();
            }
            uint block = (uint)(*(int*)((nint)_Ptr - 4));
            if (!(block < (nuint)(nint)_Ptr)) {
                _invalid_parameter_noinfo_noreturn();
            }
            uint offset = (uint)(int)((nint)_Ptr - (int)block);
            if (4u > offset) {
                _invalid_parameter_noinfo_noreturn();
            }
            if (offset > 35u) {
                _invalid_parameter_noinfo_noreturn();
            }
            _Ptr = (std.ay*)block;
        }
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Allocation counterpart of DeallocateStrings. The size is count × 24, and the same 4096-byte
    /// threshold selects the padded, 32-byte-aligned path.
    /// </summary>
    internal static unsafe std.ay* AllocateStrings(uint _Count, std.ay* unused, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Try_aligned_allocation) {
        if (_Count == 0) {
            return (std.ay*)null;
        }
        if (178956970u < _Count) {
            ThrowBadArrayNewLength();
        }
        void* block;
        uint size = _Count * 24u;
        if (_Try_aligned_allocation && 4096u <= size) {
            uint raw;
            uint paddedSize = size + 35u;
            if (paddedSize <= size) {
                ThrowBadArrayNewLength();
            }
            raw = (uint)@new(paddedSize);
            if (raw == 0) {
                _invalid_parameter_noinfo_noreturn();
            }
            block = (void*)(raw + 35u & 4294967264u);
            *(int*)((nint)block - 4) = (int)raw;
        } else {
            block = @new(size);
            if (block == null) {
                _invalid_parameter_noinfo_noreturn();
            }
        }
        return (std.ay*)block;
    }

    /// <summary>
    /// Hands the sentry to yt as its base type, with no other work.
    /// </summary>
    internal static unsafe void DestroySentry(std.bg.sentry* self) {
        yt((std.bg._Sentry_base*)self);
    }

    /// <summary>
    /// Copy-constructs the source into the uninitialized slot _Ptr, using the same steps as the
    /// copy constructor. The finally block calls the placement delete only if we throws before the
    /// flag is set.
    /// </summary>
    internal static unsafe void ConstructStringAt(std.cz* self, std.ay* _Ptr, std.ay* source) {
        std.ay* target = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr == null) {
                constructed = true;
            } else {
                *(int*)((nint)_Ptr + 16) = 0;
                *(int*)((nint)_Ptr + 20) = 0;
                wa(_Ptr, false, 0);
                we(_Ptr, source, 0, 4294967295);
                constructed = true;
            }
        } finally {
            if (!constructed) {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// ORs TLS 1.2 into the process-wide ServicePointManager setting, so protocols already enabled
    /// stay enabled. Calling it more than once has no further effect.
    /// </summary>
    internal static void InitSecurityProtocols() {
        System.Net.ServicePointManager.SecurityProtocol = System.Net.ServicePointManager.SecurityProtocol | System.Net.SecurityProtocolType.Tls12;
    }

    internal static void InitPickupSvcsStackTrace() {
        InitStackTraceLibrary();
    }

    /// <summary>
    /// The first word of self is a base address. Line items are 2206 bytes apart, starting 2137
    /// bytes past that base, so index 2 resolves to base + 6549. The index is not checked against
    /// the count.
    /// </summary>
    internal static unsafe PICKUPLINEITEM* GetPickupLineItem(FreightPickUpReq* self, short index) {
        return (PICKUPLINEITEM*)(*(int*)self + index * 2206 + 2137);
    }

    /// <summary>
    /// Count read as a 16-bit value from offset 8; GetPickupLineItem does not consult it.
    /// </summary>
    internal static unsafe short GetPickupLineItemCount(FreightPickUpReq* self) {
        return *(short*)((nint)self + 8);
    }

    internal static void InitPickupSvcsCacheObjects() {
        PickupSvcsCacheObjects.InitCacheObjects();
    }

    /// <summary>
    /// Pass-through to zm with the request and response pointers.
    /// </summary>
    internal static unsafe void ProcessPickUp(FreightPickUpReq* reqh, FreightPickUpResponse* resh) {
        zm(reqh, resh);
    }

    /// <summary>
    /// Maps a one-byte role code: 83 gives SHIPPER, 82 RECIPIENT, 84 THIRD_PARTY, 79 OTHER and 66
    /// BROKER. Any other value, including 0, falls back to SHIPPER.
    /// </summary>
    internal static PriraVik.CALBEREN.PickupService.PickupService.ShipmentNotificationRoleType ToPickupNotificationRole(sbyte notifrecptyp) {
        if (notifrecptyp == 83) {
            return PriraVik.CALBEREN.PickupService.PickupService.ShipmentNotificationRoleType.SHIPPER;
        }
        if (notifrecptyp == 82) {
            return PriraVik.CALBEREN.PickupService.PickupService.ShipmentNotificationRoleType.RECIPIENT;
        }
        if (notifrecptyp == 84) {
            return PriraVik.CALBEREN.PickupService.PickupService.ShipmentNotificationRoleType.THIRD_PARTY;
        }
        if (notifrecptyp == 79) {
            return PriraVik.CALBEREN.PickupService.PickupService.ShipmentNotificationRoleType.OTHER;
        }
        PriraVik.CALBEREN.PickupService.PickupService.ShipmentNotificationRoleType role;
        if (notifrecptyp != 66) {
            role = PriraVik.CALBEREN.PickupService.PickupService.ShipmentNotificationRoleType.SHIPPER;
        } else {
            role = PriraVik.CALBEREN.PickupService.PickupService.ShipmentNotificationRoleType.BROKER;
        }
        return role;
    }

    /// <summary>
    /// Reads the count stored at offset 16, the same field StringEmpty tests and CompareString uses
    /// as the range length.
    /// </summary>
    internal static unsafe uint StringLength(std.ay* self) {
        return (uint)(*(int*)((nint)self + 16));
    }

    /// <summary>
    /// 6-byte elements. 715827882 × 6 = 4294967292 is the largest size within 32 bits, and the
    /// padded path starts at 683 elements (4098 bytes).
    /// </summary>
    internal static unsafe warningInfo* AllocateWarnings(uint _Count, warningInfo* unused, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Try_aligned_allocation) {
        if (_Count == 0) {
            return (warningInfo*)null;
        }
        if (715827882u < _Count) {
            ThrowBadArrayNewLength();
        }
        void* block;
        uint size = _Count * 6u;
        if (_Try_aligned_allocation && 4096u <= size) {
            uint raw;
            uint paddedSize = size + 35u;
            if (paddedSize <= size) {
                ThrowBadArrayNewLength();
            }
            raw = (uint)@new(paddedSize);
            if (raw == 0) {
                _invalid_parameter_noinfo_noreturn();
            }
            block = (void*)(raw + 35u & 4294967264u);
            *(int*)((nint)block - 4) = (int)raw;
        } else {
            block = @new(size);
            if (block == null) {
                _invalid_parameter_noinfo_noreturn();
            }
        }
        return (warningInfo*)block;
    }

    /// <summary>
    /// Must be called with the allocation count, because count × 6 decides whether the aligned
    /// header below _Ptr is read and checked.
    /// </summary>
    internal static unsafe void DeallocateWarnings(warningInfo* _Ptr, uint _Count) {
        if (_Count > 715827882u) {
            _invalid_parameter_noinfo_noreturn();
        }
        if (4096u <= _Count * 6u) {
            if (((nint)_Ptr & 31) != (nint)0) {
                _invalid_parameter_noinfo_noreturn();
            }
            uint block = (uint)(*(int*)((nint)_Ptr - 4));
            if (!(block < (nuint)(nint)_Ptr)) {
                _invalid_parameter_noinfo_noreturn();
            }
            uint offset = (uint)(int)((nint)_Ptr - (int)block);
            if (4u > offset) {
                _invalid_parameter_noinfo_noreturn();
            }
            if (offset > 35u) {
                _invalid_parameter_noinfo_noreturn();
            }
            _Ptr = (warningInfo*)block;
        }
        delete((void*)_Ptr);
    }

    internal static void InitRateSvcsStackTrace() {
        InitStackTraceLibrary();
    }

    /// <summary>
    /// Items are 551 bytes apart, starting 3618 bytes past the address held in self's first word.
    /// Index 3 resolves to base + 5271. The index is not bounded by the count.
    /// </summary>
    internal static unsafe RATELINEITEM* GetRateLineItem(FreightRateReq* self, short index) {
        return (RATELINEITEM*)(*(int*)self + index * 551 + 3618);
    }

    internal static unsafe short GetRateLineItemCount(FreightRateReq* self) {
        return *(short*)((nint)self + 8);
    }

    internal static void InitRateSvcsCacheObjects() {
        RateSvcsCacheObjects.InitCacheObjects();
    }

    /// <summary>
    /// Pass-through to aal; neither pointer is checked or released.
    /// </summary>
    internal static unsafe void ProcessFRate(FreightRateReq* reqh, FreightRateResponse* resh) {
        aal(reqh, resh);
    }

    /// <summary>
    /// Maps the packaging enum value to a code: 0→15, 1→25, 2→3, 3→6, 4→2, 5→4, 6→1. Any other
    /// value keeps the starting 1. The checks are independent ifs, and at most one can match.
    /// </summary>
    internal static unsafe int ToPackagingCode(PriraVik.CALBEREN.RateServiceLib.RateSvc.PackagingType* packagingType) {
        int code = 1;
        int packaging = *(int*)packagingType;
        if (packaging == 0) {
            code = 15;
        }
        if (packaging == 1) {
            code = 25;
        }
        if (packaging == 2) {
            code = 3;
        }
        if (packaging == 3) {
            code = 6;
        }
        if (packaging == 4) {
            code = 2;
        }
        if (packaging == 5) {
            code = 4;
        }
        if (packaging == 6) {
            code = 1;
        }
        return code;
    }

    /// <summary>
    /// Chain of else-ifs from the service enum to a numeric code, for example 20→3 and 0→57.
    /// Unlisted values keep the default 1, which 24 also maps to explicitly.
    /// </summary>
    internal static unsafe int ToServiceCode(PriraVik.CALBEREN.RateServiceLib.RateSvc.ServiceType* serviceType) {
        int code = 1;
        int service = *(int*)serviceType;
        if (service == 24) {
            code = 1;
        } else if (service == 20) {
            code = 3;
        } else if (service == 23) {
            code = 6;
        } else if (service == 0) {
            code = 57;
        } else if (service == 26) {
            code = 70;
        } else if (service == 22) {
            code = 86;
        } else if (service == 18) {
            code = 90;
        } else if (service == 11) {
            code = 92;
        } else if (service == 10) {
            code = 112;
        } else if (service == 9) {
            code = 113;
        }
        return code;
    }

    internal static void InitRegSvcsStackTrace() {
        InitStackTraceLibrary();
    }

    internal static void InitRegSvcsCacheObjects() {
        RegistrationSvcsCacheObjects.InitCacheObjects();
    }

    /// <summary>
    /// This and the following registration methods pass their request and response pointers
    /// straight to a helper and add nothing of their own.
    /// </summary>
    internal static unsafe void GetMeterRegister(METER_REGISTRATION_REQ* request, METER_REGISTRATION_RES* response) {
        aap(request, response);
    }

    internal static unsafe void GetACUMeterRegister(METER_REGISTRATION_REQ* request, METER_REGISTRATION_RES* response) {
        aaq(request, response);
    }

    internal static unsafe void GetACUStatus(METER_REGISTRATION_REQ* request, METER_REGISTRATION_RES* response) {
        aat(request, response);
    }

    internal static unsafe void GetSPSSDCNumbers(DCN_DOWNLOAD_REQ* request, DCN_DOWNLOAD_RES* response) {
        aau(request, response);
    }

    internal static unsafe void ProcessDCNDeactivation(DCN_DEACTIVATE_REQ* request, DCN_DEACTIVATE_RES* response) {
        aaw(request, response);
    }

    internal static unsafe void ProcessDCNUsageUpdate(DCN_USAGEUPDATE_REQ* request, DCN_USAGEUPDATE_RES* response) {
        aax(request, response);
    }

    internal static unsafe void GetICTLManifestString(ICTL_DOWNLOAD_REQ* request, ICTL_DOWNLOAD_RES* response) {
        aay(request, response);
    }

    internal static unsafe void DoWebServiceConnectivityCheck(WEB_SERVICE_CONNECTIVITY_REQ* request, WEB_SERVICE_CONNECTIVITY_RES* response) {
        aav(request, response);
    }

    /// <summary>
    /// Releases only the std.ay that begins 4 bytes into self, using wa with true as DestroyString
    /// does.
    /// </summary>
    internal static unsafe void DestroyWinRegistry(DalsavelWinRegistry* self) {
        wa((std.ay*)((nint)self + 4), true, 0);
    }

    internal static unsafe void UpdateParentAndChildMeters(PARENT_AND_CHILD_METERS_UPDATE_REQ* request, PARENT_AND_CHILD_METERS_UPDATE_RES* response) {
        aaz(request, response);
    }

    internal static unsafe void GetUploadLocation(PROVIDE_UPLOAD_LOCATION_REQ* request, PROVIDE_UPLOAD_LOCATION_RES* response) {
        aba(request, response);
    }

    /// <summary>
    /// A pure reinterpretation: the flags start at self's address and no memory is read.
    /// </summary>
    internal static unsafe bool* GetFlagsEa(ea* self) {
        return (bool*)self;
    }

    internal static unsafe dz* GetBufferEb(eb* self) {
        return (dz*)self;
    }

    internal static unsafe sbyte* GetCharsDz(dz* self) {
        return (sbyte*)self;
    }

    internal static void InitShipSvcsStackTrace() {
        InitStackTraceLibrary();
    }

    /// <summary>
    /// Frees the data pointer at offset 0 only when it and the word at offset 4 are both nonzero,
    /// then zeroes both. A nonzero pointer with a zero word at offset 4 is left as it is.
    /// </summary>
    internal static unsafe void FreeMemoryBlock(dalsavelMemoryBlock* self) {
        uint data = (uint)(*(int*)self);
        if (data != 0) {
            if (*(int*)((nint)self + 4) != 0) {
                delete((void*)data, 1u);
                *(int*)self = 0;
                *(int*)((nint)self + 4) = 0;
            }
        }
    }

    /// <summary>
    /// The request body starts 12 bytes past the base address held in self's first word.
    /// </summary>
    internal static unsafe BOLCreateRequest* GetBOLCreateRequest(BOLCreateReq* self) {
        return (BOLCreateRequest*)(*(int*)self + 12);
    }

    /// <summary>
    /// BOL line items are 597 bytes apart, starting 6912 bytes past the base. The index is not
    /// checked against GetBOLLineItemCount.
    /// </summary>
    internal static unsafe LINEITEM* GetBOLLineItem(BOLCreateReq* self, short index) {
        return (LINEITEM*)(*(int*)self + index * 597 + 6912);
    }

    internal static unsafe CILINEITEM* GetCILineItem(BOLCreateReq* self, short index) {
        // CI items follow all BOL items. With two BOL items and index 1, the address is base +
        // 1194 + 824 + 6912 = base + 8930. The BOL count at offset 8 therefore has to be right for
        // any CI item to be found.
        return (CILINEITEM*)(*(int*)self + (*(short*)((nint)self + 8) * 597 + index * 824) + 6912);
    }

    internal static unsafe short GetBOLLineItemCount(BOLCreateReq* self) {
        return *(short*)((nint)self + 8);
    }

    /// <summary>
    /// The CI count at offset 10 sits beside the BOL count at offset 8; both are 16-bit.
    /// </summary>
    internal static unsafe short GetCILineItemCount(BOLCreateReq* self) {
        return *(short*)((nint)self + 10);
    }

    /// <summary>
    /// Chooses the exchange by ordering. Consume is treated as acquire, and acq_rel and seq_cst
    /// both use the sequentially consistent form. An unknown order value performs no exchange and
    /// returns 0.
    /// </summary>
    internal static unsafe int AtomicExchange(std._Atomic_long* _Atom, int _Value, std.memory_order _Order) {
        uint previous;
        switch (_Order) {
        case std.memory_order.memory_order_relaxed:
            previous = AtomicExchangeRelaxed((uint*)_Atom, (uint)_Value);
            break;
        case std.memory_order.memory_order_consume:
        case std.memory_order.memory_order_acquire:
            previous = AtomicExchangeAcquire((uint*)_Atom, (uint)_Value);
            break;
        case std.memory_order.memory_order_release:
            previous = AtomicExchangeRelease((uint*)_Atom, (uint)_Value);
            break;
        case std.memory_order.memory_order_acq_rel:
        case std.memory_order.memory_order_seq_cst:
            previous = AtomicExchangeSeqCst((uint*)_Atom, (uint)_Value);
            break;
        default:
            previous = 0;
            break;
        }
        return (int)previous;
    }

    internal static void InitShipSvcsCacheObjects() {
        ShipSvcsCacheObjects.InitCacheObjects();
    }

    /// <summary>
    /// Pass-through to ade with the request, the response and the freight-warning argument.
    /// </summary>
    internal static unsafe void ProcessBOL(BOLCreateReq* reqh, BOLCreateResponse* resh, std.eo* freightWarnings) {
        ade(reqh, resh, freightWarnings);
    }

    /// <summary>
    /// Same code table as ToPickupNotificationRole, producing the BOL enum. 66 gives BROKER and
    /// unlisted codes fall back to SHIPPER.
    /// </summary>
    internal static PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShipmentNotificationRoleType ToBOLNotificationRole(sbyte notifrecptyp) {
        if (notifrecptyp == 83) {
            return PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShipmentNotificationRoleType.SHIPPER;
        }
        if (notifrecptyp == 82) {
            return PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShipmentNotificationRoleType.RECIPIENT;
        }
        if (notifrecptyp == 84) {
            return PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShipmentNotificationRoleType.THIRD_PARTY;
        }
        if (notifrecptyp == 79) {
            return PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShipmentNotificationRoleType.OTHER;
        }
        PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShipmentNotificationRoleType role;
        if (notifrecptyp != 66) {
            role = PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShipmentNotificationRoleType.SHIPPER;
        } else {
            role = PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShipmentNotificationRoleType.BROKER;
        }
        return role;
    }

    /// <summary>
    /// Returns LIST for every input; accountType is not read.
    /// </summary>
    internal static unsafe PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.RateRequestType GetRateRequestType(std.ay* accountType) {
        return PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.RateRequestType.LIST;
    }

    /// <summary>
    /// Creates a new recipient, runs act with it, and stores it at slot iESend of EMailRecipients.
    /// The email detail is then attached to the disposition, which goes into slot 1 of the label's
    /// Dispositions. Both arrays must already be large enough, or the stores throw.
    /// </summary>
    internal static unsafe void AddLabelEmailRecipient(PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.RequestedShipment reqship, BOLCreateRequest* req, int iESend, PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.LabelSpecification lblspec, PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentDispositionDetail dispdetail, PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentEMailDetail shpdocemailDet, PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentFormat shipdocformat) {
        PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentEMailRecipient shippingDocumentEMailRecipient = new PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentEMailRecipient();
        act(iESend, req, reqship, dispdetail, shippingDocumentEMailRecipient);
        shpdocemailDet.EMailRecipients[iESend] = shippingDocumentEMailRecipient;
        dispdetail.EMailDetail = shpdocemailDet;
        lblspec.Dispositions[1] = dispdetail;
    }

    /// <summary>
    /// Same steps as AddLabelEmailRecipient, except the disposition goes into slot 1 of
    /// shipdocformat.Dispositions instead of the label specification.
    /// </summary>
    internal static unsafe void AddDocumentEmailRecipient(PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.RequestedShipment reqship, BOLCreateRequest* req, int iESend, PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentSpecification shipdocspec, PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentDispositionDetail dispdetail, PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentEMailDetail shpdocemailDet, PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentFormat shipdocformat) {
        PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentEMailRecipient shippingDocumentEMailRecipient = new PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentEMailRecipient();
        act(iESend, req, reqship, dispdetail, shippingDocumentEMailRecipient);
        shpdocemailDet.EMailRecipients[iESend] = shippingDocumentEMailRecipient;
        dispdetail.EMailDetail = shpdocemailDet;
        shipdocformat.Dispositions[1] = dispdetail;
    }

    /// <summary>
    /// Checks three flag bytes at offsets 6827, 6828 and 6829 of req against 89. Each matching flag
    /// repeats the recipient steps on the same recipient object and attaches a new document detail.
    /// All of them share one format object and one shipdocspec.
    /// </summary>
    internal static unsafe void AddTradeDocumentEmailRecipients(PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.RequestedShipment reqship, BOLCreateRequest* req, int iESend, PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentSpecification shipdocspec, PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentDispositionDetail dispdetail, PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentEMailDetail shpdocemailDet, PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentFormat shipdocformat) {
        PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentEMailRecipient shippingDocumentEMailRecipient = new PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.ShippingDocumentEMailRecipient();
        if (*(sbyte*)((nint)req + 6827) == 89) {
            act(iESend, req, reqship, dispdetail, shippingDocumentEMailRecipient);
            shpdocemailDet.EMailRecipients[iESend] = shippingDocumentEMailRecipient;
            dispdetail.EMailDetail = shpdocemailDet;
            shipdocformat.Dispositions[1] = dispdetail;
            PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.CommercialInvoiceDetail commercialInvoiceDetail = new PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.CommercialInvoiceDetail();
            // The same shipdocformat instance is assigned here and in the later branches. A change
            // made through one document's format is therefore seen by all of them.
            commercialInvoiceDetail.Format = shipdocformat;
            shipdocspec.CommercialInvoiceDetail = commercialInvoiceDetail;
            reqship.ShippingDocumentSpecification = shipdocspec;
        }
        if (*(sbyte*)((nint)req + 6828) == 89) {
            act(iESend, req, reqship, dispdetail, shippingDocumentEMailRecipient);
            shpdocemailDet.EMailRecipients[iESend] = shippingDocumentEMailRecipient;
            dispdetail.EMailDetail = shpdocemailDet;
            shipdocformat.Dispositions[1] = dispdetail;
            PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.CertificateOfOriginDetail certificateOfOriginDetail = new PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.CertificateOfOriginDetail();
            certificateOfOriginDetail.DocumentFormat = shipdocformat;
            shipdocspec.CertificateOfOrigin = certificateOfOriginDetail;
            reqship.ShippingDocumentSpecification = shipdocspec;
        }
        if (*(sbyte*)((nint)req + 6829) == 89) {
            act(iESend, req, reqship, dispdetail, shippingDocumentEMailRecipient);
            shpdocemailDet.EMailRecipients[iESend] = shippingDocumentEMailRecipient;
            dispdetail.EMailDetail = shpdocemailDet;
            shipdocformat.Dispositions[1] = dispdetail;
            PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.NaftaCertificateOfOriginDetail naftaCertificateOfOriginDetail = new PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.NaftaCertificateOfOriginDetail();
            naftaCertificateOfOriginDetail.Format = shipdocformat;
            shipdocspec.NaftaCertificateOfOriginDetail = naftaCertificateOfOriginDetail;
            reqship.ShippingDocumentSpecification = shipdocspec;
        }
    }

    internal static unsafe PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.CustomsRoleType ToCustomsRole(sbyte* roleCode) {
        // Subtracts 65 from the code byte and switches on the result: 0 gives SHIPPER, 4 BROKER, 8
        // CONSIGNEE and 15 THIRD_PARTY. Byte 73 gives 8, which is CONSIGNEE. Every other result,
        // negative ones included, returns BROKER.
        switch (*roleCode - 65) {
        case 0:
            return PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.CustomsRoleType.SHIPPER;
        case 1:
            break;
        case 2:
            break;
        case 3:
            break;
        case 4:
            return PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.CustomsRoleType.BROKER;
        case 5:
            break;
        case 6:
            break;
        case 7:
            break;
        case 8:
            return PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.CustomsRoleType.CONSIGNEE;
        case 9:
            break;
        case 10:
            break;
        case 11:
            break;
        case 12:
            break;
        case 13:
            break;
        case 14:
            break;
        case 15:
            return PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.CustomsRoleType.THIRD_PARTY;
        }
        return PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate.CustomsRoleType.BROKER;
    }

    /// <summary>
    /// Frees only the warning vector stored at offset 2360. ConstructPickupResponse zeroes that
    /// same region, so the pair stays consistent.
    /// </summary>
    internal static unsafe void DestroyPickupResponse(FreightPickUpResponse* self) {
        TidyWarningVector((std.de*)((nint)self + 2360));
    }

    /// <summary>
    /// Returns true when the directory already exists or is created. It returns false only when
    /// CreateDirectory throws. A file at that path makes Exists false and CreateDirectory fail, so
    /// that case yields false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool EnsureDirectory(string filePath) {
        bool created = true;
        if (!System.IO.Directory.Exists(filePath)) {
            try {
                System.IO.Directory.CreateDirectory(filePath);
            } catch (System.Exception) {
                created = false;
            }
        }
        return created;
    }

    /// <summary>
    /// Reads the whole file into an array. Any exception produces an empty array, so a failed read
    /// cannot be told apart from an empty file.
    /// </summary>
    internal static byte[] ReadAllFileBytes(string filePath) {
        System.IO.FileStream stream;
        byte[] bytes;
        System.IO.BinaryReader reader;
        byte[] result;
        try {
            stream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            reader = new System.IO.BinaryReader(stream);
            bytes = new byte[(int)stream.Length];
            // The array from ReadBytes replaces the one allocated above. ReadBytes returns fewer
            // bytes only if the stream ends early.
            bytes = reader.ReadBytes((int)stream.Length);
            reader.Close();
            stream.Close();
            result = bytes;
        } catch (System.IO.FileNotFoundException) {
            result = new byte[0];
        } catch (System.Exception) {
            result = new byte[0];
        }
        return result;
    }

    /// <summary>
    /// Zeroes the three pointer words of the warning vector at offset 2360, giving an empty vector
    /// that TidyWarningVector treats as nothing to free.
    /// </summary>
    internal static unsafe FreightPickUpResponse* ConstructPickupResponse(FreightPickUpResponse* self) {
        std.de* warnings = (std.de*)((nint)self + 2360);
        *(int*)warnings = 0;
        *(int*)((nint)warnings + 4) = 0;
        *(int*)((nint)warnings + 8) = 0;
        return self;
    }

    /// <summary>
    /// Same ownership rule as FreeMemoryBlock: the data is freed and both words zeroed only when
    /// the pointer and the word at offset 4 are both nonzero.
    /// </summary>
    internal static unsafe void FreePickupRequest(FreightPickUpReq* self) {
        uint data = (uint)(*(int*)self);
        if (data != 0) {
            FreightPickUpReq* owned = (FreightPickUpReq*)((nint)self + 4);
            if (*(int*)owned != 0) {
                delete((void*)data, 1u);
                *(int*)self = 0;
                *(int*)owned = 0;
            }
        }
    }

    internal static unsafe bb* GetBufferEk(ek* self) {
        return (bb*)self;
    }

    internal static unsafe ej* GetBufferEl(el* self) {
        return (ej*)self;
    }

    /// <summary>
    /// Reads the byte at idx with no bounds check, so the caller must keep idx in range.
    /// </summary>
    internal static unsafe sbyte GetCharEj(ej* self, int idx) {
        return *(sbyte*)(idx + (nint)self);
    }

    internal static unsafe sbyte GetCharBb(bb* self, int idx) {
        return *(sbyte*)(idx + (nint)self);
    }

    /// <summary>
    /// Warnings are 6 bytes each, and capacity comes from end of storage: first 3000 and end 3060
    /// give 10. The elements get no per-item cleanup before the block is freed, and all three words
    /// are then zeroed.
    /// </summary>
    internal static unsafe void TidyWarningVector(std.de* self) {
        uint first = (uint)(*(int*)self);
        if (first != 0) {
            DeallocateWarnings((warningInfo*)first, (uint)((*(int*)((nint)self + 8) - (int)first) / 6));
            *(int*)self = 0;
            *(int*)((nint)self + 4) = 0;
            *(int*)((nint)self + 8) = 0;
        }
    }

    /// <summary>
    /// Copies the last pointer at offset 4 into the caller's iterator and returns that iterator.
    /// </summary>
    internal static unsafe std.ei* WarningVectorEnd(std.de* self, std.ei* iterator) {
        *(int*)iterator = *(int*)((nint)self + 4);
        return iterator;
    }

    /// <summary>
    /// Copies the first pointer at offset 0; when it is null, begin and end compare equal on an
    /// empty vector.
    /// </summary>
    internal static unsafe std.ei* WarningVectorBegin(std.de* self, std.ei* iterator) {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    internal static void InitCDUSSvcsStackTrace() {
        InitStackTraceLibrary();
    }

    internal static void InitCDUSSvcsCacheObjects() {
        CDUSSvcsCacheObjects.InitCacheObjects();
    }

    /// <summary>
    /// Destruction is exactly the tidy step.
    /// </summary>
    internal static unsafe void DestroyResponseItemVector(std.es* self) {
        TidyResponseItemVector(self);
    }

    /// <summary>
    /// Two RequestItemVectorEnd overloads differ only in iterator type. Both copy the word at
    /// offset 4.
    /// </summary>
    internal static unsafe std.et* RequestItemVectorEnd(std.er* self, std.et* iterator) {
        *(int*)iterator = *(int*)((nint)self + 4);
        return iterator;
    }

    internal static unsafe std.et* RequestItemVectorBegin(std.er* self, std.et* iterator) {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    internal static unsafe void DestroyRequestItemVector(std.er* self) {
        TidyRequestItemVector(self);
    }

    /// <summary>
    /// Elements are 4-byte pointers, so capacity is (end of storage − first) &gt;&gt; 2. Only the
    /// pointer array is released; the items it points to are not touched here.
    /// </summary>
    internal static unsafe void TidyResponseItemVector(std.es* self) {
        uint first = (uint)(*(int*)self);
        if (first != 0) {
            DeallocateResponseItems((ETDUploadResponseItem**)first, (uint)((int)((uint)(*(int*)((nint)self + 8)) - first) >> 2));
            *(int*)self = 0;
            *(int*)((nint)self + 4) = 0;
            *(int*)((nint)self + 8) = 0;
        }
    }

    internal static unsafe std.ep* ResponseItemVectorEnd(std.es* self, std.ep* iterator) {
        *(int*)iterator = *(int*)((nint)self + 4);
        return iterator;
    }

    internal static unsafe std.ep* ResponseItemVectorBegin(std.es* self, std.ep* iterator) {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    /// <summary>
    /// Same as TidyResponseItemVector for request items: the pointer array is freed, the items are
    /// not, and the three words are zeroed.
    /// </summary>
    internal static unsafe void TidyRequestItemVector(std.er* self) {
        uint first = (uint)(*(int*)self);
        if (first != 0) {
            DeallocateRequestItems((ETDUploadRequestItem**)first, (uint)((int)((uint)(*(int*)((nint)self + 8)) - first) >> 2));
            *(int*)self = 0;
            *(int*)((nint)self + 4) = 0;
            *(int*)((nint)self + 8) = 0;
        }
    }

    internal static unsafe std.eq* RequestItemVectorEnd(std.er* self, std.eq* iterator) {
        *(int*)iterator = *(int*)((nint)self + 4);
        return iterator;
    }

    internal static unsafe std.eq* RequestItemVectorBegin(std.er* self, std.eq* iterator) {
        *(int*)iterator = *(int*)self;
        return iterator;
    }

    /// <summary>
    /// Pointer-sized elements. 1073741823 × 4 = 4294967292 is the largest size within 32 bits, and
    /// 1024 pointers (4096 bytes) is the first count that takes the padded path.
    /// </summary>
    internal static unsafe ETDUploadResponseItem** AllocateResponseItems(uint _Count, ETDUploadResponseItem** unused, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Try_aligned_allocation) {
        if (_Count == 0) {
            return (ETDUploadResponseItem**)null;
        }
        if (1073741823u < _Count) {
            ThrowBadArrayNewLength();
        }
        void* block;
        uint size = _Count << 2;
        if (_Try_aligned_allocation && 4096u <= size) {
            uint raw;
            uint paddedSize = size + 35u;
            if (paddedSize <= size) {
                ThrowBadArrayNewLength();
            }
            raw = (uint)@new(paddedSize);
            if (raw == 0) {
                _invalid_parameter_noinfo_noreturn();
            }
            block = (void*)(raw + 35u & 4294967264u);
            *(int*)((nint)block - 4) = (int)raw;
        } else {
            block = @new(size);
            if (block == null) {
                _invalid_parameter_noinfo_noreturn();
            }
        }
        return (ETDUploadResponseItem**)block;
    }

    /// <summary>
    /// The count is converted to bytes with a shift by two. At 1024 or more elements the aligned
    /// header is checked before the original block is freed.
    /// </summary>
    internal static unsafe void DeallocateResponseItems(ETDUploadResponseItem** _Ptr, uint _Count) {
        if (_Count > 1073741823u) {
            _invalid_parameter_noinfo_noreturn();
        }
        if (4096u <= _Count << 2) {
            if (((nint)_Ptr & 31) != (nint)0) {
                _invalid_parameter_noinfo_noreturn();
            }
            uint block = (uint)(*(int*)((nint)_Ptr - 4));
            if (!(block < (nuint)(nint)_Ptr)) {
                _invalid_parameter_noinfo_noreturn();
            }
            uint offset = (uint)(int)((nint)_Ptr - (int)block);
            if (4u > offset) {
                _invalid_parameter_noinfo_noreturn();
            }
            if (offset > 35u) {
                _invalid_parameter_noinfo_noreturn();
            }
            _Ptr = (ETDUploadResponseItem**)block;
        }
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Same allocator as AllocateResponseItems, for request-item pointers.
    /// </summary>
    internal static unsafe ETDUploadRequestItem** AllocateRequestItems(uint _Count, ETDUploadRequestItem** unused, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Try_aligned_allocation) {
        if (_Count == 0) {
            return (ETDUploadRequestItem**)null;
        }
        if (1073741823u < _Count) {
            ThrowBadArrayNewLength();
        }
        void* block;
        uint size = _Count << 2;
        if (_Try_aligned_allocation && 4096u <= size) {
            uint raw;
            uint paddedSize = size + 35u;
            if (paddedSize <= size) {
                ThrowBadArrayNewLength();
            }
            raw = (uint)@new(paddedSize);
            if (raw == 0) {
                _invalid_parameter_noinfo_noreturn();
            }
            block = (void*)(raw + 35u & 4294967264u);
            *(int*)((nint)block - 4) = (int)raw;
        } else {
            block = @new(size);
            if (block == null) {
                _invalid_parameter_noinfo_noreturn();
            }
        }
        return (ETDUploadRequestItem**)block;
    }

    /// <summary>
    /// The count must match the allocation, so the 4096-byte test picks the same path that was used
    /// to allocate.
    /// </summary>
    internal static unsafe void DeallocateRequestItems(ETDUploadRequestItem** _Ptr, uint _Count) {
        if (_Count > 1073741823u) {
            _invalid_parameter_noinfo_noreturn();
        }
        if (4096u <= _Count << 2) {
            if (((nint)_Ptr & 31) != (nint)0) {
                _invalid_parameter_noinfo_noreturn();
            }
            uint block = (uint)(*(int*)((nint)_Ptr - 4));
            if (!(block < (nuint)(nint)_Ptr)) {
                _invalid_parameter_noinfo_noreturn();
            }
            uint offset = (uint)(int)((nint)_Ptr - (int)block);
            if (4u > offset) {
                _invalid_parameter_noinfo_noreturn();
            }
            if (offset > 35u) {
                _invalid_parameter_noinfo_noreturn();
            }
            _Ptr = (ETDUploadRequestItem**)block;
        }
        delete((void*)_Ptr);
    }

    /// <summary>
    /// 312-byte elements. 13765920 × 312 = 4294967040 fits in 32 bits and one more would not. The
    /// padded path starts at 14 elements (4368 bytes).
    /// </summary>
    internal static unsafe FREIGHTWARNING* AllocateFreightWarnings(uint _Count, FREIGHTWARNING* unused, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Try_aligned_allocation) {
        if (_Count == 0) {
            return (FREIGHTWARNING*)null;
        }
        if (13765920u < _Count) {
            ThrowBadArrayNewLength();
        }
        void* block;
        uint size = _Count * 312u;
        if (_Try_aligned_allocation && 4096u <= size) {
            uint raw;
            uint paddedSize = size + 35u;
            if (paddedSize <= size) {
                ThrowBadArrayNewLength();
            }
            raw = (uint)@new(paddedSize);
            if (raw == 0) {
                _invalid_parameter_noinfo_noreturn();
            }
            block = (void*)(raw + 35u & 4294967264u);
            *(int*)((nint)block - 4) = (int)raw;
        } else {
            block = @new(size);
            if (block == null) {
                _invalid_parameter_noinfo_noreturn();
            }
        }
        return (FREIGHTWARNING*)block;
    }

    /// <summary>
    /// Checks the aligned header once count × 312 reaches 4096 and frees the original block
    /// address.
    /// </summary>
    internal static unsafe void DeallocateFreightWarnings(FREIGHTWARNING* _Ptr, uint _Count) {
        if (_Count > 13765920u) {
            _invalid_parameter_noinfo_noreturn();
        }
        if (4096u <= _Count * 312u) {
            if (((nint)_Ptr & 31) != (nint)0) {
                _invalid_parameter_noinfo_noreturn();
            }
            uint block = (uint)(*(int*)((nint)_Ptr - 4));
            if (!(block < (nuint)(nint)_Ptr)) {
                _invalid_parameter_noinfo_noreturn();
            }
            uint offset = (uint)(int)((nint)_Ptr - (int)block);
            if (4u > offset) {
                _invalid_parameter_noinfo_noreturn();
            }
            if (offset > 35u) {
                _invalid_parameter_noinfo_noreturn();
            }
            _Ptr = (FREIGHTWARNING*)block;
        }
        delete((void*)_Ptr);
    }

    internal static void InitMiscSvcsStackTrace() {
        InitStackTraceLibrary();
    }

    internal static void InitWebSvcsMiscCacheObjects() {
        WebSvcsMiscCacheObjects.InitCacheObjects();
    }

    /// <summary>
    /// Returns the string from WebSvcsMiscCacheObjects unchanged.
    /// </summary>
    internal static string GetSoftwareVersion() {
        return WebSvcsMiscCacheObjects.getSoftwareVersion();
    }

    /// <summary>
    /// Keeps both causes: the exception that stopped the load and the one raised while cleaning up
    /// after it.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Handlers are added to b.ModuleUninitializer; InitializeUninitializer uses this to hook
    /// DomainUnload.
    /// </summary>
    internal static void RegisterModuleUninitializer(System.EventHandler handler) {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Guid ToGuid(_GUID* guid) {
        System.Guid result = new System.Guid((uint)(*(int*)guid), *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code() {
        int safe;
        if (__scrt_native_dllmain_reason > 1) {
            safe = 1;
        } else {
            safe = 0;
        }
        return safe != 0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe int DoNothing(void* cookie) {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [System.Security.SecuritySafeCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsDefaultDomainInitialization() {
        int needed;
        if (afg() && !tw || afh() && !ud && (int)__scrt_current_native_startup_state == 0) {
            needed = 1;
        } else {
            needed = 0;
        }
        return (byte)needed != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsDefaultDomainUninitialization() {
        return tu;
    }

    /// <summary>
    /// Clearing this makes DomainUnload skip its teardown until the field is set again.
    /// </summary>
    internal static void ResetInitialized() {
        initialized = 0;
    }

    /// <summary>
    /// Clearing this allows a later DomainUnload to pass the Interlocked.Exchange test once more.
    /// </summary>
    internal static void ResetUninitialized() {
        uninitialized = 0;
    }

    internal static void ResetIsDefaultDomain() {
        isDefaultDomain = false;
    }

    /// <summary>
    /// Each of these Reset methods zeroes one b.Progress field and nothing else.
    /// </summary>
    internal static void ResetPerAppDomainProgress() {
        perAppDomainProgress = (b.Progress)0;
    }

    internal static void ResetPerProcessProgress() {
        perProcessProgress = (b.Progress)0;
    }

    internal static void ResetVtablesProgress() {
        vtablesProgress = (b.Progress)0;
    }

    internal static void ResetNativeProgress() {
        nativeProgress = (b.Progress)0;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe void InitializeDefaultAppDomain(b.LanguageSupport* self) {
        SetHandleString((ew*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        afk();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void InitializeUninitializer(b.LanguageSupport* self) {
        SetHandleString((ew*)self, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(DomainUnload));
    }

    [System.Security.SecurityCritical]
    internal static void UninitializeAppDomain() {
        _app_exit_callback();
    }

    [System.Security.SecurityCritical]
    internal static unsafe int UninitializeDefaultDomain(void* cookie) {
        _exit_callback();
        tw = false;
        if (ua) {
            _cexit();
            __scrt_current_native_startup_state = (__scrt_native_startup_state)0;
            ua = false;
        }
        ud = false;
        return 0;
    }

    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    internal static void DomainUnload(object sender, System.EventArgs e) {
        if (initialized != 0 && System.Threading.Interlocked.Exchange(ref uninitialized, 1) == 0) {
            bool lastDomain = System.Threading.Interlocked.Decrement(ref tx) == 0;
            UninitializeAppDomain();
            if (lastDomain) {
                agb();
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    internal static unsafe void CleanupAfterFailure(b.LanguageSupport* self, System.Exception innerException) {
        try {
            bool lastDomain = System.Threading.Interlocked.Decrement(ref tx) == 0;
            UninitializeAppDomain();
            if (lastDomain) {
                agb();
            }
        } catch (System.Exception nestedException) {
            ThrowNestedModuleLoadException(innerException, nestedException);
        }
    }

    [System.Security.SecurityCritical]
    internal static unsafe b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* self) {
        AllocateHandle((ew*)self);
        return self;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void DestroyLanguageSupport(b.LanguageSupport* self) {
        FreeHandle((ew*)self);
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    internal static unsafe void InitializeLanguageSupport(b.LanguageSupport* self) {
        bool incremented = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            SetHandleString((ew*)self, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            // The increment sits in a finally block of a constrained region. Such finally blocks
            // are not interrupted by thread aborts, so the increment and its flag are set together
            // or not at all.
            try {
            } finally {
                System.Threading.Interlocked.Increment(ref tx);
                incremented = true;
            }
            afy(self);
        } catch (System.Exception exception) {
            if (incremented) {
                CleanupAfterFailure(self, exception);
            }
            ThrowModuleLoadException(GetHandleString((ew*)self), exception);
        }
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe string GetHandleString(ew* self) {
        nint value = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)value;
        return (string)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe ew* SetHandleString(ew* target, string text) {
        nint value = new System.IntPtr(*(int*)target);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)value;
        handle.Target = text;
        return target;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeHandle(ew* self) {
        nint value = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)value;
        handle.Free();
        *(int*)self = 0;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ew* AllocateHandle(ew* self) {
        System.IntPtr handle = (nint)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }

    internal static unsafe void RegisterAtExit() {
        // Registers agm with _atexit_m, which stores it through _atexit_helper into the list
        // _initatexit_m set up.
        _atexit_m((delegate*<void>)(&agm));
    }

    /// <summary>
    /// Puts a new 8-byte node at the front of the list headed by up. The first word holds the old
    /// head and the second the facet. With A already registered, registering B leaves up at B's
    /// node, which links to A's node.
    /// </summary>
    internal static unsafe void RegisterFacet(std._Facet_base* _This) {
        std._Fac_node* node = (std._Fac_node*)@new(8u);
        bool constructed = false;
        std._Fac_node* head;
        try {
            if (node != null) {
                *(int*)node = (int)up;
                *(int*)((nint)node + 4) = (int)_This;
                head = node;
            } else {
                head = null;
            }
            constructed = true;
        } finally {
            // Frees the node only if the try body did not finish.
            if (!constructed) {
                delete((void*)node, 8u);
            }
        }
        up = head;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe System.ValueType GetLockHandle() {
        if (lockHandle != null) {
            nint handle = new System.IntPtr(lockHandle);
            return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
        }
        return null;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void SetLockObject(object value) {
        lockHandle = null;
        agq(value);
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool LockExists() {
        int exists;
        if (agr() == null) {
            exists = 0;
        } else {
            exists = 1;
        }
        return (byte)exists != 0;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void AddLockReference() {
        if (!LockExists()) {
            SetLockObject(new object());
            lockRefCount = 0;
        }
        lockRefCount = lockRefCount + 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void RemoveLockReference() {
        lockRefCount = lockRefCount - 1;
        if (lockRefCount == 0) {
            ags();
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void EnterLock() {
        System.Threading.Monitor.Enter(agr());
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ExitLock() {
        System.Threading.Monitor.Exit(agr());
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterLock() {
        bool entered = false;
        if (LockExists()) {
            EnterLock();
            entered = true;
        }
        return entered;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitLock() {
        bool exited = false;
        if (LockExists()) {
            ExitLock();
            exited = true;
        }
        return exited;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool InitializeLock() {
        AddLockReference();
        return LockExists();
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ReleaseLock() {
        RemoveLockReference();
    }

    [System.Security.SecurityCritical]
    internal static unsafe int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e) {
        bool lockTaken = true;
        delegate*<void>* end;
        delegate*<void>* begin;
        uint oldCount;
        uint currentBytes;
        nint fallbackBlockPointer;
        uint countGrowth;
        nint grownBlockPointer;
        uint growBytes;
        int usedBytes;
        delegate*<void> added = null;
        if (func == null) {
            return -1;
        }
        if (TryEnterLock() == lockTaken) {
            try {
                try {
                    begin = (delegate*<void>*)DecodePointer((void*)*(int*)__ponexitbegin_e);
                    end = (delegate*<void>*)DecodePointer((void*)*(int*)__ponexitend_e);
                    usedBytes = (int)((nint)end - (nint)begin);
                    // The list is full when the slots in use reach the capacity. With capacity 32
                    // and 128 used bytes, 31 < 32 triggers growth. A capacity of 0 wraps to the
                    // largest uint and never triggers it.
                    if ((uint)(*(int*)__pexit_list_size - 1) < (uint)usedBytes >> 2) {
                        nint fallbackOldBlock;
                        nint fallbackSize;
                        nint oldBlock;
                        nint newSize;
                        System.IntPtr fallbackBlock;
                        nint fallbackBlockValue;
                        try {
                            // The list grows by its current size, capped at 2048 bytes. 32 slots
                            // become 64, while 600 slots grow by 512 to 1112, which is 4448 bytes.
                            // The byte and slot caps correspond, since 2048 bytes are 512 slots.
                            currentBytes = (uint)(*(int*)__pexit_list_size * 4);
                            if (currentBytes < 2048) {
                                growBytes = currentBytes;
                            } else {
                                growBytes = 2048;
                            }
                            newSize = new System.IntPtr((int)(currentBytes + growBytes));
                            oldBlock = new System.IntPtr((void*)begin);
                            grownBlockPointer = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(oldBlock, newSize);
                            System.IntPtr grownBlock;
                            nint grownBlockValue = grownBlockPointer;
                            grownBlock = grownBlockPointer;
                            // Reallocation can move the block, so end is rebuilt as the new base
                            // plus the used bytes and the old begin is not used again.
                            end = (delegate*<void>*)((nint)grownBlock.ToPointer() + usedBytes);
                            begin = (delegate*<void>*)grownBlock.ToPointer();
                            oldCount = (uint)(*(int*)__pexit_list_size);
                            if (512u < oldCount) {
                                countGrowth = 512;
                            } else {
                                countGrowth = oldCount;
                            }
                            *(int*)__pexit_list_size = (int)(oldCount + countGrowth);
                        } catch (System.OutOfMemoryException) {
                            // If the large growth runs out of memory, the code retries with only
                            // eight extra bytes and rebases end onto the new block the same way.
                            fallbackSize = new System.IntPtr(*(int*)__pexit_list_size * 4 + 8);
                            fallbackOldBlock = new System.IntPtr((void*)begin);
                            fallbackBlockPointer = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(fallbackOldBlock, fallbackSize);
                            fallbackBlockValue = fallbackBlockPointer;
                            fallbackBlock = fallbackBlockPointer;
                            end = (delegate*<void>*)((nint)fallbackBlock.ToPointer() - (nint)begin + (nint)end);
                            begin = (delegate*<void>*)fallbackBlock.ToPointer();
                            *(int*)__pexit_list_size = *(int*)__pexit_list_size + 4;
                        }
                    }
                    *(int*)end = (int)func;
                    // Advances end by one 4-byte slot, then re-encodes both bounds. A reader that
                    // decodes them afterwards sees the new entry.
                    end = (delegate*<void>*)((nint)end + 4);
                    added = func;
                    *(int*)__ponexitbegin_e = (int)EncodePointer((void*)begin);
                    *(int*)__ponexitend_e = (int)EncodePointer((void*)end);
                } catch (System.OutOfMemoryException) {
                }
            } finally {
                // The lock is released on every path, including after an out-of-memory failure
                // that the catch has swallowed.
                TryExitLock();
            }
            if (added != null) {
                return 0;
            }
        }
        return -1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe int _initatexit_m() {
        bool lockTaken = true;
        int result = 0;
        if (InitializeLock() == lockTaken) {
            System.IntPtr block = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            uq = (delegate*<void>*)EncodePointer(block.ToPointer());
            uu = uq;
            ur = 32;
            result = 1;
        }
        return result;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe int _initatexit_app_domain() {
        bool lockTaken = true;
        if (InitializeLock() == lockTaken) {
            System.IntPtr block = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        return 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle() {
        // Takes the module that contains b.ThisModule; ResolveMethod resolves tokens against it.
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe delegate*<void*> ResolveMethod(delegate*<void*> methodToken) {
        System.IntPtr pointer;
        System.RuntimeMethodHandle method;
        System.ModuleHandle module = GetThisModuleHandle();
        method = module.ResolveMethodHandle((int)methodToken);
        pointer = method.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }
}
