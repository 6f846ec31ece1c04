/*
 * Pushes the current ResultStrings list onto the stack for later commands.
 */
namespace ExprVM
{
    class pushrs_m : ExprCommand
    {
        public pushrs_m()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.PushStrings(p.ResultStrings);
        }
    }
}
