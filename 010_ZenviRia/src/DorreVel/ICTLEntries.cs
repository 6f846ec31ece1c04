/*
 * Holds a single entry name as a string, which starts as empty rather than null.
 */
using System;

namespace DorreVel
{
    public class ICTLEntries
    {
        private String _ICTLEntryName = String.Empty;
        public String ICTLEntryName
        {
            get { return _ICTLEntryName; }
            set { _ICTLEntryName = value; }
        }
    }
}
