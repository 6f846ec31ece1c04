/*
 * Plain data holder pairing a reconcile entry string with an integer meter number and an integer
 * status; the entry starts as an empty string and both numbers at zero.
 */
using System.Collections;

namespace DorreVel
{
    public class ReconcileStatus
    {
        private string _ReconcileEntry = string.Empty;
        public string ReconcileEntry
        {
            get { return _ReconcileEntry; }
            set { _ReconcileEntry = value; }
        }
        private int _MeterNumber ;
        public int MeterNumber
        {
            get { return _MeterNumber; }
            set { _MeterNumber = value; }
        }
        /// <summary>
        /// No range or set of allowed values is enforced for Status.
        /// </summary>
        private int _Status;
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        private ArrayList _ReconcileStatus;
    }
}
