/*
 * Pushes the value stored under a fixed raw key as a boolean; an unparsable or missing value
 * pushes false, never null.
 */
using System;
namespace ExprVM
{
    public class pushucb : ExprCommand
    {
        string contextKey;
        public pushucb(string key)
        {
            contextKey = key;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            bool boolResult = false;

            bool isParsable = Boolean.TryParse(processor.Context.GetValueForUnknownKey(contextKey), out boolResult);
            processor.PushBool(boolResult);
        }
    }
}
