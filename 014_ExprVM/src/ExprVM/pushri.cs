/*
 * Pushes the current ResultInt onto the stack for a later command.
 */
namespace ExprVM
{
    class pushri : ExprCommand
    {
        public pushri()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.PushInt(p.ResultInt);
        }
    }
}
