/*
 * Pops two ints, divisor first, and stores their decimal quotient in ResultDecimal. Null operands
 * or a zero divisor give null. Pushing 7 then 2 gives 3.5.
 */
using System;
namespace ExprVM
{
    class divideiiStack : ExprCommand
    {
        public divideiiStack()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            int? i1 = p.PopInt();
            int? i2 = p.PopInt();
            p.ResultDecimal = (i1 != null && i2 != null && !(i1 == 0 && i1 != null)) ? (decimal?)(Decimal.Divide(i2.Value, i1.Value)) : (decimal?)null;
        }
    }
}
