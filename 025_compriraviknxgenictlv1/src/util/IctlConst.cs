/*
 * Static constants and helpers for the ictl component: identifiers, log level names, error codes
 * and messages. The utilities rank notification severities, read a manifest file, split strings,
 * strip package names and build ToString text. Every method is static and keeps no state between
 * calls, and the private constructor keeps the class from being instantiated from outside. split,
 * getHighestSeverity and getUnqualifiedName all route blank-string handling through testEmpty.
 */
using com.ms.vjsharp.lang;
using com.priravik.nxgen.ictl.v1.util;
using System.IO;
using System.Collections;
namespace com.priravik.nxgen.ictl.v1.util
{
	using java.io;
	using java.util;
	using java.lang;

	using com.priravik.nxgen.ictl.v1.ientities;
	using com.priravik.nxgen.common.util;

	public sealed class IctlConst

	{
		public const string APPLICATIONID_ICTL = "ictl";
		public const string SERVICEIDTYPE_ICTL = "ictl";
		public const string ENTRY = "Entering";
		public const string EXIT = "Exiting";
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public const string DBG = "dbg";
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public const string NFO = "nfo";
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public const string TRACE = "trc";
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public const string EMPTY = "";
		/// <summary>
		/// A single space, one of the three characters Cryptobet appends to its alphabet.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public const string WILDCARD = " ";
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public const string NOTXID = "NOTXID";
		/// <summary>
		/// Concatenated at compile time, giving ictldbg.
		/// </summary>
		public const string ICTL_DBG_LEV = APPLICATIONID_ICTL + DBG;
		public const string VERSION_DELIMITER = ".";
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public const char INITIATIVE_DELIMITER = '.';
		public const string FATAL = "FATAL";
		public const string ERROR = "ERROR";
		public const string WARN = "WARN";
		public const string INFO = "INFO";
		public const string DEBUG = "DEBUG";
		public const string EC_SUCCESS = "0000";
		public const string EC_DECODE_FAILED = "001";
		public const string EC_BROKEN_MANIFEST = "002";
		public const string EC_NULL_REQUEST = "101";
		public const string EC_REQD_FIELD_NULL_OR_INVALID = "102";
		public const string EC_CLIENT_DATA_MISMATCH = "103";
		public const string EC_ILLEGAL_VALUE = "104";
		public const string EC_DEFAULT_STATUS_SET = "201";
		public const string EC_RULE_REJECT = "202";
		public const string EC_DEFAULT_STATUS_RETURNED = "301";
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public const string MSG_NULL_REQUEST = "Null request object ";
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public const string MSG_REQD_FIELD_MISSING_OR_INVALID = "Null request object ";
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public const string MSG_DECODE_FAILED = "Manifest decode failed ";
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public const string MSG_DEFAULT_STATUS_RETURNED = "Default status returned ";
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public const string MSG_BROKEN_MANIFEST = "The manifest is broken ";
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public const string MSG_CLIENT_DATA_MISMATCH = "Request client data does not match manifest client data ";
		[com.ms.vjsharp.cor.JavaFlags(24)]
		public const string MSG_SUCCESS = "Initiative status request completed successfully ";

		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static string getHighestSeverity(Notification[] notifications)
		{
			int highest = 0;
			int result = 0;
			if (notifications == null)
			{
				// A null array yields the entry at index 0, the same result as an empty array or
				// one with no recognised severities.
				return Const.NOT_SEVERITY_LEVELS[result];
			}
			for (int i = 0; i < notifications.Length; i++)
			{
				string severity = notifications[i].getSeverity();
				if (testEmpty(severity))
				{
					highest = 0;
				}
				else
				{
					// Leading and trailing blanks are trimmed before the first letter is taken, so
					// both ' warn' and 'Warning' are ranked by W.
					string nts = StringImpl.trim(severity);
					char first = Character.toUpperCase(StringImpl.charAt(nts, 0));
					highest = StringImpl.indexOf(Const.severityFirstLetters, (int)first);
					// Letters not found, or found past position 4, count as 0, which keeps the
					// final index within 0..4.
					if (highest < 0 || highest > 4)
					{
						highest = 0;
					}
				}
				if (highest > result)
				{
					result = highest;
				}
			}
			return Const.NOT_SEVERITY_LEVELS[result];
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public static InitiativeManifest getInitiativeManifest(string filename)
		{
			Args.checkForContent(filename, "filename", "IctlConst.getInitiativeManifest");
			ArrayList lines = new ArrayList();
			File file = new File(filename);
			BufferedReader br = new BufferedReader(new FileReader(file));
			string foo = br.readLine();

			while (foo != null)
			{
				lines.add(foo);
				foo = br.readLine();
			}
			br.close();
			InitiativeManifest result = new InitiativeManifest();
			result.setContent((string[])lines.toArray(new string[lines.size()]));
			return result;
		}

		/// <summary>
		/// Appends the separator, the name and the element count, then each element with its index.
		/// For separator ", ", name rules and elements a and b this gives , rules(2)[(0):a, (1):b];
		/// an empty array gives , rules(0)[] and null gives , rules():null.
		/// </summary>
		public static void appendArray(StringBuffer sb, string separator, string name, object[] argument)
		{
			if (argument == null)
			{
				sb.append(separator).append(name).append("():null");
				return;
			}
			int l = argument.Length;
			sb.append(separator).append(name).append('(').append(l).append( ")[");
			// mySeparator starts empty so that nothing precedes the first element.
			string mySeparator = "";
			for (int i = 0; i < l; i++)
			{
				sb.append(mySeparator).append('(').append(i).append( "):").append(argument[i]);
				mySeparator = ", ";
			}
			sb.append(']');
		}

		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static object[] toObjectArray(int[] argument)
		{
			Integer[] result;
			result = new Integer[argument.Length];
			for (int i = 0; i < argument.Length; i++)
			{
				result[i] = new Integer(argument[i]);
			}
			return result;
		}

		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static string[] split(string str, string delim)
		{
			if (str == null)
			{
				string[] empty = new string[0];
				return empty;
			}
			string myDelim = testEmpty(delim)?" ":delim;
			StringTokenizer tokenizer = new StringTokenizer(str, myDelim);
			// The tokens are counted first so that the result array has exactly their size.
			int rcount = tokenizer.countTokens();
			string[] result;
			result = new string[rcount];
			int count = 0;
			while (tokenizer.hasMoreTokens())
			{
				result[count++] = tokenizer.nextToken();
			}
			return result;
		}

		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static string valuesCharToString(RuleType[] values)
		{
			StringBuffer sb = new StringBuffer();
			for (int i = 0; i < values.Length; i++)
			{
				sb.append(values[i].getType());
			}
			return sb.ToString();
		}

		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static bool testEmpty(string s)
		{
			if ((s == null) || (StringImpl.length(StringImpl.trim(s)) == 0))
			{
				return true;
			}
			return false;
		}

		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static string getUnqualifiedName(Class c)
		{
			string result = null;
			if (c!= null)
			{
				result = getUnqualifiedName(c.getName());
			}
			return (result == null)?"":result;
		}

		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static string getUnqualifiedName(string name)
		{
			string result = null;
			if (!testEmpty(name))
			{
				int lastDot = StringImpl.lastIndexOf(name, '.');
				if (lastDot >= 0)
				{
					result = StringImpl.substring(name, lastDot + 1);
				}
				else
				{
					result = name;
				}
			}
			return (result == null)?"":result;
		}

		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static bool checkTraceMode(TransactionDetail td)
		{
			bool retval = false;
			if (td != null && td.getTracing())
			{
				retval = true;
			}
			return retval;
		}

		private IctlConst()
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)][com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString((object)this);
		}
	}
}
