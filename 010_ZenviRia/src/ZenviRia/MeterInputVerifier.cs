using System;
namespace ZenviRia
{
	/// <summary>
	/// Summary description for MeterInputVerifier.
	/// </summary>
    public class MeterInputVerifier
    {
        internal static int METER_LOWER_LIMIT = 1;          // Added for CSP changes.
        internal static int METER_HIGHER_LIMIT = 999999999;  // Added for CSP changes.
        /// <summary>
        /// Keeps the last parsed value; callers of one instance share it.
        /// </summary>
        internal int mtrnbr;

        public MeterInputVerifier()
        {
        }

        /// <summary>
        ///  Verify if Meter input is in the range of  1 (METER_LOWER_LIMIT) and 999999999 (METER_HIGHER_LIMIT)
        ///  Modified for CSP: the upper limit is changed from 300000 to 999999999
        /// </summary>
        /// <param name="str_mtrnum"></param>
        /// <returns>true / false</returns>
        public bool verifyMeterInput(string str_mtrnum)
        {
            bool returnVal = false;

            // Null input throws NullReferenceException here rather than returning false.
            if (str_mtrnum.Length == 0)
            {
                Console.Out.WriteLine("MeterInputVerifier::VerifyMeterInput()::Meter Input Verifier Mtr number string length is zero");
                returnVal = false;
            }

            if (str_mtrnum.Length > 0)
            {
                try
                {
                    // int.Parse accepts surrounding whitespace and a sign; overflow throws
                    // OverflowException, which is caught below.
                    mtrnbr = int.Parse(str_mtrnum);
                    returnVal = true;
                }
                catch (FormatException ex)
                {
                    Console.Out.WriteLine("MeterInputVerifier::VerifyMeterInput()::Incorrect format, message is" + ex.Message.ToString());
                    returnVal = false;
                }
                catch (OverflowException ex)
                {
                    Console.Out.WriteLine("MeterInputVerifier::VerifyMeterInput()::Incorrect format, message is" + ex.Message.ToString());
                    returnVal = false;
                }
            }

            // Both bounds are exclusive, so 1 and 999999999 are rejected: valid values run from 2
            // to 999999998.
            if (returnVal && mtrnbr > METER_LOWER_LIMIT && mtrnbr < METER_HIGHER_LIMIT)
            {
                Console.Out.WriteLine("MeterInputVerifier::VerifyMeterInput()::Meter number in correct range");
                returnVal = true;
            }

            else
            {
                Console.Out.WriteLine("MeterInputVerifier::VerifyMeterInput()::Meter number not in range");
                returnVal = false;
            }
            return returnVal;
        }
    }
}
