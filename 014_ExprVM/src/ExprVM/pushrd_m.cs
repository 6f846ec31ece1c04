/*
 * Pushes the current ResultDecimals list onto the stack for later commands.
 */
namespace ExprVM
{
    class pushrd_m : ExprCommand
    {
        public pushrd_m()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.PushDecimals(p.ResultDecimals);
        }
    }
}
