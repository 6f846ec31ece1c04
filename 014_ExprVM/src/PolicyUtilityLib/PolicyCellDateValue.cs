/*
 * Compares date cells stored as text without parsing them.
 */
namespace PolicyUtilityLib
{
    using System;

    public class PolicyCellDateValue : PolicyCellStringValue, IComparable
    {
        public override int CompareTo(string s)
        {
            if (s == null)
            {
                return 1;
            }

            // Compares at most the first ten characters, so values that share those characters and
            // differ only after them compare equal; the object overload compares whole strings
            // instead.
            return string.Compare(this.value, 0, s, 0, 10);
        }

        public override int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }

            PolicyCellDateValue pcdv = obj as PolicyCellDateValue;
            if (pcdv != null)
            {
                return this.value.CompareTo(pcdv.value);
            }

            throw new ArgumentException("Object is not a PolicyCellDateValue");
        }
    }
}
