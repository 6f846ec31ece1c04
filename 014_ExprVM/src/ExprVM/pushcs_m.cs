/*
 * Pushes all raw context values for a fixed code as one string list, without parsing.
 */
using PolicyUtilityLib;

namespace ExprVM
{
    public class pushcs_m : ExprCommand
    {
        ContextDataCode contextId;
        public pushcs_m(ContextDataCode cdc)
        {
            contextId = cdc;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            processor.PushStrings(processor.Context.GetValues(contextId));
        }
    }
}
