/*
 * Pushes the current ResultBools list onto the stack for later commands.
 */
namespace ExprVM
{
    class pushrb_m : ExprCommand
    {
        public pushrb_m()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.PushBools(p.ResultBools);
        }
    }
}
