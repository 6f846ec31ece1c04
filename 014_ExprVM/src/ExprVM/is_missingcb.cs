/*
 * Sets ResultBool to true when the processor's context holds no value for the context code fixed
 * at construction.
 */
using PolicyUtilityLib;

namespace ExprVM
{
    public class is_missingcb : ExprCommand
    {
        ContextDataCode contextId;
        public is_missingcb(ContextDataCode cdc)
        {
            contextId = cdc;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            processor.ResultBool = !processor.Context.ValueExists(contextId);
        }
    }
}
