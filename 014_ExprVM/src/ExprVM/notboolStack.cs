/*
 * Pops one boolean and stores its negation in ResultBool.
 */
namespace ExprVM
{
    class notboolStack : ExprCommand
    {
        public notboolStack()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            p.ResultBool = !(p.PopBool());
        }
    }
}
