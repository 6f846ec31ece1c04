/*
 * Pushes ResultInt widened to decimal, a conversion that is always exact.
 */
namespace ExprVM
{
    class pushri2d : ExprCommand
    {
        public pushri2d()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.PushDecimal(p.ResultInt);
        }
    }
}
