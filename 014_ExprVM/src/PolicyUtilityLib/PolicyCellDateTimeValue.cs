/*
 * Keeps a date-time as raw text inherited from the string cell, and parses both sides with
 * DateTime.TryParse under the current culture on every comparison.
 */
namespace PolicyUtilityLib
{
    using System;

    public class PolicyCellDateTimeValue : PolicyCellStringValue, IComparable
    {
        public override int CompareTo(string s)
        {
            if (s == null)
            {
                return 1;
            }

            DateTime val1;
            // The stored text is parsed first, so a badly formed grid value throws before the
            // argument is examined.
            if (DateTime.TryParse(this.value, out val1))
            {
                DateTime val2;
                if (DateTime.TryParse(s, out val2))
                {
                    return val1.CompareTo(val2);
                }

                throw new ArgumentException("Invalid DateTime Format Argument");
            }

            throw new ArgumentException("Invalid DateTime Format in Grid");
        }

        public override int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }

            PolicyCellDateTimeValue pcvdt = obj as PolicyCellDateTimeValue;
            if (pcvdt != null)
            {
                // Delegates to the text comparison, passing the other cell's raw text.
                return this.CompareTo(pcvdt.value);
            }

            throw new ArgumentException("Object is not a PolicyCellDateTimeValue");
        }
    }
}
