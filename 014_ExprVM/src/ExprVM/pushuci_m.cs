/*
 * Parses each value under a fixed raw key as an int and pushes the results as one list, in source
 * order.
 */
using System;
using System.Collections.Generic;

namespace ExprVM
{
    public class pushuci_m : ExprCommand
    {
        string contextKey;
        public pushuci_m(string key)
        {
            contextKey = key;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            int iResult;
            List<int> lstRet = new List<int>();
            foreach (string s in processor.Context.GetValuesForUnknownKey(contextKey))
            {
                // Unparsable entries become 0, so one entry is added per source value.
                iResult = 0;
                Int32.TryParse(s, out iResult);
                lstRet.Add(iResult);
            }
            processor.PushInts(lstRet);
        }
    }
}
