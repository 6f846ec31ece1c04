/*
 * Pushes the current ResultBool so a later command can consume it.
 */
namespace ExprVM
{
    class pushrb : ExprCommand
    {
        public pushrb()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.PushBool(p.ResultBool);
        }
    }
}
