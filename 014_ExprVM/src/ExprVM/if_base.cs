/*
 * Base for commands that take three register indexes: it stores them in protected fields for
 * derived classes to read, and its own Execute does nothing.
 */
namespace ExprVM
{
    internal class if_base : ExprCommand
    {
        protected int _registerIndex0;
        protected int _registerIndex1;
        protected int _registerIndex2;

        public if_base(int registerIndex0, int registerIndex1, int registerIndex2)
        {
            this._registerIndex0 = registerIndex0;
            this._registerIndex1 = registerIndex1;
            this._registerIndex2 = registerIndex2;
        }

        public override void Execute(ExpressionProcessor p)
        {
        }
    }
}
