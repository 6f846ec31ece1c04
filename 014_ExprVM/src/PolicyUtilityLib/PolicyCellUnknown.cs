/*
 * Represents a cell whose match never consults the context: it matches exactly when its value is
 * empty. Its ordering and relationship methods rank empty cells as less specific than filled ones
 * and compare filled cells by their typed values.
 */
namespace PolicyUtilityLib
{
    using System;

    internal class PolicyCellUnknown : PolicyCell
    {
        protected PolicyCellValue val;

        public PolicyCellUnknown(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
            // Builds a value from empty text, which for the STRING, INT, DECIMAL and BOOLEAN types
            // gives a value that reports empty.
            val = PolicyCellValue.NewValue(string.Empty, dt);
        }

        public PolicyCellUnknown(ContextDataCode cc, string name, GridColumnDataType dt, string s, int sTier)
            : base(cc, name, dt, sTier)
        {
            val = PolicyCellValue.NewValue(s, dt);
        }

        public override bool Matches(PolicyContext context)
        {
            bool result = false;
            try
            {
                result = val.IsNullOrEmpty();
            }
            catch (Exception)
            {
                // An exception from the value check counts as no match.
                result = false;
            }

            return result;
        }

        public override int Compare(PolicyCell cell1, PolicyCell cell2)
        {
            int result = 0;
            // Empty cells sort after non-empty ones. An empty first cell with a non-empty second
            // returns 1, and the reverse returns -1. Two cells that are both empty or both filled
            // tie at 0.
            if (cell1.Empty())
            {
                if (!cell2.Empty())
                {
                    result = 1;
                }
            }
            else if (cell2.Empty())
            {
                result = -1;
            }

            return result;
        }

        public override bool Empty()
        {
            return val.IsNullOrEmpty();
        }

        public override RelationshipType RelationshipTo(PolicyCell cell)
        {
            RelationshipType result = RelationshipType.UNKNOWN;
            if (this.Empty())
            {
                result = cell.Empty() ? RelationshipType.EQUALS : RelationshipType.LESS_SPECIFIC;
            }
            else if (cell.Empty())
            {
                result = RelationshipType.MORE_SPECIFIC;
            }
            else
            {
                // The cast sits outside the try, so a cell of another class throws
                // InvalidCastException here; a failing value comparison, such as one between
                // different value classes, leaves the result UNKNOWN.
                PolicyCellUnknown cv = (PolicyCellUnknown)cell;
                try
                {
                    result = this.val.CompareTo(cv.val) == 0 ? RelationshipType.EQUALS : RelationshipType.DISJOINT;
                }
                catch (Exception)
                {
                }
            }

            return result;
        }
    }
}
