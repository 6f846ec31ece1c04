/*
 * Applies the start and length given at construction to each context value for a fixed code, and
 * stores the resulting list in ResultStrings.
 */
using System.Collections.Generic;
using PolicyUtilityLib;

namespace ExprVM
{
    class substcll_m : ExprCommand
    {
        ContextDataCode contextId;
        int _start;
        int _length;
        public substcll_m(ContextDataCode cdc, int start, int length)
        {
            contextId = cdc;
            _start = start;
            _length = length;
        }

        public override void Execute(ExpressionProcessor p)
        {
            List<string> lsRet = new List<string>();
            // The cast requires GetValues to return a List<string>; any other collection type
            // throws InvalidCastException.
            foreach (string s in (List<string>)p.Context.GetValues(contextId))
            {
                lsRet.Add(substr_helper.GetSubStrResult(s, _start, _length));
            }
            p.ResultStrings = lsRet;
        }
    }
}
