/*
 * Pushes the current ResultDecimal, such as a division quotient, onto the stack.
 */
namespace ExprVM
{
    class pushrd : ExprCommand
    {
        public pushrd()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.PushDecimal(p.ResultDecimal);
        }
    }
}
