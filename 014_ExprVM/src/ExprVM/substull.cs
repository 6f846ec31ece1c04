/*
 * Stores in ResultString the substring of the value under a fixed raw key, using the start and
 * length given at construction; null or empty values pass through unchanged.
 */
namespace ExprVM
{
    class substull : ExprCommand
    {
        string contextKey;
        int _start;
        int _length;
        public substull(string key, int start, int length)
        {
            contextKey = key;
            _start = start;
            _length = length;
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.ResultString = substr_helper.GetSubStrResult(p.Context.GetValueForUnknownKey(contextKey), _start, _length);
        }
    }
}
