/*
 * Pushes ResultString onto the string stack. Null passes through; any other value is pushed as a
 * String.Copy, so the stack holds a separate instance.
 */
using System;

namespace ExprVM
{
    class pushrs : ExprCommand
    {
        public pushrs()
        {
        }

        public override void Execute(ExpressionProcessor processor)
        {
            if (processor.ResultString == null)
            {
                processor.PushString(null);
            }
            else
            {
                processor.PushString(String.Copy(processor.ResultString));
            }
        }
    }
}
