/*
 * Pops length, then start, then a string list, and stores each element's substring in
 * ResultStrings; null ints count as 0.
 */
using System.Collections.Generic;

namespace ExprVM
{
    class substr_m_Stack : ExprCommand
    {
        public substr_m_Stack()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            int? iCount = p.PopInt();
            int? iFirst = p.PopInt();
            int _length = (iCount.HasValue ? iCount.Value : 0);
            int _start = (iFirst.HasValue ? iFirst.Value : 0);
            // The list is popped after both ints, so it must be pushed before them, for example by
            // pushcs_m.
            List<string> ls = p.PopStrings();
            List<string> lsRet = new List<string>();
            foreach (string s in ls)
            {
                lsRet.Add(substr_helper.GetSubStrResult(s, _start, _length));
            }
            p.ResultStrings = lsRet;
        }
    }
}
