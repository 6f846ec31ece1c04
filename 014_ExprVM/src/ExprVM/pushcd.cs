/*
 * Pushes the context value for a fixed code as a decimal, parsed with any number style and the
 * grid's culture.
 */
using System.Globalization;
using PolicyUtilityLib;

namespace ExprVM
{
    public class pushcd : ExprCommand
    {
        ContextDataCode contextId;
        public pushcd(ContextDataCode cdc)
        {
            contextId = cdc;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            decimal decResult = 0;
            bool isParsable = decimal.TryParse(processor.Context.GetValue(contextId), NumberStyles.Any, PolicyGrid.GetCultureInfo(), out decResult);
            // An unparsable or missing value pushes null, not the 0 left in decResult.
            processor.PushDecimal(isParsable ? (decimal?)decResult : (decimal?)null);
        }
    }
}
