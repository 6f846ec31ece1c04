using System;
using System.Runtime.InteropServices;

/// <summary>
/// The holder is one pointer-width handle value, so it matches a native pointer slot and keeps
/// the whole handle in a 64-bit process.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct  GCHandleHolder 
{
    internal IntPtr H2;

    static unsafe public  void CopyHandle( GCHandleHolder *  r,  GCHandleHolder*  t)
    {
        IntPtr H1 = t->H2;
        IntPtr  a1;
        System.Runtime.InteropServices.GCHandle hand =  (System.Runtime.InteropServices.GCHandle) H1;
        // Allocates a new handle, so target and copy must each be released separately.
        a1 = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(hand.Target);
        r->H2 = a1;
    }
    static unsafe public void ReleaseHandle(GCHandleHolder* r)
    {
        IntPtr H1 = r->H2;
        
        System.Runtime.InteropServices.GCHandle hand = (System.Runtime.InteropServices.GCHandle)H1;
        hand.Free();

        // Zeroing marks the holder as empty after freeing.
        r->H2 = IntPtr.Zero;
    }
}
