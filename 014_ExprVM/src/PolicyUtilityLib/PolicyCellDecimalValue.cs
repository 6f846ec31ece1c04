/*
 * Holds a decimal cell value parsed from text with the grid's culture and compares it to text or
 * other decimal cells, tracking separately whether parsing succeeded.
 */
namespace PolicyUtilityLib
{
    using System;
    using System.Linq;

    public class PolicyCellDecimalValue : PolicyCellValue, IComparable
    {
        protected Decimal value;

        /// <summary>
        /// Starts true and is cleared only by a successful parse, so the parameterless constructor
        /// yields an empty cell with value 0.
        /// </summary>
        protected Boolean nullVal = true;

        public PolicyCellDecimalValue()
        {
            this.value = 0;
        }

        public PolicyCellDecimalValue(String s)
        {
            this.value = 0;
            // NumberStyles.Any admits currency symbols, group separators, parentheses and
            // exponents as the culture defines them; parsing and comparison use the same
            // PolicyGrid culture, so they read text alike.
            if (decimal.TryParse(s, System.Globalization.NumberStyles.Any, PolicyGrid.GetCultureInfo(), out this.value))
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
            Decimal i = 0;
            if (s == null)
            {
                return 1;
            }

            if (decimal.TryParse(s, System.Globalization.NumberStyles.Any, PolicyGrid.GetCultureInfo(), out i))
            {
                return this.value.CompareTo(i);
            }

            throw new ArgumentException("Invalid Decimal Format");
        }

        public override int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }

            PolicyCellDecimalValue pcdv = obj as PolicyCellDecimalValue;
            if (pcdv != null)
            {
                return this.value.CompareTo(pcdv.value);
            }

            throw new ArgumentException("Object is not a PolicyCellDecimalValue");
        }
    }
}
