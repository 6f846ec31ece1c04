/*
 * Checks text in two different ways. verifyNumericInput trims the input and accepts it only when
 * every remaining character is a digit. The static IsNumeric instead accepts anything that parses
 * as a double under invariant culture, so signs, decimal points, separators and exponents pass
 * there but fail the digit check.
 */
using System;
using System.Collections;
using PrivaRix;

namespace ZenviRia
{
    /// <summary>
    /// Summary description for NumericInputVerifier.
    /// </summary>
    public class NumericInputVerifier
    {

        dbGARLATO errorlogging = new dbGARLATO();

        public NumericInputVerifier()
        {
        }

        /// <summary>
        /// Verify a valid numeric input
        /// </summary>
        /// <param name="str_num"></param>
        /// <returns></returns>
        public bool verifyNumericInput(string str_num)
        {
            //Added to trim white spaces
            str_num = str_num.Trim();

            int len = str_num.Length;
            // Rounds the bit count up to the next multiple of 64 so every index below len is
            // valid: length 65 gives 128 bits, length 0 gives none.
            BitArray str_bit = new BitArray(((len % 64) == 0 ? (len / 64) : ((len / 64) + 1)) * 64);

            try
            {

                bool cond =true ;
                for (int i = 0; i < len; i++)
                {
                    if (Char.IsDigit(str_num[i]))
                    {
                        str_bit.Set(i, true);
                    }
                    else
                    {
                        str_bit.Set(i, false);
                    }
                    // Stays true only while every character so far is a digit, so an empty or
                    // all-whitespace input returns true. Char.IsDigit also accepts non-ASCII
                    // decimal digits.
                    cond = cond && str_bit.Get(i);
                } // End for
                return cond;
            }
            catch (Exception e)
            {
                errorlogging.LogException("NumericInputVerifier.cs::verifyNumericInput()::Exception message is " + e.Message.ToString());
                return false;
            }
        } // End verifyNumericInput	

        public static bool IsNumeric(Object Expression)
        {
            bool retVal;

            double result;
            // Convert.ToString turns null into an empty string, which fails to parse. With
            // NumberStyles.Any, text such as " -1,234.5e2 " returns true.
            retVal = Double.TryParse(Convert.ToString(Expression),
                System.Globalization.NumberStyles.Any,
                System.Globalization.NumberFormatInfo.InvariantInfo,
                out result);

            return retVal;

        }//end IsNumeric

    }//End Class
} // End namespace
