/*
 * Takes a substring of each string in a multi-string register slot, using start and length read
 * from two int register slots, and stores the list in ResultStrings.
 */
using System.Collections.Generic;

namespace ExprVM
{
    class substr_m : ExprCommand
    {
        /// <summary>
        /// Index into MultiStringRegister, the array that movcs_m and movucs_m write into.
        /// </summary>
        int _srcStrRegisterIndex;
        int _startIntRegisterIndex;
        int _lengthIntRegisterIndex;
        public substr_m(int srcRegisterIndex, int startRegisterIndex, int lengthRegisterIndex)
        {
            _srcStrRegisterIndex = srcRegisterIndex;
            _startIntRegisterIndex = startRegisterIndex;
            _lengthIntRegisterIndex = lengthRegisterIndex;
        }

        public override void Execute(ExpressionProcessor p)
        {
            List<string> lsRet = new List<string>();
            foreach (string s in p.MultiStringRegister[_srcStrRegisterIndex])
            {
                // Start and length are re-read for each element, but nothing in the loop changes
                // them, so every element gets the same bounds.
                lsRet.Add(substr_helper.GetSubStrResult(s, p.IntRegister[_startIntRegisterIndex], p.IntRegister[_lengthIntRegisterIndex]));
            }
            p.ResultStrings = lsRet;
        }
    }
}
