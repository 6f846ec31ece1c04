// Example for 014_ExprVM: loads a policy grid file, applies the facts given as NAME=value and
// prints the outcome of the matching row, or the grid's error code.
using System;
using System.Collections.Generic;
using System.IO;
using PolicyUtilityLib;

namespace PolicyGridExample
{
    class Program
    {
        /// <summary>
        /// Loads the grid named by the first non-flag argument, fills a PolicyContext from the
        /// remaining NAME=value arguments and prints the matched row's permission, policy id and
        /// attributes. Returns 2 on bad usage, 1 when the grid cannot be built and 0 otherwise,
        /// including when no row matches.
        /// </summary>
        static int Main(string[] args)
        {
            // The --encrypted flag is recognised only as the very first argument, and it moves the
            // grid file to the second.
            bool encrypted = args.Length > 0 && args[0] == "--encrypted";
            int first = encrypted ? 1 : 0;
            if (args.Length <= first)
            {
                Console.Error.WriteLine("usage: PolicyGridExample.exe [--encrypted] <grid file> [NAME=value ...]");
                return 2;
            }

            int errorCode;
            PolicyGrid grid = PolicyGrid.CreatePolicyGrid(new List<string>(File.ReadAllLines(args[first])), out errorCode, encrypted);
            if (grid == null)
            {
                Console.WriteLine("error " + errorCode);
                return 1;
            }

            PolicyContext pc = new PolicyContext();
            for (int i = first + 1; i < args.Length; i++)
            {
                // NAME=a=b keeps a=b as the value, and a bare NAME gets an empty value. Names that
                // PolicyContext does not recognise are still added under their own text.
                string[] fact = args[i].Split(new char[] { '=' }, 2);
                ContextDataCode code = PolicyContext.LookupCode(fact[0]);
                string value = fact.Length > 1 ? fact[1] : "";
                if (code == ContextDataCode.UNKNOWN)
                {
                    pc.AddUnknownElement(fact[0], value);
                }
                else
                {
                    pc.AddElement(code, value);
                }
            }

            PolicyOutcome outcome = grid.ApplyContextToGrid(pc);
            if (outcome == null)
            {
                Console.WriteLine("no matching row");
                return 0;
            }
            Console.WriteLine("permission " + outcome.Permission);
            Console.WriteLine("policy " + outcome.PolicyID);
            foreach (KeyValuePair<string, List<string>> a in outcome.Attributes)
            {
                // The values of a list are joined with commas on one line.
                Console.WriteLine(a.Key + " = " + string.Join(",", a.Value));
            }
            return 0;
        }
    }
}
