/*
 * Holds a cell's raw text and compares it with text or other string cells using String.CompareTo,
 * which is culture-sensitive; the date cell classes inherit this stored text.
 */
namespace PolicyUtilityLib
{
    using System;

    public class PolicyCellStringValue : PolicyCellValue, IComparable
    {
        protected String value;

        public PolicyCellStringValue()
        {
            this.value = string.Empty;
        }

        public PolicyCellStringValue(String s)
        {
            this.value = s;
        }

        /// <summary>
        /// Assumes a non-null value; a cell built from null text throws here.
        /// </summary>
        public int Length()
        {
            return this.value.Length;
        }

        public override bool IsNullOrEmpty()
        {
            return string.IsNullOrEmpty(this.value);
        }

        /// <summary>
        /// Null text ranks below any cell, including an empty one.
        /// </summary>
        public override int CompareTo(string s)
        {
            if (s == null)
            {
                return 1;
            }

            return this.value.CompareTo(s);
        }

        public override int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }

            PolicyCellStringValue pcsv = obj as PolicyCellStringValue;
            if (pcsv != null)
            {
                return this.value.CompareTo(pcsv.value);
            }

            throw new ArgumentException("Object is not a PolicyCellStringValue");
        }
    }
}
