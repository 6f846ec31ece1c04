/*
 * Pops length, then start, then the source string, and stores the substring in ResultString; null
 * ints count as 0. Pushing "abcdef", 1, 3 gives "bcd".
 */
namespace ExprVM
{
    class substr_Stack : ExprCommand
    {
        public substr_Stack()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            int? iCount = p.PopInt();
            int? iFirst = p.PopInt();
            int _length = (iCount.HasValue ? iCount.Value : 0);
            int _start = (iFirst.HasValue ? iFirst.Value : 0);
            string s = p.PopString();
            p.ResultString = substr_helper.GetSubStrResult(s, _start, _length);
        }
    }
}
