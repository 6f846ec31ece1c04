/*
 * Loads every context value for a fixed code into the multi-string register slot chosen at
 * construction. No stack is touched.
 */
using PolicyUtilityLib;

namespace ExprVM
{
    public class movcs_m : ExprCommand
    {
        ContextDataCode contextId;
        int _destStrRegisterIndex;
        public movcs_m(ContextDataCode cdc, int dest)
        {
            contextId = cdc;
            _destStrRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            processor.MultiStringRegister[_destStrRegisterIndex] = processor.Context.GetValues(contextId);
        }
    }
}
