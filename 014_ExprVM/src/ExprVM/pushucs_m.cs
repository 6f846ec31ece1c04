/*
 * Pushes all raw values stored under a fixed key as one string list, without parsing.
 */
namespace ExprVM
{
    public class pushucs_m : ExprCommand
    {
        string contextKey;
        public pushucs_m(string key)
        {
            contextKey = key;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            processor.PushStrings(processor.Context.GetValuesForUnknownKey(contextKey));
        }
    }
}
