/*
 * Pushes the decimal constant given at construction; the pushed value is never null.
 */
namespace ExprVM
{
    class pushld : ExprCommand
    {
        public pushld(decimal l)
        {
            literalValue = l;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            processor.PushDecimal(literalValue);
        }

        private decimal literalValue;
    }
}
