/*
 * Checks whether a value is one of a set of candidates, for strings, nullable whole numbers,
 * nullable decimals and booleans. Each form is a command that pops its operands from the
 * ExpressionProcessor and writes its answer to p.ResultBool. Each Execute pops in a fixed order:
 * first m_ItemCount single candidates, then the tested value, then m_MultiItemCount candidate
 * lists. Operands must be arranged to match that order. The result becomes true at the first
 * candidate equal to the tested value, and is otherwise false.
 */
using System.Collections.Generic;

namespace ExprVM
{
    /// <summary>
    /// In the string form, == compares text ordinally and is case-sensitive.
    /// </summary>
    class one_ofsStack : one_of_baseStack
    {
        public one_ofsStack(int itemCount, int multiItemCount)
            : base(itemCount,multiItemCount)
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            // The result starts as false, so running through every loop without a match leaves it
            // false.
            p.ResultBool = false;
                    
            List<string> sl = new List<string>(m_ItemCount);
            for (int i = 0; i < m_ItemCount; i++)
            {
                sl.Add(p.PopString());
            }
            // The tested value is popped after all single candidates, so its position depends on
            // m_ItemCount being right.
            string s_v = p.PopString();

            List<List<string>> mulsl = new List<List<string>>(m_MultiItemCount);
            for (int i = 0; i < m_MultiItemCount; i++)
            {
                mulsl.Add(p.PopStrings());
            }

            //check for any null args, since null's are treated specially by one_of's
            if (s_v == null) 
            {
                // When the tested value is null, any non-empty single candidate ends the test as
                // false, while null or empty single candidates are let through.
                foreach (string sv_list in sl)
                {
                    if (!string.IsNullOrEmpty(sv_list))
                    {
                        p.ResultBool = false;
                        return;
                    }
                }
                // In candidate lists the rule is reversed: a null or empty entry ends the test as
                // false.
                foreach (List<string> lst in mulsl)
                {
                    foreach (string s_value_2 in lst)
                    {
                        if (string.IsNullOrEmpty(s_value_2))
                        {
                            p.ResultBool = false;
                            return;
                        }
                    }
                }
            }

            // A null tested value never matches here, because each candidate must be non-null to
            // be compared. For example, with s_v "b" and sl ["a", null, "b"], null is skipped and
            // the third entry matches.
            foreach (string sv in sl)
            {
                if (sv != null && s_v == sv)
                {
                    p.ResultBool = true;
                    return;
                }
            }

            foreach (List<string> smul in mulsl)
            {
                // A candidate list popped as null is skipped as a whole.
                if (smul != null)
                {
                    foreach (string s in smul)
                    {
                        if (s != null && s_v == s)
                        {
                            p.ResultBool = true;
                            return;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// In the whole-number form, single candidates and the tested value are nullable, but entries
    /// in candidate lists are not.
    /// </summary>
    class one_ofiStack : one_of_baseStack
    {
        public one_ofiStack(int itemCount, int multiItemCount)
            : base(itemCount, multiItemCount)
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.ResultBool = false;
            List<int?> il = new List<int?>(m_ItemCount);

            for (int i = 0; i < m_ItemCount; i++)
            {
                il.Add(p.PopInt());
            }
            int? i_v = p.PopInt(); // value_2

            List<List<int>> mulil = new List<List<int>>(m_MultiItemCount);
            for (int i = 0; i < m_MultiItemCount; i++)
            {
                mulil.Add(p.PopInts());
            }

            foreach (int? iv in il)
            {
                // Reading Value throws InvalidOperationException when a popped single candidate is
                // null, so a null candidate is skipped before Value is read.
                if (!iv.HasValue) continue;
                int i_value_1 = iv.Value;
                // The lifted == already yields false when i_v is null. For example, with i_v 5 and
                // singles [null, 3], null is skipped and 3 misses, then the list [[7, 5]] matches
                // 5.
                if (i_v == i_value_1 && i_v.HasValue)
                {
                    p.ResultBool = true;
                    return;
                }
            }
            foreach (List<int> imul in mulil)
            {
                foreach (int i in imul)
                {
                    if (i_v == i && i_v.HasValue)
                    {
                        p.ResultBool = true;
                        return;
                    }
                }
            }
        }
    }

    class one_ofdStack : one_of_baseStack
    {
        public one_ofdStack(int itemCount, int multiItemCount)
            : base(itemCount, multiItemCount)
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.ResultBool = false;
            List<decimal?> dl = new List<decimal?>(m_ItemCount);
            for (int i = 0; i < m_ItemCount; i++)
            {
                dl.Add(p.PopDecimal());
            }
            decimal? d_v = p.PopDecimal(); // value_2

            List<List<decimal>> muldl = new List<List<decimal>>(m_MultiItemCount);
            for (int i = 0; i < m_MultiItemCount; i++)
            {
                muldl.Add(p.PopDecimals());
            }

            foreach (decimal? dv in dl)
            {
                // A null single candidate is skipped here, as in the whole-number form.
                if (!dv.HasValue) continue;
                decimal value_1 = dv.Value;
                // decimal == compares numeric value and ignores scale, so 2.0m matches a candidate
                // of 2.00m.
                if (d_v == value_1 && d_v.HasValue)
                {
                    p.ResultBool = true;
                    return;
                }
            }
            foreach (List<decimal> dmul in muldl)
            {
                foreach (decimal d in dmul)
                {
                    if (d_v == d && d_v.HasValue)
                    {
                        p.ResultBool = true;
                        return;
                    }
                }
            }
        }
    }

    class one_ofbStack : one_of_baseStack
    {
        public one_ofbStack(int itemCount, int multiItemCount)
            : base(itemCount, multiItemCount)
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.ResultBool = false;
                    
            List<bool> bl = new List<bool>(m_ItemCount);
            for (int i = 0; i < m_ItemCount; i++)
            {
                bool? b = p.PopBool();
                // A null single candidate is still popped, which keeps the operand order aligned,
                // but it is not stored, so bl can end up shorter than m_ItemCount.
                if(b.HasValue) bl.Add(b.Value);
            }
            // The tested value must be non-null, because reading Value of an empty bool? throws
            // InvalidOperationException.
            bool b_v = p.PopBool().Value; // value_2
                    
            List<List<bool>> mulbl = new List<List<bool>>(m_MultiItemCount);
            for (int i = 0; i < m_MultiItemCount; i++)
            {
                mulbl.Add(p.PopBools());
            }

            foreach (bool bv in bl)
            {
                if (b_v == bv)
                {
                    p.ResultBool = true;
                    return;
                }
            }
            foreach (List<bool> bmul in mulbl)
            {
                foreach (bool b in bmul)
                {
                    if (b_v == b)
                    {
                        p.ResultBool = true;
                        return;
                    }
                }
            }
        }
    }
}
