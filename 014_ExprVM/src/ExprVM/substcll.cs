/*
 * Stores in ResultString the substring of the context value for a fixed code, using the start and
 * length given at construction; substr_helper clamps the bounds.
 */
using PolicyUtilityLib;

namespace ExprVM
{
    class substcll : ExprCommand
    {
        ContextDataCode contextId;
        int _start;
        int _length;
        public substcll(ContextDataCode cdc, int start, int length)
        {
            contextId = cdc;
            _start = start;
            _length = length;
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.ResultString = substr_helper.GetSubStrResult(p.Context.GetValue(contextId), _start, _length);
        }
    }
}
