using System;
using System.Text;

using com.priravik.rate.service.@internal;
namespace com.priravik.rate.service.@internal
{
	
	/// <summary>
	/// Base class of the internal wrapper objects; provides helpers that
	/// convert to and from implied decimal numbers.
	/// </summary>
	public class Wrapper : System.Object, java.io.Serializable
	{
		private const long serialVersionUID = 1;
		public static java.text.DecimalFormatSymbols symbols;
		
		/// <summary> Converts from a float to an implied decimal number.  The number
		/// passed in should be scaled by two decimal places before calling this
		/// routine.  For example, if you need the implied decimal number
		/// associated with 10.45 you would actually call toImp(1045.0f).
		/// </summary>
		/// <param name="f">a float from a Java call
		/// </param>
		/// <returns> an 100 times the value
		/// </returns>
		public static long toImp(System.Single f)
		{
			// Get the rid of extra decimalplaces using the magical DecimalFormat class
			System.String s = new java.text.DecimalFormat("0.#####", symbols).format((double) f);
			int loc = s.IndexOf('.');
			if (loc == - 1)
				// there is no decimal -- whole number
				return System.Int64.Parse(s) * 100;
			// Padding with "00" makes sure the two-digit substring below always exists, so "10.4"
			// becomes "10.400" and gives 1040.
			s = new System.Text.StringBuilder(s).Append("00").ToString(); // make sure there are at least two numbers to the right of the dp
			System.String temp = new System.Text.StringBuilder(s.Substring(0, (loc) - (0))).Append(s.Substring(loc + 1, (loc + 3) - (loc + 1))).ToString(); // chop to two decimal places
			return System.Int64.Parse(temp);
		}
		
		/// <summary> Converts from a double to an implied decimal number.  The number
		/// passed in should be scaled by two decimal places before calling this
		/// routine.  For example, if you need the implied decimal number
		/// associated with 10.45 you would actually call toImp(1045.0).
		/// </summary>
		/// <param name="f">a double from a Java call
		/// </param>
		/// <returns> an 100 times the value
		/// </returns>
		public static long toImp(System.Double f)
		{
			System.String s = new java.text.DecimalFormat("0.#####", symbols).format(f);
			int loc = s.IndexOf('.');
			if (loc == - 1)
				// there is no decimal -- whole number
				return System.Int64.Parse(s) * 100;
			s = new System.Text.StringBuilder(s).Append("00").ToString(); // make sure there are at least two numbers to the right of the dp
			System.String temp = new System.Text.StringBuilder(s.Substring(0, (loc) - (0))).Append(s.Substring(loc + 1, (loc + 3) - (loc + 1))).ToString(); // chop to two decimal places
			return System.Int64.Parse(temp);
		}
		
		/// <summary> Converts from an implied decimal number to a double value.
		/// For example, if the implied decimal number is 1045, this would
		/// return to you the double 10.45.
		/// </summary>
		/// <param name="n">the implied decimal number from a call to Java
		/// </param>
		/// <returns> a double which corresponds to /100.0
		/// </returns>
		public static System.Double impToDouble(long n)
		{
			// Zero returns at once.
			if (n == System.Int64.Parse("0"))
				return System.Double.Parse("0");
			bool isNeg = false;
			if (n < 0)
			{
				isNeg = true;
				// Works on the magnitude and puts the sign back after formatting.
				n = ((long) 0) - n;
			}
			// The "00" prefix gives at least three digits, so 5 becomes "005" and then "0.05", and
			// 45 becomes "0.45".
			System.String s = new StringBuilder("00").Append(System.Convert.ToString(n)).ToString();
			int loc = s.Length;
			System.String S = new StringBuilder(s.Substring(0, (loc - 2) - (0))).Append(".").Append(s.Substring(loc-2)).ToString();
			if (isNeg)
				S = new System.Text.StringBuilder("-").Append(S).ToString();
			// Parsing with the invariant culture means the "." inserted above is read as the
			// decimal point whatever the current culture is.
			return System.Double.Parse(S, System.Globalization.CultureInfo.InvariantCulture);
		}
		
		public static System.Single impToFloat(long n)
		{
			if (n == System.Int64.Parse("0"))
				return System.Single.Parse("0");
			bool isNeg = n < 0;
			System.String s = new StringBuilder("00").Append(System.Convert.ToString(isNeg ? ((long) 0) - n : n)).ToString();
			int loc = s.Length;
			System.String S = new StringBuilder(s.Substring(0, (loc - 2) - (0))).Append(".").Append(s.Substring(loc-2)).ToString();
			if (isNeg)
				S = new System.Text.StringBuilder("-").Append(S).ToString();
			return System.Single.Parse(S, System.Globalization.CultureInfo.InvariantCulture);
		}
		
		/// <summary> Converts a String which could potentially be null, into a
		/// String which will be non-null.  If the String passed in is null,
		/// then the output String will be "".
		/// </summary>
		/// <param name="x">a String which may be null
		/// </param>
		/// <returns> x if not null, "" if it is.
		/// </returns>
		public static System.String safeStringCopy(System.String x)
		{
			if (null == x)
				return "";
			// The result is never null: a null input gives "".
			return System.String.Copy(x);
		}
		public Wrapper()
		{
		}
	}
}
