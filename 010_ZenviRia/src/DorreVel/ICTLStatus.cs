/*
 * Holds one status record as read-write properties: an entry name that starts empty, plus a meter
 * number and an integer status that both start at 0.
 */
using System;
using System.Collections;

namespace DorreVel
{
    public class ICTLStatus
    {
        private String _ICTLEntry = String.Empty;

        public String ICTLEntry
        {
            get { return _ICTLEntry; }
            set { _ICTLEntry = value; }
        }

        private int _MeterNumber;
        public int MeterNumber
        {
            get { return _MeterNumber; }
            set { _MeterNumber = value; }
        }

        private int _Status;
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private ArrayList _ICTLStatus;
    }
}
