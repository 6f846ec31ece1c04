using System;
using PrivaRix;

namespace ZenviRia
{
    /// <summary>
    /// Summary description for PostalCodeVerifier.
    /// </summary>
    public class PostalCodeVerifier
    {
        dbGARLATO errorlogging = new dbGARLATO();
        /// <summary>
        /// Input longer than 10 characters after trimming is cut to 10 before checking, so it never
        /// fails on length alone.
        /// </summary>
        internal static int POSTAL_CODE_MAX_LENGTH_DB = 10;
        internal static int POSTAL_CODE_MIN_LENGTH_US_PR = 5;
        internal static int POSTAL_CODE_MIN_LENGTH_CA = 6;
        public PostalCodeVerifier()
        {
        }

        /// <summary>
        /// Postal code is left as an optional field for all countries except US,PR and CA
        /// For US and PR, postalcode should be 5 numbers or more
        /// For Canada postalcode should be 6 characters or more.
        /// </summary>
        /// <param name="postalcode"></param>
        /// <param name="country"></param>
        /// <returns></returns>
        public bool verifyPostalCode(string postalcode, string country)
        {
            bool returnValue = false;

            // To match server-side validation, cut the trimmed string down to the DB limit
            String trimmedPostalCode = postalcode.Trim();

            // For example "  123456789012 " trims to 12 characters and is checked as "1234567890".
            postalcode = trimmedPostalCode.Length > POSTAL_CODE_MAX_LENGTH_DB ? trimmedPostalCode.Substring(0, POSTAL_CODE_MAX_LENGTH_DB) : trimmedPostalCode;

            if (postalcode.Trim().Length == 0)
            {
                Console.Out.WriteLine("PostalCodeVerifier::verifyPostalCode()::-Postal length is zero");

                // Blank postal codes are rejected only for US, CA and PR; every other country
                // accepts them.
                if ((string.CompareOrdinal(country, "US") == 0) || (string.CompareOrdinal(country, "CA") == 0) || (string.CompareOrdinal(country, "PR") == 0))
                {
                    Console.Out.WriteLine("PostalCodeVerifier::verifyPostalCode()::Country was US, CA or MX");
                    // Since US, PR and CANADA are not optional please dont return true.
                }
                else
                {
                    Console.Out.WriteLine("PostalCodeVerifier::verifyPostalCode()::Postal length is Zero Country Code is not US ,PR or Canada");
                    returnValue = true;
                }
            }
            else
            {
                Console.Out.WriteLine("PostalCodeVerifier::verifyPostalCode()::-Postal length  is not Zero");

                if ((string.CompareOrdinal(country, "US") == 0) || (string.CompareOrdinal(country, "PR") == 0))
                {
                    Console.Out.WriteLine("PostalCodeVerifier::verifyPostalCode()::Postal length was not zero and Country was US or PR");
                    // US and PR need 5 to 10 characters.
                    if (postalcode.Length < POSTAL_CODE_MIN_LENGTH_US_PR || postalcode.Length > POSTAL_CODE_MAX_LENGTH_DB)
                    {
                        returnValue = false;
                    }
                    else
                    {
                        try
                        {
                            // The whole value must parse as an int, so a hyphenated ZIP+4 such as
                            // "12345-6789" fails; 10 digits above int.MaxValue also fail.
                            int.Parse(postalcode);
                            returnValue = true;
                        }
                        catch (Exception e)
                        {
                            errorlogging.LogException("PostalCodeVerifier.cs::verifyPostalCode()::Exception message is " + e.Message.ToString());
                            returnValue = false;
                        }
                    }
                }
                else if (string.CompareOrdinal(country, "CA") == 0)
                {
                    Console.Out.WriteLine("PostalCodeVerifier::verifyPostalCode()::Postal length was not zero and Country was CA");

                    // Canada checks length only, 6 to 10 characters; the content is not inspected.
                    if (postalcode.Length < POSTAL_CODE_MIN_LENGTH_CA || postalcode.Length > POSTAL_CODE_MAX_LENGTH_DB)
                    {
                        returnValue = false;
                    }
                    else
                    {
                        returnValue = true;
                    }
                }
                else // else dont check anything, just return true.
                {
                    returnValue = true;
                }
            }
            return returnValue;
        }


    }
}
