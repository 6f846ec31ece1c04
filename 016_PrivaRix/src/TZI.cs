/*
 * Declares two sequential structs packed on 2-byte boundaries, so a raw byte block can be
 * marshaled straight into them.
 */
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace PrivaRix
{
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
            internal struct SYSTEMTIME
        {
            public short wYear;
            public short wMonth;
            public short wDayOfWeek;
            public short wDay;
            public short wHour;
            public short wMinute;
            public short wSecond;
            public short wMilliseconds;

        }

        /// <summary>
        /// Marshal.SizeOf gives 3×4 + 2×16 = 44 bytes, which is the minimum TZI value length
        /// getTimeZones accepts.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        internal struct TZI
        {
            /// <summary>
            /// This is the only field that getTimeZones reads, and it copies the value unchanged.
            /// </summary>
            public int Bias;
            public int StandardBias;
            public int DaylightBias;
            
            public SYSTEMTIME StandardDate;

            public SYSTEMTIME DaylightDate;
        }
}
