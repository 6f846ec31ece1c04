/*
 * Applies the start and length given at construction to each value under a fixed raw key, and
 * stores the resulting list in ResultStrings.
 */
using System.Collections.Generic;

namespace ExprVM
{
    class substull_m : ExprCommand
    {
        string contextKey;
        int _start;
        int _length;
        public substull_m(string key, int start, int length)
        {
            contextKey = key;
            _start = start;
            _length = length;
        }

        public override void Execute(ExpressionProcessor p)
        {
            List<string> lsRet = new List<string>();
            // The cast throws InvalidCastException unless the context returns a List<string>.
            foreach (string s in (List<string>)p.Context.GetValuesForUnknownKey(contextKey))
            {
                lsRet.Add(substr_helper.GetSubStrResult(s, _start, _length));
            }
            p.ResultStrings = lsRet;
        }
    }
}
