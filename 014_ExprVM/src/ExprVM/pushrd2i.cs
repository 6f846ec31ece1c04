/*
 * Pushes ResultDecimal cast to int, truncating toward zero, so 3.7 gives 3.
 */
namespace ExprVM
{
    class pushrd2i : ExprCommand
    {
        public pushrd2i()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.PushInt((int?)p.ResultDecimal);
        }
    }
}
