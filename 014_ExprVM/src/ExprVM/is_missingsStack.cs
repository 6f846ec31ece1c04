/*
 * Pops a key string and sets ResultBool to true when the context holds no value for that key.
 */
using System;
using PolicyUtilityLib;

namespace ExprVM
{
    public class is_missingsStack : ExprCommand
    {
        public is_missingsStack()
        {
        }

        public override void Execute(ExpressionProcessor processor)
        {
            String _key = processor.PopString();
            ContextDataCode cdc = PolicyContext.LookupCode(_key);
            if (cdc == ContextDataCode.UNKNOWN)
            {
                // A key that LookupCode cannot map to a known code is checked by its raw name
                // instead of by code.
                processor.ResultBool = !(processor.Context.ValueExistsForUnknownKey(_key));
            }
            else
            {
                processor.ResultBool = !(processor.Context.ValueExists(cdc));
            }
        }
    }
}
