/*
 * Equality cell holding a single typed value built from a string. An empty value acts as a
 * wildcard: Matches accepts every context, Compare sorts the cell after non-empty cells, and
 * RelationshipTo calls it less specific than a filled cell.
 */
using System;

namespace PolicyUtilityLib
{
    public class PolicyCellEqualTo : PolicyCell 
    {
        protected PolicyCellValue val;

        public PolicyCellEqualTo(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
            val = PolicyCellValue.NewValue(string.Empty, dt);
        }
        public PolicyCellEqualTo(ContextDataCode cc, string name, GridColumnDataType dt, string s, int sTier)
            : base(cc, name, dt, sTier)
        {
            val = PolicyCellValue.NewValue(s, dt);
        }
	    public override bool Matches(PolicyContext context)
        {
            try
            {
                // A known code reads the context by code, and UNKNOWN falls back to the context
                // name. Any exception from reading or comparing counts as no match.
                if (this.contextCode != ContextDataCode.UNKNOWN)
                    return val.IsNullOrEmpty() || val.CompareTo(context.GetValue(this.contextCode)) == 0;
                else
                    return val.IsNullOrEmpty() || val.CompareTo(context.GetValueForUnknownKey(this.contextName)) == 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public override int Compare(PolicyCell cell1, PolicyCell cell2)
        {
            int ret = 0;

            // Only emptiness orders these cells: an empty cell sorts after a non-empty one (1 or
            // -1), and two non-empty or two empty cells tie at 0.
            if (cell1.Empty())
            {
                if (!cell2.Empty())
                    ret = 1;
            }
            else if (cell2.Empty())
                ret = -1;

            return ret;
        }
        public override bool Empty()
        {
            return val.IsNullOrEmpty();
        }

        public override RelationshipType RelationshipTo(PolicyCell cell)
        {
            RelationshipType ret = RelationshipType.UNKNOWN;
            if (Empty())
                ret = cell.Empty() ? RelationshipType.EQUALS : RelationshipType.LESS_SPECIFIC;
            else if (cell.Empty())
                ret = RelationshipType.MORE_SPECIFIC;
            else
            {
                // The cast sits outside the try, so cell must be a PolicyCellEqualTo. If the value
                // comparison throws, the result stays UNKNOWN.
                PolicyCellEqualTo c = (PolicyCellEqualTo)cell;
                try
                {
                   ret = val.CompareTo(c.val) == 0 ? RelationshipType.EQUALS : RelationshipType.DISJOINT;
                }
                catch (Exception)
                {
                }
            }
            return ret;
        }


    }
}
