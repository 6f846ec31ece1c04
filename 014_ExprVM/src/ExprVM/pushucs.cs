/*
 * Pushes the raw value stored under a fixed key onto the string stack, without parsing.
 */
namespace ExprVM
{
    public class pushucs : ExprCommand
    {
        string contextKey;
        public pushucs(string key) : base()
        {
            contextKey = key;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            processor.PushString(processor.Context.GetValueForUnknownKey(contextKey));
        }
    }
}
