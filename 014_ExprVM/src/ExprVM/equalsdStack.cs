/*
 * Pops two decimals and sets ResultBool to their equality; lifted == treats two nulls as equal and
 * a single null as unequal.
 */
namespace ExprVM
{
    class equalsdStack : ExprCommand
    {
        public equalsdStack()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? d1 = p.PopDecimal();
            decimal? d2 = p.PopDecimal();
            p.ResultBool = (d1 == d2);
        }
    }
}
