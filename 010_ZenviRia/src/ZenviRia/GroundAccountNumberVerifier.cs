/*
 * Checks that a ground account number is one to ten characters after trimming and made only of
 * digits. Also left-pads shorter numbers with zeros to ten characters.
 */
using System;
namespace ZenviRia
{
	public class GroundAccountNumberVerifier
	{
		/// <summary>
		/// Bounds on the trimmed length; formatGroundAccountNumber pads up to the maximum.
		/// </summary>
		internal int ACCOUNT_NUMBER_LENGTH_MAX = 10;
        internal int ACCOUNT_NUMBER_LENGTH_MIN = 1;

        PrivaRix.dbGARLATO errorlogging = new PrivaRix.dbGARLATO();

		public GroundAccountNumberVerifier()
		{
			
		}

        public bool verifyGroundAccountNumberVerifier(string str_acctnum)
        {
            bool Gnum = true;
            str_acctnum = str_acctnum.Trim();
            // Uses one bit per character, rounded up to a multiple of 64, so ten characters give
            // 64 bits. Bit i is set only when character i is a digit.
            System.Collections.BitArray GndAccNum = new System.Collections.BitArray(((str_acctnum.Length % 64 == 0) ? (str_acctnum.Length / 64) : (str_acctnum.Length / 64 + 1)) * 64);

            // The length is checked after trimming, so "  123  " counts as three characters.
            if ((str_acctnum.Length > ACCOUNT_NUMBER_LENGTH_MAX) || (str_acctnum.Length < ACCOUNT_NUMBER_LENGTH_MIN))
            {
                Console.Out.WriteLine("GroundAccountNumberVerifier: length > 10 or length < 1:Ground acct number is incorrect");
                return false;
            }

            try
            {
                for (int i = 0; i < str_acctnum.Length; i++)
                {
                    if (System.Char.IsDigit(str_acctnum[i]))
                    {

                        GndAccNum.Set(i, true);
                        Console.Out.WriteLine("QbsGndAccNum is" + GndAccNum.Get(i));
                    }
                    else
                    {
                        Console.Out.WriteLine("Gnd acct number is not a digit");
                    }
                    // Gnum becomes false at the first non-digit and stays false, while the loop
                    // still visits every character; "12a4" returns false. Char.IsDigit also
                    // accepts Unicode decimal digits outside 0–9.
                    Gnum = Gnum && GndAccNum.Get(i);
                }

                Console.Out.WriteLine("Gnum is" + Gnum);
                return Gnum;
            }
            catch (Exception FE)
            {
                errorlogging.LogException("GroundAccountNumberVerifier.cs::verifyGroundAccountNumberVerifier()::Exception message is " + FE.Message.ToString());                
                return false;
            }

        }

        /// <summary>
        /// Works on the untrimmed string. Shorter strings are left-padded with zeros to ten
        /// characters, so "12345" becomes "0000012345"; longer strings come back unchanged.
        /// </summary>
        public string formatGroundAccountNumber(string str_acctnum)
        {
            if (str_acctnum.Length < ACCOUNT_NUMBER_LENGTH_MAX)
            {
                int no_prefix_zeros = ACCOUNT_NUMBER_LENGTH_MAX - str_acctnum.Length;
                string zeros = "";
                for (int i = 0; i < no_prefix_zeros; i++)
                {
                    zeros = zeros + "0";
                }
                str_acctnum = zeros + str_acctnum;
            }
            return str_acctnum;
        }

	}
}
