/*
 * Parses each value stored under a fixed raw key as a boolean and pushes the results as one list,
 * in source order.
 */
using System;
using System.Collections.Generic;

namespace ExprVM
{
    public class pushucb_m : ExprCommand
    {
        string contextKey;
        public pushucb_m(string key)
        {
            contextKey = key;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            bool boolResult;
            List<bool> lstRet = new List<bool>();

            foreach (string s in processor.Context.GetValuesForUnknownKey(contextKey))
            {
                // A failed parse adds false, so one entry is kept per source value.
                boolResult = false;
                Boolean.TryParse(s, out boolResult);
                lstRet.Add(boolResult);
            }
            processor.PushBools(lstRet);
        }
    }
}
