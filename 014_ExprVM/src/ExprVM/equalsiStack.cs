/*
 * Pops two ints and sets ResultBool to their equality; two nulls compare equal and a single null
 * compares unequal.
 */
namespace ExprVM
{
    class equalsiStack : ExprCommand
    {
        public equalsiStack()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            int? i1 = p.PopInt();
            int? i2 = p.PopInt();
            p.ResultBool = (i1 == i2);
        }
    }
}
