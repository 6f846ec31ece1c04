/*
 * Pushes the boolean constant given at construction each time it executes.
 */
namespace ExprVM
{
    class pushlb : ExprCommand
    {
        public pushlb(bool b)
        {
            literalValue = b;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            processor.PushBool(literalValue);
        }

        private bool literalValue;
    }
}
