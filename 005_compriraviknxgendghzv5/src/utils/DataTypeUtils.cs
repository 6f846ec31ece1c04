#region Import Directives
using System;
using System.Collections;
using java.io;

using java.lang;

using java.text;

using java.math;

using java.util;
using java.util.zip;

using System.Text;
#endregion

namespace com.priravik.nxgen.dghz.v5.utils
{
/// <summary>
/// String, number and file helpers. Most string methods use Java string semantics via the J#
/// runtime.
/// </summary>
public class DataTypeUtils
{
    #region Static Functions

    /// <summary>
    /// Utility method to convert  null String to blank String
    /// </summary>
    /// <returns>If the string passed is null returns "" else returns the same string.
    /// </returns>
    public static System.String convertNullString(System.String string_Renamed)
    {
        if (string_Renamed == null)
            return "";
        else
            return string_Renamed;
    }

    /// <summary>
    /// Utility method to add two doubles with high precision
    /// </summary>
    /// <returns>This function returns the sum of two doubles with a decimal place precision of 1</returns>
    public static double addBigDouble(double a, double b)
    {
        // Parses from Double.toString rather than the binary value, so 0.1 becomes exactly 0.1
        // before adding. The sum is rounded half-up to one decimal, e.g. 1.25 + 0 gives 1.3.
        BigDecimal c = new BigDecimal(java.lang.Double.toString(a));
        c = c.add(new BigDecimal(java.lang.Double.toString(b))).setScale(1, BigDecimal.ROUND_HALF_UP);
        return c.doubleValue();
    }

    /// <summary>
    /// Utility method to add two doubles with Scale defined
    /// </summary>
    /// <returns>This function returns the sum of two doubles</returns>
    public static double addBigDouble(double a, double b, int scale)
    {
        BigDecimal c = new BigDecimal(java.lang.Double.toString(a));
        // Same as the two-argument form with a caller-chosen scale; scale 5 turns 2.000005 into
        // 2.00001.
        c = c.add(new BigDecimal(java.lang.Double.toString(b))).setScale(scale, BigDecimal.ROUND_HALF_UP);
        return c.doubleValue();
    }

    /// <summary>
    /// Utility method to round a double half-up to the given number of decimal places
    /// </summary>
    public static double roundUp(double a, int scale)
    {
        BigDecimal c = new BigDecimal(java.lang.Double.toString(a));
        return c.setScale(scale, BigDecimal.ROUND_HALF_UP).doubleValue();
    }

    /// <summary>
    /// Utility method to check that a double is zero or positive
    /// </summary>
    /// <param name="fieldName">a String with the name of the field to be used in the message
    /// to be thrown if the value is negative
    /// </param>
    /// <param name="value">a double value
    /// </param>
    /// <exception cref="java.lang.RuntimeException">if the value is negative
    /// </exception>
    public static void ensureZeroOrPositive(System.String fieldName, double value)
    {
        // Zero passes; only strictly negative values throw. NaN also passes, since NaN < 0 is
        // false.
        if (value < 0.0)
            throw new java.lang.RuntimeException("The value of " + fieldName + ": " + java.lang.Double.toString(value) + " is negative");
    }

    /// <summary>
    /// Utility method to check that a String is not blank or null
    /// </summary>
    /// <param name="fieldName">a String with the name of the field to be used in the message
    /// to be thrown if the value is blank.
    /// </param>
    /// <param name="value">a value of String type
    /// 
    /// </param>
    /// <exception cref="java.lang.RuntimeException">if the value is blank.
    /// 
    /// </exception>
    /// <seealso cref="#ensureNotNull(java.lang.String, java.lang.Object)">
    /// </seealso>
    public static void ensureNotBlank(System.String fieldName, System.String value)
    {
        // Whitespace-only strings pass; only null or "" throw.
        if (value == null || com.ms.vjsharp.lang.StringImpl.equals("", value))
            throw new java.lang.RuntimeException(fieldName + " is blank");
    }

    /// <summary>
    /// Utility method to check that a value is not null
    /// </summary>
    /// <param name="fieldName">a String with the name of the field to be used in the message
    /// to be thrown if the value is null.
    /// </param>
    /// <param name="value">
    /// </param>
    /// <exception cref="java.lang.RuntimeException">if the value is null.
    /// 
    /// </exception>
    /// <seealso cref="#ensureNotBlank(java.lang.String, java.lang.String)">
    /// </seealso>
    public static void ensureNotNull(System.String fieldName, System.Object value)
    {
        if (value == null)
            throw new java.lang.RuntimeException(fieldName + " is null");
    }

    /// <summary>  Utility method to check whether a string is Null or Empty
    /// 
    /// </summary>
    /// <param name="obj">
    /// </param>
    /// <returns>true if the string is Null or Empty
    /// 
    /// </returns>
    public static bool isStrNullOrEmpty(System.String obj)
    {

        if (obj == null)
            return true;
        // Unlike isStrEmpty, blank strings of only whitespace count as empty here.
        if (com.ms.vjsharp.lang.StringImpl.length(com.ms.vjsharp.lang.StringImpl.trim(obj)) == 0)
            return true;
        return false;
    }

    /// <summary>  Utility method to check whether a string contains a parameter then return true else return false
    /// 
    /// </summary>
    /// <param name="obj">
    /// </param>
    /// <returns>boolean
    /// 
    /// </returns>
    /// <since>  1.0 
    /// </since>
    public static bool contains(System.String obj, System.String param)
    {
        if (obj == null)
            return false;
        // The needle is trimmed but the searched string is not, so "SEE " finds "SEE". A null
        // param throws.
        param = com.ms.vjsharp.lang.StringImpl.trim(param);
        // Equivalent to indexOf >= 0; an empty param after trimming always matches.
        if (com.ms.vjsharp.lang.StringImpl.indexOf(obj, param) == 0 || com.ms.vjsharp.lang.StringImpl.indexOf(obj, param) > 0)
            return true;
        return false;
    }

    /// <summary>	 
    /// * Returns true if any element in the stringArray is equal to param
    /// </summary>
    /// <since> 1.6
    /// </since>
    public static bool arrayContains(System.String[] stringArray, System.String param)
    {
        if (isNull(stringArray))
            return false;
        int len = stringArray.Length;
        for (int i = 0; i < len; i++)
        {
            // Null and blank entries are skipped, so a blank param never matches. The match
            // ignores case, unlike isStringInArray.
            if (isStrNullOrEmpty(stringArray[i]))
                continue;
            if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(stringArray[i], param))
                return true;
        }
        return false;
    }

    /// <summary>  Utility method to check for empty string
    /// 
    /// </summary>
    /// <param name="obj">
    /// </param>
    /// <returns>true if the object is empty
    /// 
    /// </returns>
    public static bool isStrEmpty(System.String obj)
    {
        // A null argument is not guarded here.
        return ((com.ms.vjsharp.lang.StringImpl.length(obj) == 0)?true:false);
    }

    /// <summary>  Utility method to check for empty array
    /// 
    /// </summary>
    /// <param name="obj">
    /// </param>
    /// <returns>true if the object is empty
    /// 
    /// </returns>
    public static bool isObjArrayZero(System.Object[] obj)
    {
        // A null array throws rather than returning true.
        return ((obj.Length == 0)?true:false);
    }

    /// <summary>  Utility method to check whether an object is Null
    /// 
    /// </summary>
    /// <param name="obj">
    /// </param>
    /// <returns>true if the object is Null
    /// 
    /// </returns>
    public static bool isNull(System.Object obj)
    {
        return ((obj == null)?true:false);
    }

    /// <summary>  Utility method to strip the leading and trailing spaces for a string
    /// 
    /// </summary>
    /// <param name="obj">
    /// </param>
    /// <returns>trimmed string
    /// 
    /// </returns>
    public static System.String trimSpaces(System.String obj)
    {
        return com.ms.vjsharp.lang.StringImpl.trim(obj);
    }

    /// <summary>  Utility method to check whether the character provided is a digit
    /// 
    /// </summary>
    /// <param name="c">
    /// </param>
    /// <returns>true if the character is a digit
    /// 
    /// </returns>
    public static bool isDigit(char c)
    {
        if ((c >= '0') && (c <= '9'))
            return true;
        else
            return false;
    }

    /// <summary>
    /// Checks to see if a String is contained within an array of
    /// Strings.
    /// Precondition
    /// inputs must both be Strings
    /// Postcondition
    /// returns a boolean
    /// 
    /// NOTE: this method assumes case-sensitive Strings
    /// </summary>
    public static bool isStringInArray(System.String string_Renamed, System.String[] array)
    {
        if (string_Renamed == null)
            return false;
        if (array == null)
            return false;

        // Matching is case-sensitive and stops at the first equal entry; null entries never match.
        for (int i = 0; i < array.Length; i++)
            if (com.ms.vjsharp.lang.StringImpl.equals(string_Renamed, array[i]))
                return true;
        return false;
    }


    /// <summary>
    /// Checks to see if a single character is present within the specified string
    /// Precondition
    /// inputs must be 1 character and 1 String, respectively
    /// Postcondition
    /// returns a boolean
    /// 
    /// </summary>
    public static bool isCharInString(char c, System.String tempString)
    {
        if (tempString == null)
            return false;

        for (int i = 0; i < com.ms.vjsharp.lang.StringImpl.length(tempString); i++)
            if (c == com.ms.vjsharp.lang.StringImpl.charAt(tempString, i))
                return true;
        return false;
    }


    /// <summary>
    /// Checks to see if a file exists.
    /// Precondition
    /// File name is passed in.
    /// Postcondition
    /// returns a boolean
    /// 
    /// </summary>
    public static bool doesFileExist(System.String file)
    {
        java.io.File f = new java.io.File(file);
        return f.exists();
    }


    /// <summary>
    /// Checks to see if a file can be readable via a filereader or some
    /// other class that deals directly with java.io.File object.  The
    /// property of readability is altered when you do security things to
    /// the underlying file system.
    /// 
    /// Precondition:
    /// A reference to a real file must be passed in.  This method does
    /// not check to see if the file exists, thus a call to
    /// doesFileExist() is required first.
    /// 
    /// Postcondition:
    /// returns false if the file exists, but cannot be read
    /// </summary>
    public static bool canFileBeRead(System.String file)
    {
        java.io.File f = new java.io.File(file);
        // A zero-length file counts as unreadable. A missing file has length 0, so it returns
        // false too.
        if (f.length() == 0 || !f.canRead())
            return false;
        else
            return true;
    }

    /// <summary>
    /// Precondition - String
    /// Postcondition - String
    /// description - Removes all the specified characters from the supplied String
    /// </summary>
    public static System.String removeCharsWithin(System.String inString, System.String ch)
    {

        System.String outString = com.ms.vjsharp.lang.StringImpl.createString();

        int length = com.ms.vjsharp.lang.StringImpl.length(inString);

        for (int i = 0; i < length; i++)
        {
            // Compares one character at a time, ignoring case, so ch is expected to be a single
            // character. A longer ch never matches.
            if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.substring(inString, i, i + 1), ch))
                continue;
            // Also drops a trailing comma, e.g. "A-B," with "-" gives "AB".
            if (i == length - 1 && com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.substring(inString, i, i + 1), ","))
                continue;
            outString = outString + (com.ms.vjsharp.lang.StringImpl.substring(inString, i, i + 1));
        }
        return outString;
    }


    /// <summary>
    /// Precondition - String
    /// Postcondition - String
    /// description - Removes all the numbers from the supplied String
    /// </summary>
    public static System.String removeNumbersWithin(System.String inString)
    {
        System.String outString = "";
        char[] c = com.ms.vjsharp.lang.StringImpl.toCharArray(inString);
        for (int i = 0; i < c.Length; i++)
            if (!(c[i] >= '0' && c[i] <= '9'))
                outString = outString + c[i];
        return outString;
    }

    /// <summary>
    /// Precondition - String
    /// Postcondition - String
    /// description - Gets all the numbers from the supplied String
    /// </summary>
    public static System.String getNumbersWithin(System.String inString)
    {
        System.String outString = "";
        char[] c = com.ms.vjsharp.lang.StringImpl.toCharArray(inString);
        for (int i = 0; i < c.Length; i++)
            if ((c[i] >= '0' && c[i] <= '9'))
                outString = outString + c[i];
        return outString;
    }

    /// <summary>
    /// Precondition - none
    /// Postcondition - String
    /// description - Returns the current date and time formatted as yyyyMMddHHmmss
    /// </summary>
    public static System.String convertToJulianDate()
    {
        // The name says Julian, but the result is the local timestamp with a 24-hour clock, e.g.
        // "20240131235959"-style text.
        java.util.Calendar cal = java.util.Calendar.getInstance();
        java.text.DateFormat df = new java.text.SimpleDateFormat("yyyyMMddHHmmss");
        System.String geotime = df.format(cal.getTime());
        return geotime;
    }

    /// <summary>
    /// This squeeze(String string) method returns a new string, squeezing out all
    /// whitespaces.
    /// </summary>
    /// <param name="string">
    /// </param>
    /// <returns>A String.
    /// </returns>
    /// <since> Revision 1.0
    /// </since>
    public static System.String squeeze(System.String string_Renamed)
    {
        if (string_Renamed == null)
            return null;

        StringBuilder builder = new StringBuilder();
        for (int i = 0; i < com.ms.vjsharp.lang.StringImpl.length(string_Renamed); i++)
        {
            char c = com.ms.vjsharp.lang.StringImpl.charAt(string_Renamed, i);
            // isSpaceChar covers Unicode space separators but not tab or newline, so those remain.
            if (!java.lang.Character.isSpaceChar(c))
                builder.Append(c);
        }
        return builder.ToString();
    }

    /// <summary>
    /// Splits a line with delimiter specified and returns a string array.
    /// The delimiter is case-sensitive.
    /// </summary>
    public static System.String[] split(System.String line, System.String delimiter)
    {
        return split(line, delimiter, false);
    }

    /// <summary>
    /// Splits a line with delimiter specified and returns a string array,
    /// specified by trim, whether or not each element is trimmed of white
    /// spaces, throughout each element.
    /// The delimiter is case-sensitive.
    /// </summary>
    public static System.String[] split(System.String s, System.String delimiter, bool trim)
    {
        if (s == null)
        {
            // A null input gives a one-element array holding null, not an empty array.
            return new System.String[] { s };
        }

        if (delimiter == null)
        {
            return new System.String[] { s };
        }

        int d = com.ms.vjsharp.lang.StringImpl.length(delimiter);
        // An empty delimiter returns the whole string as a single element rather than splitting
        // per character.
        if (d < 1)
        {
            return new System.String[] { s };
        }

        java.util.List result = new java.util.ArrayList();
        int x = 0;
        int y = 0;
        int l = com.ms.vjsharp.lang.StringImpl.length(s);
        // Empty fragments are kept: "a,,b" gives ["a","","b"] and "a," gives ["a",""]. The loop
        // ends when indexOf returns -1 after the tail is added.
        while (x >= 0 && x <= l)
        {
            x = com.ms.vjsharp.lang.StringImpl.indexOf(s, delimiter, x);
            if (x >= 0)
            {
                System.String frag = com.ms.vjsharp.lang.StringImpl.substring(s, y, x);
                if (trim)
                    frag = com.ms.vjsharp.lang.StringImpl.trim(frag);

                result.add(frag);
                y = x + d;
                x += d;
            }
            else
            {
                System.String frag = com.ms.vjsharp.lang.StringImpl.substring(s, y, l);
                if (trim)
                    frag = com.ms.vjsharp.lang.StringImpl.trim(frag);

                result.add(frag);
            }
        }
        int len = result.size();
        return (System.String[]) result.toArray(new System.String[len]);
    }
    #endregion
} //End of DataTypeUtils
}
