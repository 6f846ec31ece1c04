using System.Collections;
using DorreVel;

namespace ZenviRia
{
    internal partial class CompareTimeZone
    {
        /// <summary>
        /// Orders zones from west to east, as the bias (UTC minus local time) falls, then by display name.
        /// </summary>
        public int Compare(object x, object y)
        {
            int result = ((Win32TimeZone)y).GMTDifferenceMinutes.CompareTo(((Win32TimeZone)x).GMTDifferenceMinutes);
            return result != 0 ? result : string.Compare(((Win32TimeZone)x).DisplayName, ((Win32TimeZone)y).DisplayName);
        }
    }
}
