/*
 * Pushes the value under a fixed raw key as a decimal, parsed with any number style and the grid's
 * culture.
 */
using System.Globalization;
using PolicyUtilityLib;

namespace ExprVM
{
    public class pushucd : ExprCommand
    {
        string contextKey;
        public pushucd(string key)
        {
            contextKey = key;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            decimal decResult = 0;
            bool isParsable = decimal.TryParse(processor.Context.GetValueForUnknownKey(contextKey), NumberStyles.Any, PolicyGrid.GetCultureInfo(), out decResult);
            // Unparsable or missing input pushes null instead of the 0 left in decResult.
            processor.PushDecimal(isParsable ? (decimal?)decResult : (decimal?)null);
        }
    }
}
