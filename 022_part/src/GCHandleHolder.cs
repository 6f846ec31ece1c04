using System;
using System.Runtime.InteropServices;

/// <summary>
/// The holder is exactly one 4-byte int, so it matches a native 32-bit slot; a handle value wider
/// than 32 bits cannot be stored.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct  GCHandleHolder 
{
    internal int H2;

    static unsafe public  void CopyHandle( GCHandleHolder *  r,  GCHandleHolder*  t)
    {
        IntPtr H1 = new IntPtr(t->H2);
        IntPtr  a1;
        System.Runtime.InteropServices.GCHandle hand =  (System.Runtime.InteropServices.GCHandle) H1;
        // Allocates a new handle, so target and copy must each be released separately.
        a1 = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(hand.Target);
        r->H2 = (int)a1.ToPointer();
    }
    static unsafe public void ReleaseHandle(GCHandleHolder* r)
    {
        IntPtr H1 = new IntPtr(r->H2);
        
        System.Runtime.InteropServices.GCHandle hand = (System.Runtime.InteropServices.GCHandle)H1;
        hand.Free();

        // Zeroing marks the holder as empty after freeing.
        r->H2 = 0;
    }
}
