/*
 * Range cells that hold an optional minimum and maximum and test one context value against them.
 * The base Matches compares each present bound with the context value and hands the two signs to
 * ApplyRangeRule, which the subclasses define. Compare orders filled cells through the subclass's
 * ApplyRelationshipRule. Single-bound cells pass an empty string for the missing bound and inherit
 * their parent's rules, except GreaterThan, which tests only the minimum.
 */
using System;

namespace PolicyUtilityLib
{
    public abstract class PolicyCellRangeBase : PolicyCell
    {
        protected PolicyCellValue valMin;
        protected PolicyCellValue valMax;

        public PolicyCellRangeBase(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
            valMin = PolicyCellValue.NewValue(string.Empty, dt);
            valMax = PolicyCellValue.NewValue(string.Empty, dt);
        }
        public PolicyCellRangeBase(ContextDataCode cc, string name, GridColumnDataType dt, string min, string max, int sTier)
            : base(cc, name, dt, sTier)
        {
            valMin = PolicyCellValue.NewValue(min, dt);
            valMax = PolicyCellValue.NewValue(max, dt);
        }

        public abstract void ApplyRangeRule(int relationshipMin, int relationshipMax, ref bool ret);
        
        public override bool Matches(PolicyContext context)
        {
            // The result starts true only for an empty cell, which matches anything; a filled cell
            // stays false unless ApplyRangeRule sets it true.
            bool ret = Empty();
            // These values apply when a bound is absent: 0 passes the inclusive minimum test but
            // not GreaterThan's strict one, and 1 passes both maximum tests.
            int relationshipMin = 0;
            int relationshipMax = 1;
            string contextVal = string.Empty;
            if (this.contextCode != ContextDataCode.UNKNOWN)
                contextVal = context.GetValue(this.contextCode);
            else
                contextVal = context.GetValueForUnknownKey(this.contextName);

            if (!Empty())
            {
                try
                {
                    // Under the usual CompareTo sign convention, a negative relationshipMin means
                    // the minimum is below the value and a positive relationshipMax means the
                    // maximum is above it. Any exception yields false.
                    if (!this.valMin.IsNullOrEmpty())
                        relationshipMin = valMin.CompareTo(contextVal);
                    if (!this.valMax.IsNullOrEmpty())
                        relationshipMax = valMax.CompareTo(contextVal);

                    ApplyRangeRule(relationshipMin, relationshipMax, ref ret);
                }
                catch (Exception)
                {
                    ret = false;
                }
            }
 
            return ret;

        }
        public override int Compare(PolicyCell cell1, PolicyCell cell2)
        {
            int ret = 0 ;
            // Empty cells sort after non-empty ones. Two filled cells are ordered by this
            // instance's ApplyRelationshipRule, and the casts require both to be range cells.
            if (cell1.Empty())
            {
                if (!cell2.Empty())
                    ret = 1;
            }
            else if (cell2.Empty())
                ret = -1;
            else
                ApplyRelationshipRule(((PolicyCellRangeBase)cell1).valMin, ((PolicyCellRangeBase)cell2).valMin, ((PolicyCellRangeBase)cell1).valMax, ((PolicyCellRangeBase)cell2).valMax, ref ret);

            return ret;
        }
        public override bool Empty()
        {
            // A cell is empty only when both bounds are empty, so a single-bound cell counts as
            // filled.
            return (valMin.IsNullOrEmpty() && valMax.IsNullOrEmpty());
        }
        public abstract void ApplyRelationshipRule(PolicyCellValue min1, PolicyCellValue min2, PolicyCellValue max1, PolicyCellValue max2, ref int ret);

        public override RelationshipType RelationshipTo(PolicyCell cell)
        {
            RelationshipType ret = RelationshipType.UNKNOWN;
            return ret;
        }
    }
    public class PolicyCellAtLeastAndAtMost : PolicyCellRangeBase
    {
        public PolicyCellAtLeastAndAtMost(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
        }
        public PolicyCellAtLeastAndAtMost(ContextDataCode cc, string name, GridColumnDataType dt, string min, string max, int sTier)
            : base(cc, name, dt, min, max, sTier)
        {
        }
        public override void ApplyRangeRule(int relationshipMin, int relationshipMax, ref bool ret)
        {
            // Inclusive on both ends: min 5 and max 10 accept 5, 7 and 10 and reject 11, because
            // max 10 compares below 11.
            if (relationshipMin <= 0 && relationshipMax >= 0)
            {
                ret = true;
            }
        }

        public override void ApplyRelationshipRule(PolicyCellValue minVal1, PolicyCellValue minVal2, PolicyCellValue maxVal1, PolicyCellValue maxVal2, ref int ret)
        {
            // A lower minimum sorts first. On equal minimums the negated max comparison puts the
            // larger maximum first, so [5,20] precedes [5,10].
            ret = minVal1.CompareTo(minVal2);
                if (ret == 0)
                    ret = - maxVal1.CompareTo(maxVal2);
        }
    }
    /// <summary>
    /// The maximum is left empty, so relationshipMax stays 1 and only min &lt;= value decides.
    /// </summary>
    public class PolicyCellAtLeast : PolicyCellAtLeastAndAtMost
    {
        public PolicyCellAtLeast(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
        }
        public PolicyCellAtLeast(ContextDataCode cc, string name, GridColumnDataType dt, string min, int sTier)
            : base(cc, name, dt, min, string.Empty, sTier)
        {
        }

    }
    /// <summary>
    /// The minimum is left empty, so relationshipMin stays 0 and only max &gt;= value decides.
    /// </summary>
    public class PolicyCellAtMost : PolicyCellAtLeastAndAtMost
    {
        public PolicyCellAtMost(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
        }
        public PolicyCellAtMost(ContextDataCode cc, string name, GridColumnDataType dt, string max, int sTier)
            : base(cc, name, dt, string.Empty, max, sTier)
        {
        }

    }


    public class PolicyCellAtLeastAndLessThan : PolicyCellRangeBase
    {
        public PolicyCellAtLeastAndLessThan(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
        }
        public PolicyCellAtLeastAndLessThan(ContextDataCode cc, string name, GridColumnDataType dt, string min, string max, int sTier)
            : base(cc, name, dt, min, max, sTier)
        {
        }
        public override void ApplyRangeRule(int relationshipMin, int relationshipMax, ref bool ret)
        {
            // Half-open range: min 5 and max 10 accept 5 and 9 but reject 10, where the maximum
            // compares as 0.
            if (relationshipMin <= 0 && relationshipMax > 0)
            {
                ret = true;
            }
        }


        public override void ApplyRelationshipRule(PolicyCellValue minVal1, PolicyCellValue minVal2, PolicyCellValue maxVal1, PolicyCellValue maxVal2, ref int ret)
        {
            // The arguments are swapped so the higher minimum sorts first, and on a tie the
            // smaller maximum sorts first. So [7,10] precedes [5,10], and [5,10] precedes [5,20].
            ret = minVal2.CompareTo(minVal1);
            if (ret == 0)
                ret = maxVal1.CompareTo(maxVal2);
           
        }
    }
    /// <summary>
    /// The minimum is left empty, so only max &gt; value decides.
    /// </summary>
    public class PolicyCellLessThan : PolicyCellAtLeastAndLessThan
    {
        public PolicyCellLessThan(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
        }
        public PolicyCellLessThan(ContextDataCode cc, string name, GridColumnDataType dt, string max, int sTier)
            : base(cc, name, dt, string.Empty, max, sTier)
        {
        }
    }
    /// <summary>
    /// Keeps the parent's ordering rule but replaces its range test with a strict lower bound.
    /// </summary>
    public class PolicyCellGreaterThan : PolicyCellAtLeastAndLessThan
    {
        public PolicyCellGreaterThan(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
        }
        public PolicyCellGreaterThan(ContextDataCode cc, string name, GridColumnDataType dt, string min, int sTier)
            : base(cc, name, dt, min, string.Empty, sTier)
        {
        }

        public override void ApplyRangeRule(int relationshipMin, int relationshipMax, ref bool ret)
        {
            // Only the minimum is tested: min 5 accepts 6 and rejects 5, where relationshipMin is
            // 0.
            if (relationshipMin < 0)
            {
                ret = true;
            }
        }

    }
}
