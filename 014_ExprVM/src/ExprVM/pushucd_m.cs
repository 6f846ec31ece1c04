/*
 * Parses each value under a fixed raw key as a decimal, using any number style and the grid's
 * culture, and pushes the results as one list.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using PolicyUtilityLib;


namespace ExprVM
{
    public class pushucd_m : ExprCommand
    {
        string contextKey;
        public pushucd_m(string key)
        {
            contextKey = key;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            decimal decResult;
            List<decimal> lstRet = new List<decimal>();
            foreach (string s in processor.Context.GetValuesForUnknownKey(contextKey))
            {
                // A failed parse adds 0, not null, so the list keeps one entry per source value.
                decResult = 0;
                Decimal.TryParse(s, NumberStyles.Any, PolicyGrid.GetCultureInfo(), out decResult);
                lstRet.Add(decResult);
            }
            processor.PushDecimals(lstRet);
        }
    }
}
