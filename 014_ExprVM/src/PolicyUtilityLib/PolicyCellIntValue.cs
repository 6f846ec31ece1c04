/*
 * Holds a 32-bit integer cell value parsed from text and compares it with text or other integer
 * cells; nullVal marks cells whose text did not parse.
 */
namespace PolicyUtilityLib
{
    using System;

    public class PolicyCellIntValue : PolicyCellValue, IComparable
    {
        protected Int32 value;

        protected Boolean nullVal = true;

        public PolicyCellIntValue()
        {
            this.value = 0;
        }

        public PolicyCellIntValue(String s)
        {
            this.value = 0;
            // int.TryParse fails on decimals and on out-of-range text such as 2147483648, leaving
            // value 0 and the cell empty.
            if (int.TryParse(s, out this.value))
            {
                this.nullVal = false;
            }
        }

        public override bool IsNullOrEmpty()
        {
            return nullVal;
        }

        public override int CompareTo(string s)
        {
            int i = 0;
            if (s == null)
            {
                return 1;
            }

            // Text that cannot be parsed, including text beyond the Int32 range, throws rather
            // than comparing.
            if (int.TryParse(s, out i))
            {
                return this.value.CompareTo(i);
            }

            throw new ArgumentException("Invalid Integer Format");
        }

        public override int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }

            PolicyCellIntValue pcsv = obj as PolicyCellIntValue;
            if (pcsv != null)
            {
                return this.value.CompareTo(pcsv.value);
            }

            throw new ArgumentException("Object is not a PolicyCellIntValue");
        }
    }
}
