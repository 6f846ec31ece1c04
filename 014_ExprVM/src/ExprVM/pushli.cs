/*
 * Pushes the int constant given at construction. The int? overload lets a null literal be pushed,
 * and either constructor overwrites the 0 initializer.
 */
namespace ExprVM
{
    class pushli : ExprCommand
    {
        public pushli(int l)
        {
            literalValue = l;
        }

        public pushli(int? l)
        {
            literalValue = l;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            processor.PushInt(literalValue);
        }

        private int? literalValue = 0;
    }
}
