/*
 * Parses each context value for a fixed code as an int and pushes the results as one list, in
 * source order.
 */
using System;
using System.Collections.Generic;
using PolicyUtilityLib;

namespace ExprVM
{
    public class pushci_m : ExprCommand
    {
        ContextDataCode contextId;
        public pushci_m(ContextDataCode cdc)
        {
            contextId = cdc;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            int iResult;
            List<int> lstRet = new List<int>();
            foreach (string s in processor.Context.GetValues(contextId))
            {
                // Unparsable entries such as "abc" or "3.0" become 0, so one entry is added per
                // value.
                iResult = 0;
                Int32.TryParse(s, out iResult);
                lstRet.Add(iResult);
            }
            processor.PushInts(lstRet);
        }
    }
}
