/*
 * Pushes the current ResultInts list onto the stack for later commands.
 */
namespace ExprVM
{
    class pushri_m : ExprCommand
    {
        public pushri_m()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.PushInts(p.ResultInts);
        }
    }
}
