/*
 * Equality commands for the expression processor. Each is built with two register indexes of one
 * type. On Execute it reads those two registers of p and writes to ResultBool whether they are
 * equal. The indexes are fixed at construction, but the values are read only when Execute runs, so
 * the outcome depends on what earlier commands left in the registers.
 */
namespace ExprVM
{
    /// <summary>
    /// Compare two string registers: compare1 == compare2
    /// </summary>
    internal class equalss : ExprCommand
    {
        private int _strRegisterIndex1;
        private int _strRegisterIndex2;

        public equalss(int registerIndex1, int registerIndex2)
        {
            this._strRegisterIndex1 = registerIndex1;
            this._strRegisterIndex2 = registerIndex2;
        }

        public override void Execute(ExpressionProcessor p)
        {
            // Null and empty strings count as equal to each other: null against "" gives true,
            // while null or empty against "x" gives false. CompareTo is never called on a null
            // string.
            if (string.IsNullOrEmpty(p.StringRegister[this._strRegisterIndex1]))
            {
                if (string.IsNullOrEmpty(p.StringRegister[this._strRegisterIndex2]))
                {
                    p.ResultBool = true;
                }
                else
                {
                    p.ResultBool = false;
                }
            }
            else if (string.IsNullOrEmpty(p.StringRegister[this._strRegisterIndex2]))
            {
                p.ResultBool = false;
            }
            else
            {
                // String.CompareTo uses current-culture rules, not ordinal ones, so two non-empty
                // strings are judged equal when the culture sorts them to the same place.
                p.ResultBool = 0 == p.StringRegister[this._strRegisterIndex1].CompareTo(p.StringRegister[this._strRegisterIndex2]);
            }
        }
    }

    internal class equalsi : ExprCommand
    {
        private int _intRegisterIndex1;
        private int _intRegisterIndex2;

        public equalsi(int registerIndex1, int registerIndex2)
        {
            this._intRegisterIndex1 = registerIndex1;
            this._intRegisterIndex2 = registerIndex2;
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.ResultBool = 0 == p.IntRegister[this._intRegisterIndex1].CompareTo(p.IntRegister[this._intRegisterIndex2]);
        }
    }

    internal class equalsd : ExprCommand
    {
        private int _decimalRegisterIndex1;
        private int _decimalRegisterIndex2;

        public equalsd(int registerIndex1, int registerIndex2)
        {
            this._decimalRegisterIndex1 = registerIndex1;
            this._decimalRegisterIndex2 = registerIndex2;
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.ResultBool = 0 == p.DecimalRegister[this._decimalRegisterIndex1].CompareTo(p.DecimalRegister[this._decimalRegisterIndex2]);
        }
    }

    internal class equalsb : ExprCommand
    {
        private int _boolRegisterIndex1;
        private int _boolRegisterIndex2;

        public equalsb(int registerIndex1, int registerIndex2)
        {
            this._boolRegisterIndex1 = registerIndex1;
            this._boolRegisterIndex2 = registerIndex2;
        }

        public override void Execute(ExpressionProcessor p)
        {
            // For bool, CompareTo orders false before true and returns 0 only when both registers
            // hold the same value.
            p.ResultBool = 0 == p.BoolRegister[this._boolRegisterIndex1].CompareTo(p.BoolRegister[this._boolRegisterIndex2]);
        }
    }
}
