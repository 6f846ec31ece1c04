/*
 * Pops the divisor, then the dividend, and stores dividend / divisor in ResultDecimal, or null if
 * either is null or the divisor is zero.
 */
namespace ExprVM
{
    class divideddStack : ExprCommand
    {
        public divideddStack()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            decimal? d1 = p.PopDecimal();
            decimal? d2 = p.PopDecimal();
            p.ResultDecimal = ((d1 != null) && (d2 != null) && !((d1 == (decimal)0) && (d1 != null))) ? (decimal?)(d2 / d1) : (decimal?)null;
        }
    }
}
