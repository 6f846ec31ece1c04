/*
 * Loads the context value stored under a fixed raw key into the string register slot chosen at
 * construction. No stack is touched.
 */
namespace ExprVM
{
    public class movucs : ExprCommand
    {
        string contextKey;
        int _destStrRegisterIndex;
        public movucs(string key, int dest)
        {
            contextKey = key;
            _destStrRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            processor.StringRegister[_destStrRegisterIndex] = processor.Context.GetValueForUnknownKey(contextKey);
        }
    }
}
