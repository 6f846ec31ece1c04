/*
 * Pushes the value under a fixed raw key as an int. Pushes null when Int32.TryParse rejects it,
 * for example "1.5" or "abc".
 */
using System;

namespace ExprVM
{
    public class pushuci : ExprCommand
    {
        string contextKey;
        public pushuci(string key)
        {
            contextKey = key;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            int iResult = 0;
            bool isParsable = Int32.TryParse(processor.Context.GetValueForUnknownKey(contextKey), out iResult);
            processor.PushInt(isParsable ? (int?)iResult : (int?)null);
        }
    }
}
