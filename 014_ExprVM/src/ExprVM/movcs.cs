/*
 * Loads the context value for a fixed code into the string register slot chosen at construction.
 * No stack is touched.
 */
using PolicyUtilityLib;

namespace ExprVM
{
    public class movcs : ExprCommand
    {
        ContextDataCode contextId;
        int _destStrRegisterIndex;
        public movcs(ContextDataCode cdc, int dest)
        {
            contextId = cdc;
            _destStrRegisterIndex = dest;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            processor.StringRegister[_destStrRegisterIndex] = processor.Context.GetValue(contextId);
        }
    }
}
