/*
 * Pops two booleans and sets ResultBool to whether they are equal, or to null when either one is
 * null.
 */
using System;
namespace ExprVM
{
    class equalsbStack : ExprCommand
    {
        public equalsbStack()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            bool? b1 = p.PopBool();
            bool? b2 = p.PopBool();
            p.ResultBool = (b1 == null || b2 == null ) ? (bool?)null : (0 == b1.Value.CompareTo(b2.Value));
        }
    }
}
