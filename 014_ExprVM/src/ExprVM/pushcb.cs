/*
 * Pushes the context value for a fixed code as a boolean. Any value that TryParse rejects, null
 * included, pushes false, never null.
 */
using System;
using PolicyUtilityLib;
namespace ExprVM
{
    public class pushcb : ExprCommand
    {
        ContextDataCode contextId;
        public pushcb(ContextDataCode cdc)
        {
            contextId = cdc;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            bool boolResult = false;
            bool isParsable = Boolean.TryParse(processor.Context.GetValue(contextId), out boolResult);
            processor.PushBool(boolResult);
        }
    }
}
