/*
 * Static string calls for converted code, passed on to the Java string implementation so results
 * follow Java rather than .NET; only NewString is done in .NET.
 */
using com.ms.vjsharp.lang;

/// <summary>
/// String calls of the converted Java code, with Java's meaning (substring takes an end index,
/// trim strips control characters and blanks).
/// </summary>
public class StringHelper
{
	public static string NewString(string s)
	{
		// Builds a separate string from a copy of the characters, as Java's new String(s) does;
		// null stays null instead of throwing.
		return s == null ? null : new string(s.ToCharArray());
	}

	public static string Trim(string s)
	{
		return StringImpl.trim(s);
	}

	public static int length(string s)
	{
		return StringImpl.length(s);
	}

	public static string substring(string s, int begin, int end)
	{
		return StringImpl.substring(s, begin, end);
	}

	public static string toUpperCase(string s)
	{
		return StringImpl.toUpperCase(s);
	}

	public static bool startsWith(string s, string prefix)
	{
		return StringImpl.startsWith(s, prefix);
	}

	public static bool endsWith(string s, string suffix)
	{
		return StringImpl.endsWith(s, suffix);
	}

	public static bool equals(string s, object o)
	{
		return StringImpl.equals(s, o);
	}

	public static bool equalsIgnoreCase(string s, string other)
	{
		return StringImpl.equalsIgnoreCase(s, other);
	}

	public static int indexOf(string s, string str)
	{
		return StringImpl.indexOf(s, str);
	}

	/// <summary>
	/// Same call as indexOf under a .NET-style name, so callers using either spelling get the same
	/// result.
	/// </summary>
	public static int IndexOf(string s, string str)
	{
		return StringImpl.indexOf(s, str);
	}
}
