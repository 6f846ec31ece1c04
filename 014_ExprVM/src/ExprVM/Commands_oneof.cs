/*
 * Membership commands that set ResultBool to whether a match register's value equals any value in
 * the given ranges. One range is an inclusive range of single registers; the other is an inclusive
 * range of multi registers, whose lists are searched. one_of_base only stores the five indexes for
 * the typed subclasses. Each subclass clears ResultBool, scans the singles and then the lists, and
 * returns on the first equal value. Ranges whose first index is greater than the last are skipped,
 * so a command can check singles, lists, or both.
 */
namespace ExprVM
{
    internal class one_of_base : ExprCommand
    {
        protected int _matchRegisterIndex = -1;
        protected int _firstRegisterIndex = -1;
        protected int _lastRegisterIndex = -1;
        protected int _firstMultiRegister = -1;
        protected int _lastMultiRegister = -1;

        public one_of_base(int matchRegiterIndex, int firstRegisterIndex, int lastRegisterIndex, int firstMultiRegisterIndex, int lastMultiRegisterIndex)
        {
            this._matchRegisterIndex = matchRegiterIndex;
            this._firstRegisterIndex = firstRegisterIndex;
            this._lastRegisterIndex = lastRegisterIndex;
            this._firstMultiRegister = firstMultiRegisterIndex;
            this._lastMultiRegister = lastMultiRegisterIndex;
        }

        /// <summary>
        /// Does nothing, leaving ResultBool as it was; the typed subclasses replace it.
        /// </summary>
        public override void Execute(ExpressionProcessor p)
        {
        }
    }

    internal class one_ofs : one_of_base
    {
        public one_ofs(int matchRegisterIndex, int firstRegisterIndex, int lastRegisterIndex, int firstMultiRegisterIndex, int lastMultiRegisterIndex)
            : base(matchRegisterIndex, firstRegisterIndex, lastRegisterIndex, firstMultiRegisterIndex, lastMultiRegisterIndex)
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.ResultBool = false;

            // When the match register is null, every path through this branch leaves ResultBool
            // false. The loops only decide whether Execute returns early, so a null match never
            // counts as a member.
            if (p.StringRegister[this._matchRegisterIndex] == null)
            {
                // Nothing to compare with in this case. 
                // Simulation: match(null, '', 'hello ', 'bye') == false
                // Next, see if there are any null/empty items
                for (int i = this._firstRegisterIndex; i <= this._lastRegisterIndex; i++)
                {
                    if (!string.IsNullOrEmpty(p.StringRegister[i]))
                    {
                        p.ResultBool = false;
                        return;
                    }
                }

                for (int i = this._firstMultiRegister; i <= this._lastMultiRegister; i++)
                {
                    foreach (var mp in p.MultiStringRegister[i])
                    {
                        if (string.IsNullOrEmpty(mp))
                        {
                            p.ResultBool = false;
                            return;
                        }
                    }
                }
            }
            else
            {
                // Compares with string ==, which is ordinal and case-sensitive, so "A" does not
                // match "a". This differs from equalss, which uses culture-aware CompareTo.
                for (int i = this._firstRegisterIndex; i <= this._lastRegisterIndex; i++)
                {
                    // Null singles are skipped but empty strings are not, so a match value of ""
                    // does match a register holding "".
                    if (p.StringRegister[i] != null)
                    {
                        // matching a null or empty string won't yield a positive comparison!
                        if (p.StringRegister[this._matchRegisterIndex] == p.StringRegister[i])
                        {
                            p.ResultBool = true;
                            return;
                        }
                    }
                }

                for (int i = this._firstMultiRegister; i <= this._lastMultiRegister; i++)
                {
                    // Null lists, and null items inside a list, are skipped. For example, match
                    // "b" against a list {null,"a","b"} returns true at the third item.
                    if (p.MultiStringRegister[i] != null)
                    {
                        foreach (var mp in p.MultiStringRegister[i])
                        {
                            if (mp != null)
                            {
                                if (p.StringRegister[this._matchRegisterIndex] == mp)
                                {
                                    p.ResultBool = true;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    internal class one_ofi : one_of_base
    {
        public one_ofi(int matchRegisterIndex, int firstRegisterIndex, int lastRegisterIndex, int firstMultiRegisterIndex, int lastMultiRegisterIndex)
            : base(matchRegisterIndex, firstRegisterIndex, lastRegisterIndex, firstMultiRegisterIndex, lastMultiRegisterIndex)
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            // Cleared first so that when no entry matches, or both ranges are empty, the result is
            // false.
            p.ResultBool = false;

            // Ints have no null, so no guard is needed. For example, match 5 against singles {3,7}
            // and list {1,5} finds it in the list and returns true.
            for (int i = this._firstRegisterIndex; i <= this._lastRegisterIndex; i++)
            {
                if (p.IntRegister[this._matchRegisterIndex] == p.IntRegister[i])
                {
                    p.ResultBool = true;
                    return;
                }
            }

            for (int i = this._firstMultiRegister; i <= this._lastMultiRegister; i++)
            {
                foreach (var mp in p.MultiIntRegister[i])
                {
                    if (p.IntRegister[this._matchRegisterIndex] == mp)
                    {
                        p.ResultBool = true;
                        return;
                    }
                }
            }
        }
    }

    internal class one_ofd : one_of_base
    {
        public one_ofd(int matchRegisterIndex, int firstRegisterIndex, int lastRegisterIndex, int firstMultiRegisterIndex, int lastMultiRegisterIndex)
            : base(matchRegisterIndex, firstRegisterIndex, lastRegisterIndex, firstMultiRegisterIndex, lastMultiRegisterIndex)
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.ResultBool = false;

            for (int i = this._firstRegisterIndex; i <= this._lastRegisterIndex; i++)
            {
                // Decimal == compares numeric value and ignores scale, so 1.0M matches 1.00M.
                if (p.DecimalRegister[this._matchRegisterIndex] == p.DecimalRegister[i])
                {
                    p.ResultBool = true;
                    return;
                }
            }

            for (int i = this._firstMultiRegister; i <= this._lastMultiRegister; i++)
            {
                foreach (var mp in p.MultiDecimalRegister[i])
                {
                    if (p.DecimalRegister[this._matchRegisterIndex] == mp)
                    {
                        p.ResultBool = true;
                        return;
                    }
                }
            }
        }
    }

    internal class one_ofb : one_of_base
    {
        public one_ofb(int matchRegisterIndex, int firstRegisterIndex, int lastRegisterIndex, int firstMultiRegisterIndex, int lastMultiRegisterIndex)
            : base(matchRegisterIndex, firstRegisterIndex, lastRegisterIndex, firstMultiRegisterIndex, lastMultiRegisterIndex)
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.ResultBool = false;

            for (int i = this._firstRegisterIndex; i <= this._lastRegisterIndex; i++)
            {
                // With bools, any range holding both true and false always yields true. A range of
                // one register reduces to equalsb against that register.
                if (p.BoolRegister[this._matchRegisterIndex] == p.BoolRegister[i])
                {
                    p.ResultBool = true;
                    return;
                }
            }

            for (int i = this._firstMultiRegister; i <= this._lastMultiRegister; i++)
            {
                // List items are compared the same way. movcb_m and movucb_m store unparsable
                // context text as false, which can match a false match register.
                foreach (var mp in p.MultiBoolRegister[i])
                {
                    if (p.BoolRegister[this._matchRegisterIndex] == mp)
                    {
                        p.ResultBool = true;
                        return;
                    }
                }
            }
        }
    }
}
