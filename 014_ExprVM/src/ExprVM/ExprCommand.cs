/*
 * Base class for every VM instruction; Execute acts on the shared processor state.
 */
namespace ExprVM
{
    public abstract class ExprCommand
    {
        public abstract void Execute(ExpressionProcessor p);
   }
}
