/*
 * Pops two strings and sets ResultBool to whether they are equal, treating null and empty as the
 * same value.
 */
using System;

namespace ExprVM
{
    class equalssStack : ExprCommand
    {
        public equalssStack()
        {
        }

        public override void Execute(ExpressionProcessor p)
        {
            string s1 = p.PopString();
            string s2 = p.PopString();
            if (string.IsNullOrEmpty(s1))
            {
                p.ResultBool = (String.IsNullOrEmpty(s2)) ? true : false;
            }
            else
            {
                // CompareTo uses the current culture, so strings that differ only in ways that
                // culture ignores can compare equal.
                p.ResultBool = (String.IsNullOrEmpty(s2)) ? false : (0 == s1.CompareTo(s2));
            }
        }
    }
}
