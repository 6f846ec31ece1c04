/*
 * Parses each context value for a fixed code as a boolean and pushes the results as one list, in
 * source order.
 */
using System;
using System.Collections.Generic;
using PolicyUtilityLib;

namespace ExprVM
{
    public class pushcb_m : ExprCommand
    {
        ContextDataCode contextId;
        public pushcb_m(ContextDataCode cdc)
        {
            contextId = cdc;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            bool boolResult;
            List<bool> lstRet = new List<bool>();
            foreach (string s in processor.Context.GetValues(contextId))
            {
                // A failed parse adds false, so the list keeps exactly one entry per source value.
                boolResult = false;
                Boolean.TryParse(s, out boolResult);
                lstRet.Add(boolResult);
            }
            processor.PushBools(lstRet);
        }
    }
}
