/*
 * Parses each context value for a fixed code as a decimal, using any number style and the grid's
 * culture, and pushes the results as one list.
 */
using System.Globalization;
using System.Collections.Generic;
using PolicyUtilityLib;
 

namespace ExprVM
{
    public class pushcd_m : ExprCommand
    {
        ContextDataCode contextId;
        public pushcd_m(ContextDataCode cdc)
        {
            contextId = cdc;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            decimal decResult;
            List<decimal> lstRet = new List<decimal>();
            foreach (string s in processor.Context.GetValues(contextId))
            {
                // A failed parse adds 0, not null, so the list keeps one entry per source value.
                decResult = 0;
                decimal.TryParse(s, NumberStyles.Any, PolicyGrid.GetCultureInfo(), out decResult);
                lstRet.Add(decResult);
            }
            processor.PushDecimals(lstRet);
        }
    }
}
