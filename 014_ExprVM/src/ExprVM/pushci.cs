/*
 * Pushes the context value for a fixed code as an int. Pushes null when Int32.TryParse rejects the
 * value, for example "12.5" or an out-of-range number.
 */
using System;
using PolicyUtilityLib;

namespace ExprVM
{
    public class pushci : ExprCommand
    {
        ContextDataCode contextId;
        public pushci(ContextDataCode cdc)
        {
            contextId = cdc;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            int iResult = 0;
            bool isParsable = Int32.TryParse(processor.Context.GetValue(contextId), out iResult);
            processor.PushInt(isParsable ? (int?)iResult : (int?)null);
        }
    }
}
