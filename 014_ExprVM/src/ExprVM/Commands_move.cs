/*
 * Loading commands that fill the processor's typed registers before other commands read them.
 * Values come from literals fixed at construction, from the Result fields an earlier command set,
 * or from processor.Context. Context values are looked up either by a ContextDataCode or, in the
 * movu variants, by a string key. Single-value commands write one register; the _m variants build
 * or take a list and store it in the matching Multi register. Context text is parsed with
 * TryParse, so a value that does not parse lands as 0, 0.0M or false instead of throwing.
 */
namespace ExprVM
{
    using System.Collections.Generic;
    using PolicyUtilityLib;

    // Move to Specific String Register
    internal class movls : ExprCommand
    {
        private string literalValue;
        private int _destStrRegisterIndex;

        public movls(string s, int i)
        {
            this.literalValue = s;
            this._destStrRegisterIndex = i;
        }

        /// <summary>
        /// Overwrites whatever the destination string register held; the literal is set once in the
        /// constructor and reused on every run.
        /// </summary>
        public override void Execute(ExpressionProcessor processor)
        {
            processor.StringRegister[this._destStrRegisterIndex] = this.literalValue;
        }
    }

    // Move Result String to Specific String Register
    internal class movrs : ExprCommand
    {
        private int _destStrRegisterIndex;

        public movrs(int dest)
        {
            this._destStrRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor p)
        {
            // string.Copy yields a new string instance with the same text, so the register does
            // not share a reference with ResultString. A null ResultString makes string.Copy throw
            // ArgumentNullException.
            p.StringRegister[this._destStrRegisterIndex] = string.Copy(p.ResultString);
        }
    }

    internal class movrs_m : ExprCommand
    {
        private int _destStrRegisterIndex;

        public movrs_m(int dest)
        {
            this._destStrRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor p)
        {
            // Unlike movrs, no copy is made: the register receives the value of ResultStrings as
            // it stands.
            p.MultiStringRegister[this._destStrRegisterIndex] = p.ResultStrings;
        }
    }

    internal class movds : ExprCommand
    {
        private string derivedContextName;
        private int _destStrRegister;

        public movds(string dcName, int dest)
        {
            this.derivedContextName = dcName;
            this._destStrRegister = dest;
        }
    }

    internal class substr : ExprCommand
    {
        private int _srcStrRegisterIndex;
        private int _startIntRegisterIndex;
        private int _lengthIntRegisterIndex;

        public substr(int srcRegisterIndex, int startRegisterIndex, int lengthRegisterIndex)
        {
            this._srcStrRegisterIndex = srcRegisterIndex;
            this._startIntRegisterIndex = startRegisterIndex;
            this._lengthIntRegisterIndex = lengthRegisterIndex;
        }

        /// <summary>
        /// Reads the source text from a string register and the start and length from two int
        /// registers, so those registers must be loaded before this runs. The answer goes to
        /// ResultString, which movrs can then store in a register.
        /// </summary>
        public override void Execute(ExpressionProcessor p)
        {
            p.ResultString = substr_helper.GetSubStrResult(p.StringRegister[this._srcStrRegisterIndex], p.IntRegister[this._startIntRegisterIndex], p.IntRegister[this._lengthIntRegisterIndex]);
        }
    }

    // Move Context Data Item to Specific Register
    public class movci : ExprCommand
    {
        private ContextDataCode contextId;
        private int _destIntRegisterIndex;

        public movci(ContextDataCode cdc, int dest)
        {
            this.contextId = cdc;
            this._destIntRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            int i = 0;
            // int.TryParse sets i to 0 on failure. So "42" gives 42, and " 42 " also gives 42
            // because surrounding whitespace is allowed. "4.2", "abc" or null all give 0, so a
            // missing value cannot be told apart from a real 0.
            int.TryParse(processor.Context.GetValue(this.contextId), out i);
            processor.IntRegister[this._destIntRegisterIndex] = i;
        }
    }

    public class movci_m : ExprCommand
    {
        private ContextDataCode contextId;
        private int _destIntRegisterIndex;

        public movci_m(ContextDataCode cdc, int dest)
        {
            this.contextId = cdc;
            this._destIntRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            List<int> list = new List<int>();
            int i;

            // Each context value is parsed on its own, and a failed parse still adds 0, so the
            // list keeps one entry per value: {"1","x","3"} becomes {1,0,3}.
            foreach (string val in processor.Context.GetValues(this.contextId))
            {
                i = 0;
                int.TryParse(val, out i);

                list.Add(i);
            }

            // Replaces the whole list in the register rather than appending to it.
            processor.MultiIntRegister[this._destIntRegisterIndex] = list;
        }
    }

    public class movcd : ExprCommand
    {
        private ContextDataCode contextId;
        private int _destDecimalRegisterIndex;

        public movcd(ContextDataCode cdc, int dest)
        {
            this.contextId = cdc;
            this._destDecimalRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            decimal d = 0.0M;
            // decimal.TryParse uses the current culture's number format, so the decimal separator
            // it accepts follows that culture; text that does not parse leaves 0.
            decimal.TryParse(processor.Context.GetValue(this.contextId), out d);
            processor.DecimalRegister[this._destDecimalRegisterIndex] = d;
        }
    }

    public class movcd_m : ExprCommand
    {
        private ContextDataCode contextId;
        private int _destDecimalRegisterIndex;

        public movcd_m(ContextDataCode cdc, int dest)
        {
            this.contextId = cdc;
            this._destDecimalRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            List<decimal> list = new List<decimal>();
            decimal d;

            // As with movci_m, every value yields one entry, with unparsable ones stored as 0.0M.
            // Positions follow the order GetValues returns.
            foreach (string val in processor.Context.GetValues(this.contextId))
            {
                d = 0.0M;
                decimal.TryParse(val, out d);

                list.Add(d);
            }

            processor.MultiDecimalRegister[this._destDecimalRegisterIndex] = list;
        }
    }

    public class movcb : ExprCommand
    {
        private ContextDataCode contextId;
        private int _destBoolRegisterIndex;

        public movcb(ContextDataCode cdc, int dest)
        {
            this.contextId = cdc;
            this._destBoolRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            bool b = false;
            // bool.TryParse accepts only "true" or "false", in any letter case and with
            // surrounding whitespace; "1", "yes" or null all give false.
            bool.TryParse(processor.Context.GetValue(this.contextId), out b);
            processor.BoolRegister[this._destBoolRegisterIndex] = b;
        }
    }

    public class movcb_m : ExprCommand
    {
        private ContextDataCode contextId;
        private int _destBoolRegisterIndex;

        public movcb_m(ContextDataCode cdc, int dest)
        {
            this.contextId = cdc;
            this._destBoolRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            List<bool> list = new List<bool>();
            bool b;

            foreach (string val in processor.Context.GetValues(this.contextId))
            {
                b = false;
                // Unparsable items become false entries, so under orbool or andbool they act like
                // a real false.
                bool.TryParse(val, out b);

                list.Add(b);
            }

            processor.MultiBoolRegister[this._destBoolRegisterIndex] = list;
        }
    }

    // Move Unknown Context Data Item to Specific Register
    public class movuci : ExprCommand
    {
        private string contextKey;
        private int _destIntRegisterIndex;

        public movuci(string key, int dest)
        {
            this.contextKey = key;
            this._destIntRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            int i = 0;
            // Same parsing as movci, but the text comes from GetValueForUnknownKey, using the
            // string key stored at construction instead of a ContextDataCode.
            int.TryParse(processor.Context.GetValueForUnknownKey(this.contextKey), out i);
            processor.IntRegister[this._destIntRegisterIndex] = i;
        }
    }

    public class movuci_m : ExprCommand
    {
        private string contextKey;
        private int _destIntRegisterIndex;

        public movuci_m(string key, int dest)
        {
            this.contextKey = key;
            this._destIntRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            List<int> list = new List<int>();
            int i;

            // Mirrors movci_m but reads values through GetValuesForUnknownKey; each value adds one
            // entry, 0 when it does not parse.
            foreach (string val in processor.Context.GetValuesForUnknownKey(this.contextKey))
            {
                i = 0;
                int.TryParse(val, out i);
                list.Add(i);
            }

            processor.MultiIntRegister[this._destIntRegisterIndex] = list;
        }
    }

    public class movucd : ExprCommand
    {
        private string contextKey;
        private int _destDecimalRegisterIndex;

        public movucd(string key, int dest)
        {
            this.contextKey = key;
            this._destDecimalRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            decimal d = 0.0M;
            // As in movcd, a value that decimal.TryParse rejects under the current culture is
            // stored as 0.
            decimal.TryParse(processor.Context.GetValueForUnknownKey(this.contextKey), out d);
            processor.DecimalRegister[this._destDecimalRegisterIndex] = d;
        }
    }

    public class movucd_m : ExprCommand
    {
        private string contextKey;
        private int _destDecimalRegisterIndex;

        public movucd_m(string key, int dest)
        {
            this.contextKey = key;
            this._destDecimalRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            List<decimal> list = new List<decimal>();
            decimal d;

            // One entry per value, with 0.0M for any that do not parse.
            foreach (string val in processor.Context.GetValuesForUnknownKey(this.contextKey))
            {
                d = 0.0M;
                decimal.TryParse(val, out d);

                list.Add(d);
            }

            processor.MultiDecimalRegister[this._destDecimalRegisterIndex] = list;
        }
    }

    public class movucb : ExprCommand
    {
        private string contextKey;
        private int _destBoolRegisterIndex;

        public movucb(string key, int dest)
        {
            this.contextKey = key;
            this._destBoolRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            bool b = false;
            // Only "true" or "false", in any case, parse; everything else, including a missing
            // value, stores false.
            bool.TryParse(processor.Context.GetValueForUnknownKey(this.contextKey), out b);
            processor.BoolRegister[this._destBoolRegisterIndex] = b;
        }
    }

    public class movucb_m : ExprCommand
    {
        private string contextKey;
        private int _destBoolRegisterIndex;

        public movucb_m(string key, int dest)
        {
            this.contextKey = key;
            this._destBoolRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            List<bool> list = new List<bool>();
            bool b;

            // As with movcb_m, each unparsable value is kept as a false entry rather than skipped.
            foreach (string val in processor.Context.GetValuesForUnknownKey(this.contextKey))
            {
                b = false;
                bool.TryParse(val, out b);

                list.Add(b);
            }

            processor.MultiBoolRegister[this._destBoolRegisterIndex] = list;
        }
    }

    // Move Literal Integer to Specific Register
    internal class movli : ExprCommand
    {
        private int literalValue;
        private int _destIntRegisterIndex;

        public movli(int l, int d)
        {
            this.literalValue = l;
            this._destIntRegisterIndex = d;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            // Literal moves need no parsing: the value was given at construction and is written
            // unchanged on every run.
            processor.IntRegister[this._destIntRegisterIndex] = this.literalValue;
        }
    }

    // Move Literal Bool to Specific Register
    internal class movlb : ExprCommand
    {
        private bool literalValue;
        private int _destBoolRegisterIndex;

        public movlb(bool b, int d)
        {
            this.literalValue = b;
            this._destBoolRegisterIndex = d;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            // Writes the fixed bool, which notbool or the logic commands can then read from this
            // register.
            processor.BoolRegister[this._destBoolRegisterIndex] = this.literalValue;
        }
    }

    internal class movld : ExprCommand
    {
        private decimal literalValue;
        private int _destDecimalRegisterIndex;

        public movld(decimal l, int d)
        {
            this.literalValue = l;
            this._destDecimalRegisterIndex = d;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            // The decimal literal is stored exactly as given, keeping its scale; for example,
            // 1.50M stays 1.50.
            processor.DecimalRegister[this._destDecimalRegisterIndex] = this.literalValue;
        }
    }

    // Move Result Integer to Specific Register
    internal class movri : ExprCommand
    {
        private int _destIntRegisterIndex;

        public movri(int dest)
        {
            this._destIntRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor p)
        {
            // Copies ResultInt as it stands when this runs. If it runs before the command that
            // sets ResultInt, it stores whatever value ResultInt held before.
            p.IntRegister[this._destIntRegisterIndex] = p.ResultInt;
        }
    }

    internal class movri_m : ExprCommand
    {
        private int _destIntRegisterIndex;

        public movri_m(int dest)
        {
            this._destIntRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor p)
        {
            // Stores ResultInts in the multi int register without copying, as movrs_m does for
            // strings.
            p.MultiIntRegister[this._destIntRegisterIndex] = p.ResultInts;
        }
    }

    // Move Result Decimal to Specific Register
    internal class movrd : ExprCommand
    {
        private int _destDecimalRegisterIndex;

        public movrd(int dest)
        {
            this._destDecimalRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor p)
        {
            // ResultDecimal is read at run time, so the order relative to the command that sets it
            // matters.
            p.DecimalRegister[this._destDecimalRegisterIndex] = p.ResultDecimal;
        }
    }

    internal class movrd_m : ExprCommand
    {
        private int _destDecimalRegisterIndex;

        public movrd_m(int dest)
        {
            this._destDecimalRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.MultiDecimalRegister[this._destDecimalRegisterIndex] = p.ResultDecimals;
        }
    }

    // Move Result Bool to Specific Register
    internal class movrb : ExprCommand
    {
        private int _destBoolRegisterIndex;

        public movrb(int dest)
        {
            this._destBoolRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor p)
        {
            // Saves ResultBool, the output of the equality, logic and one_of commands, into a bool
            // register so later orbool, andbool or notbool commands can read it.
            p.BoolRegister[this._destBoolRegisterIndex] = p.ResultBool;
        }
    }

    internal class movrb_m : ExprCommand
    {
        private int _destBoolRegisterIndex;

        public movrb_m(int dest)
        {
            this._destBoolRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor p)
        {
            // Takes ResultBools as is, feeding a multi bool register that orbool and andbool walk
            // item by item.
            p.MultiBoolRegister[this._destBoolRegisterIndex] = p.ResultBools;
        }
    }
}
