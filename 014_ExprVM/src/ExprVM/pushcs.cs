/*
 * Pushes the raw context value for a fixed code onto the string stack, without parsing.
 */
using PolicyUtilityLib;

namespace ExprVM
{
    public class pushcs : ExprCommand
    {
        ContextDataCode contextId;
        public pushcs(ContextDataCode cdc)
        {
            contextId = cdc;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            processor.PushString(processor.Context.GetValue(contextId));
        }
    }
}
