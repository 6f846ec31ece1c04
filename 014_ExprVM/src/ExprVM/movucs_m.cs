/*
 * Loads every context value stored under a fixed raw key into the multi-string register slot
 * chosen at construction. No stack is touched.
 */
namespace ExprVM
{
    public class movucs_m : ExprCommand
    {
        string contextKey;
        int _destStrRegisterIndex;
        public movucs_m(string key, int dest)
        {
            contextKey = key;
            _destStrRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            processor.MultiStringRegister[_destStrRegisterIndex] = processor.Context.GetValuesForUnknownKey(contextKey);
        }
    }
}
