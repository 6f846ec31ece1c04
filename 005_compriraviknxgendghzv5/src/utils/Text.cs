/*
 * Stateless string helpers: splitting on one character, stripping leading zeros, indentation,
 * capitalising, lenient number and flag parsing, character-class tests, and turning a
 * three-character code or an int into a five-character string. parseInt relies on isNumber to
 * screen its input before calling Integer.parseInt.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.priravik.nxgen.dghz.v5.utils
{
	public class Text
	{
		private static java.lang.Class[] simpleTypes;
		
		public static string[] split(string inputString, char splitchar)
		{
			return split(inputString, splitchar, false);
		}
		
		public static string[] split(string inputString, char splitchar, bool dropBlank)
		{
			
			java.lang.StringBuffer aChunk = new java.lang.StringBuffer();
			java.util.ArrayList chunks = new java.util.ArrayList();
			int length = 0;
			char[] c = StringImpl.toCharArray(inputString);
			
			int last = c.Length;
			
			// The loop runs one step past the end so the final chunk is flushed at i == last.
			// Without dropBlank, "a..b" split on '.' gives [a, "", b] and "" gives [""]; with
			// dropBlank they give [a, b] and an empty array.
			for (int i = 0; i <= last; i++)
			{
				
				length = aChunk.length();
				if (i == last)
				{
					if ((length > 0) || (!dropBlank))
					{
						chunks.add(aChunk.ToString());
					}
				}
				else
				{
					if (c[i] == splitchar)
					{
						if ((length > 0) || (!dropBlank))
						{
							chunks.add(aChunk.ToString());
						}
						aChunk.setLength(0);
						
						
					}
					else
					{
						aChunk.append(c[i]);
					}
				}
			}
			return (string[]) (System.Object[]) chunks.toArray(new string[0]);
		}
		
		public static string removeLeadingZeroes(string s)
		{
			int i = 0;
			int strLen = StringImpl.length(s);
			char[] c = StringImpl.toCharArray(s);

			for (i = 0; i < strLen; i++)
			{
				if (c[i] != '0')
				{
					break;
				}
			}
			// Reaching this point means every character was a zero or there were none, so "000"
			// and "" both give "0", while "0042" gives "42".
			if (i >= strLen)
			{
				return "0";
			}
			else
			{
				return StringImpl.substring(s, i);
			}
		}
		
		public static string tab(int num)
		{
			string foo = "";

			for (int i = 0; i < num; i++)
			{
				// Each level adds two spaces, so tab(3) gives six, and a zero or negative count
				// gives an empty string.
				foo = foo + "  ";
			}

			return foo;
		}
		
		public static string javaCaps(string s)
		{
			// Unlike Camelize, this lowercases the rest, so "hELLO" gives "Hello"; strings shorter
			// than two characters come back as they are.
			if (StringImpl.length(s) < 2)
				return s;
			else
				return StringImpl.toUpperCase(StringImpl.substring(s, 0, 1)) + StringImpl.toLowerCase(StringImpl.substring(s, 1));
		}
		public static int parseInt(string s)
		{
			// A sign or any other non-digit gives 0, as with "-5" and "12a"; a digit string past
			// the int range still reaches Integer.parseInt, which throws NumberFormatException.
			if (isNumber(s))
				return java.lang.Integer.parseInt(s);
			else
				return 0;
		}
		
		public static bool parseBoolean(string s)
		{
			if (s != null && StringImpl.length(s) > 0)
			{
				// Only the first character counts, in either case: "yes", "True" and "t" are true,
				// while null, empty and everything else are false.
				if (StringImpl.charAt(StringImpl.toUpperCase(s), 0) == 'Y')
					return true;
				if (StringImpl.charAt(StringImpl.toUpperCase(s), 0) == 'T')
					return true;
			}
			return false;
		}
		public static bool isNumber(string str)
		{
			if (str == null || StringImpl.length(str) == 0)
			{
				return false;
			}
			char[] chars = StringImpl.toCharArray(str);
			int size = chars.Length;
			bool hasDigit = false;
			for (int i = 0; i < size || (!hasDigit); i++)
			{
				if (chars[i] >= '0' && chars[i] <= '9')
				{
					hasDigit = true;
				}
				else
				{
					return false;
				}
			}
			return hasDigit;
		}
		public static char getFirstChar(string s)
		{
			if (s != null && StringImpl.length(s) > 0)
				return StringImpl.charAt(s, 0);
			else
				return '\0';
		}
		
		public static bool isNumeric(int c)
		{
			if (c< '0' || c > '9')
				return false;
			else
				return true;
		}
		
		public static bool isAllNumeric(string s)
		{
			// An empty string has nothing to reject and returns true, unlike isNumber.
			foreach (char aChar in StringImpl.toCharArray(s))
			{
				if ((aChar < '0') || (aChar > '9'))
					return false;
			}
			return true;
		}
		
		public static bool isAllCharacter(string s)
		{
			if (s == null)
				return false;
			
			foreach (char aChar in StringImpl.toCharArray(s))
			{
				if (!java.lang.Character.isLetter(aChar))
					return false;
			}
			return true;
		}
		
		
		public static string convertZip(string zip)
		{
			if (StringImpl.length(zip) != 3)
				return "";
			
			// compareTo of two single letters gives their distance, so A maps to 1 and L to 12,
			// and values under ten get a leading zero. For example "C5B" becomes "03" + "5" + "02"
			// = "03502".
			string singleChar = StringImpl.valueOf(StringImpl.compareTo(StringImpl.substring(zip, 0, 1), "A") + 1);
			string atom = singleChar;
			
			if (StringImpl.length(atom) != 2)
				singleChar = "0" + atom;
			singleChar += StringImpl.substring(zip, 1, 2);
			
			atom = StringImpl.valueOf(StringImpl.compareTo(StringImpl.substring(zip, 2, 3), "A") + 1);
			if (StringImpl.length(atom) != 2)
				singleChar = singleChar + "0" + atom;
			else
				singleChar = singleChar + atom;
			
			return singleChar;
		}
		
		/// <summary>
		/// Pads the number with zeros and takes its last five characters, the five-digit form the
		/// three-character overload also gives. For example 123 gives "00123".
		/// </summary>
		public static string convertZip(int zip)
		{
			string zipStr;
			zipStr = "00000" + java.lang.Integer.toString(zip);
			// A number with more than five digits keeps only its last five, so 1234567 gives
			// "34567".
			return StringImpl.substring(zipStr, StringImpl.length(zipStr) - 5, StringImpl.length(zipStr));
		}
		
		public static int findInArray(string[] array, string key)
		{
			for (int i = 0; i < array.Length; i++)
			{
				if (StringImpl.equals(array[i], key))
					return i;
			}
			return - 1;
		}
		
		public static string Camelize(string s)
		{
			// s must be non-empty, since substring(0, 1) of an empty string throws.
			return StringImpl.toUpperCase(StringImpl.substring(s, 0, 1)) + StringImpl.substring(s, 1);
		}
		private static bool isSimple(java.lang.Class c)
		{
			for (int i = 0; i < simpleTypes.Length; i++)
			{
				if (c.Equals(simpleTypes[i]))
					return true;
			}
			return false;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
