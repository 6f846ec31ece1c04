/*
 * Set-valued cells that hold a list of typed values and test them against the policy context.
 * PolicyCellOneOf matches when the single context value equals any held value, and it orders and
 * relates cells by their value counts and their intersection. Its subclasses override only
 * Matches: HasAllOf, HasAnyOf, HasNoneOf and IsSubsetOf read the context as a list of strings,
 * NotOneOf reads one value, and StartsWith, derived from the equality cell, compares a prefix. In
 * OneOf, HasAllOf, HasNoneOf, IsSubsetOf and NotOneOf an empty cell matches without any value
 * being compared.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PolicyUtilityLib
{
    public class PolicyCellOneOf : PolicyCell
    {
        /// <summary>
        /// Values are stored already converted to the cell's data type by PolicyCellValue.NewValue.
        /// Subclasses and Intersect read another cell's list directly through casts.
        /// </summary>
        protected List<PolicyCellValue> values;

        
        public PolicyCellOneOf(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
            this.values = new List<PolicyCellValue>();
        }
        public PolicyCellOneOf(ContextDataCode cc, string name, GridColumnDataType dt, List<string> v, int sTier)
            : base(cc, name, dt, sTier)
        {
            // Each input string becomes one value, in input order, and duplicates are kept.
            List<PolicyCellValue> vs = new List<PolicyCellValue>();
            foreach (string s in v)
                vs.Add(PolicyCellValue.NewValue(s, dt));

            this.values = vs;
        }
        private void AddElement(string s)
        {
            values.Add(PolicyCellValue.NewValue(s, this.dataType));
        }
        private void SetValues(List<PolicyCellValue> ss)
        {
            this.values = ss;
        }
        
        public override bool Matches(PolicyContext context)
        {
            try
            {
                // Matches when any held value compares equal to the single context value; for
                // example, values {A, B} match a context value B. Exceptions from reading or
                // comparing count as no match.
                if (this.contextCode != ContextDataCode.UNKNOWN)
                    return Empty() ||
                        values.Exists(v => (0 == v.CompareTo(context.GetValue(this.contextCode))));
                else
                    return Empty() ||
                        values.Exists(v => (0 == v.CompareTo(context.GetValueForUnknownKey(this.contextName))));

            }
            catch (Exception)
            {
                return false;
            }
        }
        public override int Compare(PolicyCell cell1, PolicyCell cell2)
        {
            int ret = 0;

            // Empty cells sort after non-empty ones. Two non-empty cells are ordered by value
            // count with the shorter list first, so {A} sorts before {A, B}. Both casts require
            // the arguments to be PolicyCellOneOf.
            if (cell1.Empty())
            {
                if (!cell2.Empty())
                    ret = 1;
            }
            else if (cell2.Empty())
                ret = -1;
            else if (((PolicyCellOneOf)(cell1)).values.Count > ((PolicyCellOneOf)(cell2)).values.Count)
                ret = 1;
            else if (((PolicyCellOneOf)(cell1)).values.Count < ((PolicyCellOneOf)(cell2)).values.Count)
                ret = -1;

            return ret;
        }

        public override bool Empty()
        {
            // A list holding one null or empty value also counts as empty, so a cell built from a
            // single blank string acts as a wildcard.
            return (values == null) || (values.Count == 0) || (values.Count == 1 && values[0].IsNullOrEmpty());
        }

        /// <summary>
        /// Keeps, in this cell's order, each of this cell's values that the other list Contains, so
        /// membership follows PolicyCellValue equality. A value repeated here is kept each time it
        /// appears.
        /// </summary>
        public List<PolicyCellValue> Intersect(PolicyCellOneOf cell)
        {
            List<PolicyCellValue> vlist = new List<PolicyCellValue>();

            foreach (PolicyCellValue v in values)
            {
                if (cell.values.Contains(v))
                    vlist.Add(v);
            }

            return vlist;
        }

        public override RelationshipType RelationshipTo(PolicyCell cell)
        {
            RelationshipType ret = RelationshipType.UNKNOWN;
            // The counts choose the branch and the intersection decides the result. For example,
            // this {A, B, C} against cell {A, B} takes the first branch, and its intersection of 2
            // equals cell's count, giving LESS_SPECIFIC. This {A, B} against cell {B, C} takes the
            // equal-count branch with intersection {B}, giving CONJOINT. No shared values gives
            // DISJOINT.
            if (Empty())
                ret = cell.Empty() ? RelationshipType.EQUALS : RelationshipType.LESS_SPECIFIC ;
            else if (cell.Empty())
                ret = RelationshipType.MORE_SPECIFIC;
            else if (values.Count > ((PolicyCellOneOf)(cell)).values.Count)
            {
                List<PolicyCellValue> intersectList = Intersect(((PolicyCellOneOf)(cell)));
                if (intersectList.Count == ((PolicyCellOneOf)(cell)).values.Count)
                    ret = RelationshipType.LESS_SPECIFIC;
                else if (intersectList.Count == 0)
                    ret = RelationshipType.DISJOINT;
                else if (intersectList.Count < ((PolicyCellOneOf)(cell)).values.Count)
                    ret = RelationshipType.CONJOINT;
            }
            else if (values.Count < ((PolicyCellOneOf)(cell)).values.Count)
            {
                List<PolicyCellValue> intersectList = Intersect(((PolicyCellOneOf)(cell)));
                if (intersectList.Count == values.Count)
                    ret = RelationshipType.MORE_SPECIFIC;
                else if (intersectList.Count == 0)
                    ret = RelationshipType.DISJOINT;
                else if (intersectList.Count < values.Count)
                    ret = RelationshipType.CONJOINT;
            }
            else
            {
                List<PolicyCellValue> intersectList = Intersect(((PolicyCellOneOf)(cell)));
                if (intersectList.Count == ((PolicyCellOneOf)(cell)).values.Count)
                    ret = RelationshipType.EQUALS;
                else if (intersectList.Count == 0)
                    ret = RelationshipType.DISJOINT;
                else if (intersectList.Count < ((PolicyCellOneOf)(cell)).values.Count)
                    ret = RelationshipType.CONJOINT;
            }

            return ret;
        }
    }

    /// <summary>
    /// Tests the cell's values against the whole list of values the context holds for its code or
    /// name, rather than a single value.
    /// </summary>
    class PolicyCellHasAllOf : PolicyCellOneOf
    {
        public PolicyCellHasAllOf(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
        }
        public PolicyCellHasAllOf(ContextDataCode cc, string name, GridColumnDataType dt, List<string> v, int sTier)
            : base(cc, name, dt, v, sTier)
        {
        }
        public override bool Matches(PolicyContext context)
        {
            bool ret = false;

            List<string> contextValues = new List<string>();

            if (this.contextCode != ContextDataCode.UNKNOWN)
                contextValues = context.GetValues(this.contextCode);
            else
                contextValues = context.GetValuesForUnknownKey(this.contextName);

            // Every held value must appear among the context values, and the loop stops at the
            // first one missing. For example, cell {A, B} matches context [A, B, C] but fails at B
            // against context [A]. A null context list throws inside the try and gives false.
            if (Empty())
            {
                ret = true;
            }
            else
            {
                try {  
                    foreach (PolicyCellValue v in values)
                    {
                        ret = contextValues.Exists(cv => (0 == v.CompareTo(cv)));
                        if (!ret)
                            break;
                    }
                } catch  (Exception)
                {
                    ret =  false;
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// Matches when at least one context value appears among the cell's values.
    /// </summary>
    class PolicyCellHasAnyOf : PolicyCellOneOf
    {
        public PolicyCellHasAnyOf(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
        }
        public PolicyCellHasAnyOf(ContextDataCode cc, string name, GridColumnDataType dt, List<string> v, int sTier)
            : base(cc, name, dt, v, sTier)
        {
        }
        public override bool Matches(PolicyContext context)
        {
            bool ret = false;
             List<string> contextValues = new List<string>();

            if (this.contextCode != ContextDataCode.UNKNOWN)
                contextValues = context.GetValues(this.contextCode);
            else
                contextValues = context.GetValuesForUnknownKey(this.contextName);


            try
            {
                // The loop stops at the first context value that equals any held value; an empty
                // cell sets true on the first context value. For example, cell {A, B} with context
                // [C, B] matches at B.
                foreach (string cv in contextValues)
                {
                    ret = !Empty() ? values.Exists(v => (0 == v.CompareTo(cv))) : true;
                    if (ret) break;
                }
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

    }
    /// <summary>
    /// Matches when no held value appears among the context values.
    /// </summary>
    class PolicyCellHasNoneOf : PolicyCellOneOf
    {
        public PolicyCellHasNoneOf(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
        }
        public PolicyCellHasNoneOf(ContextDataCode cc, string name, GridColumnDataType dt, List<string> v, int sTier)
            : base(cc, name, dt, v, sTier)
        {
        }
        public override bool Matches(PolicyContext context)
        {
            bool ret = false;
            List<string> contextValues = new List<string>();

            if (this.contextCode != ContextDataCode.UNKNOWN)
                contextValues = context.GetValues(this.contextCode);
            else
                contextValues = context.GetValuesForUnknownKey(this.contextName);
            
            if (Empty())
            {
                ret = true;
            }
            else
            {
                // When the cell has values, a missing or empty context list does not match, while
                // a list of one blank or whitespace string does.
                if (contextValues == null || contextValues.Count <= 0)
                {
                    ret = false;
                }
                else
                {
                    if (contextValues != null && contextValues.Count == 1 && string.IsNullOrWhiteSpace(contextValues[0]))
                    {
                        ret = true;
                    }
                    else
                    {
                        try
                        {
                            // Each held value either ends the loop with false when it is found or
                            // sets true and moves on. For example, cell {A, B} with context [C]
                            // ends true, and with context [B, C] it stops at B with false.
                            foreach (PolicyCellValue v in values)
                            {
                                ret = contextValues.Exists(cv => (0 == v.CompareTo(cv)));
                                if (ret)
                                {
                                    ret = false;
                                    break;
                                }

                                ret = true;
                            }
                        }
                        catch (Exception)
                        {
                            ret = false;
                        }
                    }
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// Matches when every context value is one of the cell's values.
    /// </summary>
    class PolicyCellIsSubsetOf : PolicyCellOneOf
    {
        public PolicyCellIsSubsetOf(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
        }
        public PolicyCellIsSubsetOf(ContextDataCode cc, string name, GridColumnDataType dt, List<string> v, int sTier)
            : base(cc, name, dt, v, sTier)
        {
        }
        public override bool Matches(PolicyContext context)
        {
            bool ret = false;
            List<string> contextValues = new List<string>();

            if (this.contextCode != ContextDataCode.UNKNOWN)
                contextValues = context.GetValues(this.contextCode);
            else
                contextValues = context.GetValuesForUnknownKey(this.contextName);

            if (Empty())
            {
                ret =  true;
            }
            else
            {
                // A missing, empty or single-blank context list does not count as a subset.
                if (contextValues == null || contextValues.Count == 0 || (contextValues.Count == 1 && String.IsNullOrEmpty(contextValues[0])))
                {
                    ret =  false;
                }
                else
                {
                    try
                    {
                        // The loop stops at the first context value with no equal held value. For
                        // example, cell {A, B, C} matches context [A, C] but fails at D against
                        // context [A, D].
                        foreach (string cv in contextValues)
                        {
                            ret = values.Exists(v => (0 == v.CompareTo(cv)));
                            if (!ret)
                                break;
                        }
                    }
                    catch (Exception)
                    {
                        ret =  false;
                    }
                }
            }
            return ret;
        }
    }


  /// <summary>
  /// Single-value negation: matches when the one context value equals none of the held values.
  /// </summary>
  public class PolicyCellNotOneOf : PolicyCellOneOf
  {
        public PolicyCellNotOneOf(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
        }
        public PolicyCellNotOneOf(ContextDataCode cc, string name, GridColumnDataType dt, List<string> v, int sTier)
            : base(cc, name, dt, v, sTier)
        {
        }
        public override bool Matches(PolicyContext context)
        {
            try
            {
                if (Empty())
  			    {
                    return true;
			    }
            
                string cd = string.Empty;

                if (this.contextCode != ContextDataCode.UNKNOWN)
                    cd = context.GetValue(this.contextCode);
                else
                    cd = context.GetValueForUnknownKey(this.contextName);
                // A null context value does not match, even though it equals no held value.
                if (cd == null)
                {
                    return false;
                }

                foreach (PolicyCellValue v in values)
                {
                    if (v.CompareTo(cd) == 0)
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Performs the same intersection as the base method for a PolicyCellNotOneOf argument; it
        /// is an overload alongside the base Intersect, not a replacement.
        /// </summary>
        public List<PolicyCellValue> Intersect(PolicyCellNotOneOf cell)
        {
            List<PolicyCellValue> vlist = new List<PolicyCellValue>();

            foreach (PolicyCellValue v in values)
            {
                if (cell.values.Contains(v))
                    vlist.Add(v);
            }

            return vlist;
        }
    }
    /// <summary>
    /// Prefix cell: the held string value must equal the start of the context value.
    /// </summary>
    public class PolicyCellStartsWith : PolicyCellEqualTo
    {
        public PolicyCellStartsWith(ContextDataCode cc, string name, GridColumnDataType dt, int sTier)
            : base(cc, name, dt, sTier)
        {
        }
        public PolicyCellStartsWith(ContextDataCode cc, string name, GridColumnDataType dt, string s, int sTier)
            : base(cc, name, dt, s, sTier)
        {
        }
        public override bool Matches(PolicyContext context)
        {
            // Only a PolicyCellStringValue can match, so a cell whose value is of another kind
            // never matches. An empty string value matches everything.
            PolicyCellStringValue v = this.val as PolicyCellStringValue;
            if (v == null)
            {
                return false;
            }
            else if (v.IsNullOrEmpty())
            {
                return true;
            }

            string s = string.Empty;

            if (this.contextCode != ContextDataCode.UNKNOWN)
                s = context.GetValue(this.contextCode);
            else
                s = context.GetValueForUnknownKey(this.contextName);

            // This guard keeps Substring from throwing on a shorter value. A null context value
            // does not match.
            if (s == null || s.Length < v.Length())
            {
                return false;
            }

            // Compares the first v.Length() characters of the context value; for example, a held
            // ABC matches context ABCDE through its prefix ABC.
            return (0 == v.CompareTo(s.Substring(0, v.Length())));
        }

    }
}
