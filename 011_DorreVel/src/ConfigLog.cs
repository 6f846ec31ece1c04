/*
 * Records one configuration change for a meter: which field changed, the user level, the old and
 * new values as strings, and when the change happened.
 */
using System;

namespace DorreVel
{
    public class ConfigLog
    {
        private int _MeterNbr = 0;
        public int MeterNbr
        {
            get { return _MeterNbr; }
            set { _MeterNbr = value; }
        }

        private string _FieldName = "";
        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName =value; }
        }

        private string _UserLevel = "";
        public string  UserLevel
        {
            get { return _UserLevel; }
            set { _UserLevel =value; }
        }

        /// <summary>
        /// Defaults to the local time at which the object is created, not when it is saved, so
        /// callers who want another moment must set it.
        /// </summary>
        private DateTime _DateTime = DateTime.Now;
        public DateTime  DateTime
        {
            get { return _DateTime; }
            set { _DateTime = value; }
        }

        private string _OldFieldValue = "";
        public string OldFieldValue
        {
            get { return _OldFieldValue; }
            set { _OldFieldValue =value; }
        }

        private string _NewFieldValue = "";
        public string NewFieldValue
        {
            get { return _NewFieldValue; }
            set { _NewFieldValue = value; }
        }
    }
}
