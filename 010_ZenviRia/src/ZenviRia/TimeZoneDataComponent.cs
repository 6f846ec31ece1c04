/*
 * Fetches the time zone list from dbRegistry and returns it ordered by CompareTimeZone.
 */
using System;
using System.Collections;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using DorreVel;
using PrivaRix;

namespace ZenviRia
{
    internal partial class CompareTimeZone : IComparer
    {

    }
    public class TimeZoneDataComponent
    {
        public ArrayList getTimeZones()
        {
            dbRegistry da = new dbRegistry();

            ArrayList response = da.getTimeZones();
            IComparer imyComparer = new CompareTimeZone();
            // ArrayList.Sort reorders the returned list in place, so the caller gets the same
            // list, now sorted.
            response.Sort(imyComparer);
            return (response);
        }
    }
}
