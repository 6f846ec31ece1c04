/*
 * Holds a grid cell's boolean value parsed from text and compares it against text or other boolean
 * cells; a separate flag records whether parsing produced a value.
 */
namespace PolicyUtilityLib
{
    using System;

    public class PolicyCellBoolValue : PolicyCellValue, IComparable
    {
        protected bool value;

        protected bool nullVal = true;

        public PolicyCellBoolValue()
        {
            this.value = false;
            this.nullVal = true;
        }

        public PolicyCellBoolValue(String s)
        {
            this.value = false;
            this.nullVal = true;
            // bool.TryParse accepts True or False in any letter case; on failure it leaves value
            // false and nullVal stays true, so IsNullOrEmpty reports the cell as empty.
            if (bool.TryParse(s, out this.value))
            {
                this.nullVal = false;
            }
        }

        public override bool IsNullOrEmpty()
        {
            return nullVal;
        }

        /// <summary>
        /// Orders false before true; an empty cell compares as false, and null text ranks below
        /// this cell.
        /// </summary>
        public override int CompareTo(string s)
        {
            bool t = false;
            if (s == null)
            {
                return 1;
            }

            if (bool.TryParse(s, out t))
            {
                return this.value.CompareTo(t);
            }

            throw new ArgumentException("Invalid Boolean Format");
        }

        public override int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }

            PolicyCellBoolValue pcsv = obj as PolicyCellBoolValue;
            if (pcsv != null)
            {
                return this.value.CompareTo(pcsv.value);
            }

            throw new ArgumentException("Object is not a PolicyCellBoolValue");
        }
    }
}
