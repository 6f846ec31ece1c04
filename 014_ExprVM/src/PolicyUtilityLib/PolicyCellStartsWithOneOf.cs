/*
 * Matches a context value against the list of prefixes held by its base cell, succeeding when the
 * value starts with any of them.
 */
namespace PolicyUtilityLib
{
    using System;
    using System.Collections.Generic;

    public class PolicyCellStartsWithOneOf : PolicyCellOneOf
    {
        public PolicyCellStartsWithOneOf(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
        }

        public PolicyCellStartsWithOneOf(ContextDataCode cc, string name, GridColumnDataType dt, List<string> v, int sTier)
            : base(cc, name, dt, v, sTier)
        {
        }

        public override bool Matches(PolicyContext context)
        {
            // An empty cell matches any context without its prefixes being checked.
            bool result = this.Empty();
            var actualVal = string.Empty;
            // Known columns are read by code and the rest by raw name from the unknown-key map;
            // either read gives null when the key is absent.
            if (this.contextCode != ContextDataCode.UNKNOWN)
            {
                actualVal = context.GetValue(contextCode);
            }
            else
            {
                actualVal = context.GetValueForUnknownKey(contextName);
            }

            if (!result)
            {
                foreach (PolicyCellValue cellValue in this.values)
                {
                    // Any non-string entry ends the match as false, even if a later entry would
                    // match.
                    PolicyCellStringValue pci = cellValue as PolicyCellStringValue;
                    if (pci == null)
                    {
                        return false;
                    }

                    // An empty prefix entry acts as a wildcard.
                    if (pci.IsNullOrEmpty())
                    {
                        result = true;
                    }
                    else if (actualVal == null || actualVal.Length < pci.Length())
                    {
                        result = false;
                    }
                    else
                    {
                        // Compares the leading slice of the prefix's length: for prefixes 12 and
                        // 34 and value 3456, the first gives nonzero and the second gives 0, so
                        // the loop stops with true.
                        result = 0 == pci.CompareTo(actualVal.Substring(0, pci.Length()));
                    }

                    if (result)
                    {
                        break;
                    }
                }
            }

            return result;
        }
    }
}
