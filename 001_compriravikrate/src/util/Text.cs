using System;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;

namespace com.priravik.rate.util
{
    /// <summary>
    /// Static string helpers built on the J# runtime; most return a default or an empty result for
    /// null or empty input instead of throwing.
    /// </summary>
    public class Text
    {
        public static bool stringContains(string s, string c)
        {
            if (StringImpl.indexOf(s, c) == -1)
                return false;

            return true;
        }

        private static string[] addNextSplit(char[] chars, char splitchar, int start, int count, int len, bool dropBlank)
        {
            // Recursion depth equals the number of separators, so a very long record with many
            // fields uses a deep stack.
            string[] splitFields = null;
            int i = start;

            // Scans forward to the next separator or the end of the array.
            for (; (i < len) && (chars[i] != splitchar); i++) { }

            // A separator was found at i; recursion goes first so the deepest call can size the
            // array, then each frame fills in its own slot on the way back.
            if (i < len)
            {
                // The pre-increment moves i past the separator, which is why the copy below takes
                // (i - start) - 1 characters. For "a,b" with start 0, i becomes 2 and the field is
                // one character, "a".
                splitFields = addNextSplit(chars, splitchar, ++i, ++count, len, dropBlank);
                splitFields[count - 1] = StringImpl.copyValueOf(chars, start, (i - start) - 1);
            }
            else
            {
                // Reached the end of the input: count fields have been taken so far and this frame
                // allocates the array for all of them.
                if (dropBlank && (i == start))
                    splitFields = new string[count];
                else
                {
                    // Without dropBlank the trailing segment is kept even when empty, so "a,"
                    // gives two fields and "" gives one empty field.
                    splitFields = new string[count + 1];
                    splitFields[count] = StringImpl.copyValueOf(chars, start, i - start);
                }
            }

            return splitFields;
        }

        /// <summary>
        /// Recursive split may not be the fastest way to extract fields, but it is pretty effecient and elegant.
        /// </summary>
        /// <param name="inputString"></param>
        /// <param name="splitchar"></param>
        /// <returns>String[]</returns>
        public static string[] recursiveSplit(string inputString, char splitchar, bool dropBlank)
        {
            // Null input is not checked here and reaches toCharArray unguarded.
            char[] chars = StringImpl.toCharArray(inputString);
            int len = chars.Length;

            return addNextSplit(chars, splitchar, 0, 0, len, dropBlank);
        }        

        public static string[] split(string inputString, char splitchar)
        {
            return split(inputString, splitchar, false);
        }

        /// <summary>
        /// Version of split method that will ensure minimum number of fields.
        /// </summary>
        /// <param name="inputString"></param>
        /// <param name="splitchar"></param>
        /// <param name="minimumNumberOfFields"></param>
        /// <param name="defaults"></param>
        /// <returns>String[]</returns>
        public static string[] split(string inputString, char splitchar, int minimumNumberOfFields, HashMap defaults)
        {
            string[] splitFields = split(inputString, splitchar, false);
            // Only pads; an input with more fields than the minimum is returned unchanged.
            if (splitFields.Length < minimumNumberOfFields)
            {
                string[] newSplit = new string[minimumNumberOfFields];

                for (int i = 0; i < minimumNumberOfFields; i++)
                    if (i < splitFields.Length)
                        newSplit[i] = splitFields[i];
                    else
                    {
                        // find out default value if there is any, if none, use empty string, denoting not passed
                        string defaultValue = null;
                        // Defaults are keyed by boxed Integer field index, so the map must use
                        // Integer keys, not strings.
                        if (defaults != null)
                            defaultValue = (string)defaults.get(new Integer(i));

                        if (defaultValue == null)
                            defaultValue = "";

                        newSplit[i] = defaultValue;
                    }

                return newSplit;
            }
            // else don't mess with it
            return splitFields;
        }

        public static string[] split(string inputString, char splitchar, int minimumNumberOfFields)
        {
            return split(inputString, splitchar, minimumNumberOfFields, null);
        }

        public static string[] split(string inputString, char splitchar, bool dropBlank)
        {            
            return recursiveSplit(inputString, splitchar, dropBlank);
        }

        public static double parseDouble(string s)
        {
            return parseDouble(s, 0.0);
        }

        public static short parseShort(string s)
        {
            return parseShort(s, (short)0);
        }

        public static long parseLong(string s)
        {
            return parseLong(s, 0L);
        }

        public static int parseInt(string s)
        {
            // Only parseInt trims before parsing; the other numeric parsers pass the text through
            // unchanged.
            if (s != null)
                s = StringImpl.trim(s);
            return parseInt(s, 0);
        }

        /// <summary>
        /// Parses a whole number; null, empty or malformed text gives the default.
        /// </summary>
        public static int parseInt(string s, int defaultInt)
        {
            int value;
            return (s != null && int.TryParse(s, global::System.Globalization.NumberStyles.AllowLeadingSign, global::System.Globalization.CultureInfo.InvariantCulture, out value)) ? value : defaultInt;
        }

        public static long parseLong(string s, long defaultLong)
        {
            long value;
            return (s != null && long.TryParse(s, global::System.Globalization.NumberStyles.AllowLeadingSign, global::System.Globalization.CultureInfo.InvariantCulture, out value)) ? value : defaultLong;
        }

        public static short parseShort(string s, short defaultShort)
        {
            short value;
            return (s != null && short.TryParse(s, global::System.Globalization.NumberStyles.AllowLeadingSign, global::System.Globalization.CultureInfo.InvariantCulture, out value)) ? value : defaultShort;
        }

        public static double parseDouble(string s, double defaultDouble)
        {
            double value;
            return (s != null && double.TryParse(s, global::System.Globalization.NumberStyles.Float, global::System.Globalization.CultureInfo.InvariantCulture, out value)) ? value : defaultDouble;
        }

        /// <summary>
        /// A set of the given strings, for contains checks.
        /// </summary>
        public static java.util.Set createHashSetFromStringArray(string[] values)
        {
            return new java.util.HashSet(java.util.Arrays.asList(values));
        }

        public static bool parseBoolean(string s)
        {
            return parseBoolean(s, false);
        }

        public static bool parseBoolean(string s, bool defaultBoolean)
        {
            // Only the first character matters: anything starting with Y or T (any case) is true,
            // any other non-empty text is false, and only null or empty returns the default.
            if ((s != null) && (StringImpl.length(s) > 0))
            {
                if (StringImpl.charAt(StringImpl.toUpperCase(s), 0) == 'Y') return true;
                if (StringImpl.charAt(StringImpl.toUpperCase(s), 0) == 'T') return true;
                return false;
            }
            else
            {
                return defaultBoolean;
            }
        }

        public static bool isNumber(string str)
        {
            if (str == null || StringImpl.length(str) == 0)
                return false;

            char[] tmpArray = StringImpl.toCharArray(str);
            int strLen = tmpArray.Length;
            bool foundNumeric = false;
            // The loop runs while i < strLen OR nothing numeric has been found, and every
            // character either sets foundNumeric or returns, so the scan covers exactly the
            // string. Dots are accepted anywhere and in any number, so "1.2.3" and "." both pass.
            for (int i = 0; i < strLen || !foundNumeric; i++)
            {
                if (((tmpArray[i]) >= '0') && ((tmpArray[i]) <= '9') || (tmpArray[i] == '.'))
                    foundNumeric = true;
                else
                    return false;
            }
            return foundNumeric; // if we make it here with foundNumeric still false then all chars were not valid numerics!
        }

        public static char getFirstChar(string s)
        {
            if ((s != null) && (StringImpl.length(s) > 0))
            {
                return StringImpl.charAt(s, 0);
            }
            else
            {
                return '\0';
            }
        }

        public static char getFirstChar(string s, char defaultChar)
        {
            if ((s != null) && (StringImpl.length(s) > 0))
            {
                return StringImpl.charAt(s, 0);
            }
            else
            {
                return defaultChar;
            }
        }

        public static bool isNumeric(char c)
        {
            return Character.isDigit(c);
        }

        public static bool isAllNumeric(string s)
        {
            if (s == null || StringImpl.length(s) == 0)
                return false;

            char[] chars = StringImpl.toCharArray(s);

            for (int i = 0; i < chars.Length; i++)
            {
                if (!Character.isDigit(chars[i]))
                    return false;
            }

            return true;
        }

        public static bool isAllCharacter(string s)
        {
            // Unlike isAllNumeric, an empty string passes here and returns true.
            if (s == null)
                return false;

            char[] chars = StringImpl.toCharArray(s);

            for (int i = 0; i < chars.Length; i++)
            {
                if (!Character.isLetter(chars[i]))
                    return false;
            }

            return true;
        }

        public static int findInArray(string[] array, string key)
        {
            for (int i = 0; i < array.Length; i++)
            {
                // StringImpl.equals lets array entries be null without throwing.
                if (StringImpl.equals(array[i], key))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Joins the input string array into one string, using joiner character. The
        /// resulting string does not have a trailing joiner character.
        /// <br/><br/>
        /// (original comment) Added for the sake of the manual asys/short input method
        /// for Smartpost.
        /// </summary>
        /// <param name="values"></param>
        /// <param name="joinChar">
        /// </param>
        /// <returns>String
        /// </returns>
        public static string join(string[] values, char joinChar)
        {
            string returnValue = "";

            //The need to convert to a string is regrettable, but
            //that behavior is already provided for by the current
            //implementation of StringBuffer.append.
            string appendChar = StringImpl.valueOf(joinChar);

            for (int i = 0; i < values.Length; i++)
            {
                if (i > 0)
                    returnValue += appendChar;

                // Rebuilds the whole string for every element, so the cost grows with the square
                // of the total length.
                returnValue = new StringBuffer(returnValue).append(values[i]).ToString();
            }
            return returnValue;
        }

        /// <summary>
        /// Converts a string to camel-case, based on an input string that uses underscores as a delimiter.
        /// <br/><br/>
        /// (original comment) Added for the sake of the marketing export, some fieldnames use
        /// all uppercase Hungarian converntion names.
        /// </summary>
        /// <param name="s">input string to be camelized</param>
        /// <param name="upperFirstChar">should the first letter of the returned string also be uppercased</param>
        /// <returns>a String</returns>
        public static string camelize(string s, bool upperFirstChar)
        {
            StringBuffer returnString = new StringBuffer();
            bool upperChar = upperFirstChar;
            for (int i = 0; i < StringImpl.length(s); i++)
            {
                char c = StringImpl.charAt(s, i);
                if (c == '_')
                {
                    // capitalize the next character
                    upperChar = true;
                }
                else if (upperChar && (c >= 'a' && c <= 'z'))
                {
                    // Subtracting 32 maps 'a'-'z' to 'A'-'Z'; other characters after an underscore
                    // keep the flag set until a lowercase letter takes it, and underscores
                    // themselves are dropped.
                    returnString.append((char)(c - 32)); // make uppercase
                    upperChar = false;
                }
                else
                {
                    returnString.append(c);
                }
            }
            return returnString.ToString();
        }


        public static string[] addStringToArray(string[] array, string value)
        {
            // Keeps the array free of duplicates; when the value is already present the same array
            // instance comes back, not a copy.
            if (findInArray(array, value) == -1) // value is not in the original array
            {

                //create a new array with an increasedsize to accomodate the value added...
                string[] returnValue = new string[array.Length + 1];
                // moving the old array to the new array
                java.lang.System.arraycopy(array, 0, returnValue, 0, array.Length);
                // adding the new value at the end of the new array;
                returnValue[array.Length] = value;
                return returnValue;
            }
            else // value is already in the original array
            {
                return array;

            }
        }
        /**
        * Perocesses the original string.  Removes all of the special characters ('-', ' ', '.')
        * from the original string and only outputs the alpha-numeric characters.  It also converts
        * all lower case letters to uppper case.  Useful for processing zip codes and 9-digit zip codes.
        **/
        public static string stripNonAlphaNumericChars(string originalString)
        {
            if (originalString == null)
                return "";

            string upperCaseString = StringImpl.toUpperCase(originalString);
            string returnValue = "";

            for (int i = 0; i < StringImpl.length(upperCaseString); i++)
            {
                int stringCharNum = StringImpl.charAt(upperCaseString, i);
                // Works on the uppercased string, so only ASCII A-Z and 0-9 survive; for example
                // "12345-6789" becomes "123456789".
                if (((stringCharNum >= 65) && (stringCharNum <= 90)) || //is upper case letter ('A' - 'Z')
                      ((stringCharNum >= 48) && (stringCharNum <= 57)))   //is number ('o' - '9')
                {
                    returnValue = returnValue + StringImpl.charAt(upperCaseString, i);
                }
            }

            return returnValue;
        }
        /**
        * Returns true if the shipDate passed in falls within the Effective/Expiration Date range
        * passed in. If expirationDate is "", effectiveDate is assumed to be the last date.  Assumes
        * that shipdate, effectiveDate and expirationDate are all in YYYYMMDD format.
        **/
        public static bool isWithinDateRange(string shipDate,
                                               string effectiveDate,
                                               string expirationDate)
        {
            if ((shipDate == null) || (effectiveDate == null) || (expirationDate == null)) return false; //can't tell

            // Relies on YYYYMMDD being fixed width so that plain string comparison orders dates
            // correctly. The expiration date's length is not checked.
            if ((StringImpl.length(shipDate) != 8) || (StringImpl.length(effectiveDate) != 8)) return false; //bad date formats

            // Both ends are inclusive: a ship date equal to the effective or the expiration date
            // counts as within range.
            if (StringImpl.compareTo(shipDate, effectiveDate) >= 0)
            {
                //shipdate falls after effective date
                if (StringImpl.equals(expirationDate, "")) return true; //no expiration date given, assume forever

                if (StringImpl.compareTo(shipDate, expirationDate) <= 0)
                {
                    //shipdate also falls on or before expiration date
                    return true;
                }
            }
            //if we have made it this far, then ship data is outside of effective/expiration range
            return false;
        }

        //PMD Fix: added public static method int nthOccurrence (used to be find_nth_occurrence);
        //  Searches for the nth occurrence of character 'c' in a string and returns the index of the found character or
        //  returns -1 if no substring linked with 'c' is found.
        public static int nthOccurrence(string str, string c, int n)
        {
            if (n <= 0) return -1;

            int k = StringImpl.indexOf(str, c);

            // n is decremented before each further search, so n = 1 returns the first index; the
            // loop stops early once indexOf gives -1.
            while (((n = n - 1) > 0) && (k != -1))
            {
                k = StringImpl.indexOf(str, c, k + 1);
            }
            return k;
        }
    }
}
