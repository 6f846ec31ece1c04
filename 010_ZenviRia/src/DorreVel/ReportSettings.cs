/*
 * Plain data holder pairing a string code with an integer meter number; the code starts as an
 * empty string and the meter number at zero.
 */
using System.Collections;

namespace DorreVel
{
    public class ReportSettings
    {
        private string _Code = "";
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        private int _MeterNumber;
        public int MeterNumber
        {
            get { return _MeterNumber; }
            set { _MeterNumber = value; }
        }
        private ArrayList _CheckboxStatus;
    }
}
