/*
 * Sets ResultBool to true when the context has no value stored under the raw key fixed at
 * construction.
 */
namespace ExprVM
{
    public class is_missingucb : ExprCommand
    {
        string contextKey;
        public is_missingucb(string key) : base()
        {
            contextKey = key;
        }

        public override void Execute(ExpressionProcessor processor)
        {
            processor.ResultBool = !processor.Context.ValueExistsForUnknownKey(contextKey);
        }
    }
}
