/*
 * Pushes the string constant given at construction, each time it executes.
 */
namespace ExprVM
{
    class pushls : ExprCommand
    {
        public pushls(string s)
        {
            literalValue = s;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            processor.PushString(literalValue);
        }

        private string literalValue;
    }
}
