/*
 * Boolean logic commands that set ResultBool from the processor's bool registers. orbool and
 * andbool first scan an inclusive range of single bool registers. They then scan an inclusive
 * range of multi bool registers, walking each list item by item. Both stop at the first value that
 * decides the answer. notbool negates one register.
 */
namespace ExprVM
{
    /// <summary>
    /// Or Bool's Together
    /// </summary>
    internal class orbool : ExprCommand
    {
        /// <summary>
        /// Both index pairs are inclusive. A pair whose first index is greater than its last, such
        /// as 0 and -1, makes its loop run zero times, so a caller can check only singles or only
        /// lists.
        /// </summary>
        private int _firstBoolRegisterIndex = -1;
        private int _lastBoolRegisterIndex = -1;
        private int _firstMultiBoolRegister = -1;
        private int _lastMultiBoolRegister = -1;

        public orbool(int firstRegisterIndex, int lastRegisterIndex, int firstMultiRegisterIndex, int lastMultiRegisterIndex)
        {
            this._firstBoolRegisterIndex = firstRegisterIndex;
            this._lastBoolRegisterIndex = lastRegisterIndex;
            this._firstMultiBoolRegister = firstMultiRegisterIndex;
            this._lastMultiBoolRegister = lastMultiRegisterIndex;
        }

        public override void Execute(ExpressionProcessor p)
        {
            // Starts false, so when no register is scanned or none holds true, the result stays
            // false. For example, singles {false,false} and list {false,true} give true at the
            // list's second item.
            p.ResultBool = false;

            for (int i = this._firstBoolRegisterIndex; i <= this._lastBoolRegisterIndex; i++)
            {
                if (p.BoolRegister[i])
                {
                    p.ResultBool = true;
                    return;
                }
            }

            for (int i = this._firstMultiBoolRegister; i <= this._lastMultiBoolRegister; i++)
            {
                // Each multi register holds a collection that foreach walks in full; a null entry
                // here would throw rather than count as false.
                foreach (var item in p.MultiBoolRegister[i])
                {
                    if (item)
                    {
                        p.ResultBool = true;
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// And Bool's Together
    /// </summary>
    internal class andbool : ExprCommand
    {
        private int _firstBoolRegisterIndex = -1;
        private int _lastBoolRegisterIndex = -1;
        private int _firstMultiBoolRegister = -1;
        private int _lastMultiBoolRegister = -1;

        public andbool(int firstRegisterIndex, int lastRegisterIndex, int firstMultiRegisterIndex, int lastMultiRegisterIndex)
        {
            this._firstBoolRegisterIndex = firstRegisterIndex;
            this._lastBoolRegisterIndex = lastRegisterIndex;
            this._firstMultiBoolRegister = firstMultiRegisterIndex;
            this._lastMultiBoolRegister = lastMultiRegisterIndex;
        }

        public override void Execute(ExpressionProcessor p)
        {
            // Starts true, the identity for AND, so empty ranges yield true. The first false
            // found, whether a single or a list item, sets false and returns at once.
            p.ResultBool = true;

            for (int i = this._firstBoolRegisterIndex; i <= this._lastBoolRegisterIndex; i++)
            {
                if (!p.BoolRegister[i])
                {
                    p.ResultBool = false;
                    return;
                }
            }

            for (int i = this._firstMultiBoolRegister; i <= this._lastMultiBoolRegister; i++)
            {
                foreach (var item in p.MultiBoolRegister[i])
                {
                    if (!item)
                    {
                        p.ResultBool = false;
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Inverse the Bool
    /// </summary>
    internal class notbool : ExprCommand
    {
        private int _boolRegisterIndex = -1;

        public notbool(int registerIndex)
        {
            this._boolRegisterIndex = registerIndex;
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.ResultBool = !p.BoolRegister[this._boolRegisterIndex];
        }
    }
}
