// Stands in for the Visual J# runtime library (vjslib): the com.ms.vjsharp.* helpers and attributes that J# code calls.
using System;
using System.Reflection;

namespace com.ms.vjsharp.cor
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JavaFlagsAttribute : Attribute { public JavaFlagsAttribute(int flags) { } }

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JavaThrownExceptionsAttribute : Attribute { public JavaThrownExceptionsAttribute(string list) { } }

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JavaInterfacesAttribute : Attribute { public JavaInterfacesAttribute(string list) { } }

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class InnerAttributeAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JavaAssemblyAttribute : Attribute { public JavaAssemblyAttribute(string source) { } }
}

namespace com.ms.vjsharp
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JavaFlagsAttribute : Attribute { public JavaFlagsAttribute(int flags) { } }
}

// Namespaces the J# code names only in using lines.
namespace com.ms.vjsharp.javautil { internal static class Placeholder { } }
namespace com.ms.vjsharp.io { internal static class Placeholder { } }
namespace com.ms.vjsharp.net { internal static class Placeholder { } }
namespace com.ms.vjsharp.lang.reflect { internal static class Placeholder { } }

namespace com.ms.vjsharp.lang
{
	/// <summary>java.lang.Object's methods, applied to any .NET object.</summary>
	public class ObjectImpl
	{
		protected ObjectImpl() { }

		private static readonly MethodInfo shallowCopy = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

		/// <summary>Object.clone: a field-by-field copy.</summary>
		public static object clone(object o)
		{
			// Java's Object.clone throws CloneNotSupportedException for a class that does not
			// implement Cloneable, but this stub copies any non-null object field by field.
			if (o == null) throw new java.lang.NullPointerException();
			return shallowCopy.Invoke(o, null);
		}

		/// <summary>Object.toString: class name, '@', hash code in hex.</summary>
		public static string jloToString(object o)
		{
			if (o == null) throw new java.lang.NullPointerException();
			return java.lang.Class.FromType(o.GetType()).getName() + "@" + java.lang.Integer.toHexString(o.GetHashCode());
		}

		public static java.lang.Class getClass(object o)
		{
			if (o == null) throw new java.lang.NullPointerException();
			return java.lang.Class.FromType(o.GetType());
		}
	}

	/// <summary>java.lang.String's instance methods as statics over System.String.</summary>
	public class StringImpl
	{
		protected StringImpl() { }

		private static string N(string s) { if (s == null) throw new java.lang.NullPointerException(); return s; }

		private static void Range(string s, int begin, int end)
		{
			if (begin < 0 || end > s.Length || begin > end) throw new java.lang.StringIndexOutOfBoundsException(begin < 0 ? begin : end > s.Length ? end : end - begin);
		}

		public static string createString() => "";
		public static string createString(string s) => N(s);
		public static int length(string s) => N(s).Length;

		public static char charAt(string s, int i)
		{
			if (i < 0 || i >= N(s).Length) throw new java.lang.StringIndexOutOfBoundsException(i);
			return s[i];
		}

		public static bool equals(string s, object o) => N(s).Equals(o as string, StringComparison.Ordinal);

		public static bool equalsIgnoreCase(string s, string t)
		{
			if (t == null || N(s).Length != t.Length) return false;
			for (int i = 0; i < s.Length; i++)
				if (s[i] != t[i] && char.ToUpperInvariant(s[i]) != char.ToUpperInvariant(t[i]) && char.ToLowerInvariant(s[i]) != char.ToLowerInvariant(t[i])) return false;
			return true;
		}

		public static int compareTo(string s, string t)
		{
			int n = Math.Min(N(s).Length, N(t).Length);
			for (int i = 0; i < n; i++) if (s[i] != t[i]) return s[i] - t[i];
			return s.Length - t.Length;
		}

		public static int compareToIgnoreCase(string s, string t)
		{
			int n = Math.Min(N(s).Length, N(t).Length);
			for (int i = 0; i < n; i++)
			{
				char a = char.ToLowerInvariant(char.ToUpperInvariant(s[i])), b = char.ToLowerInvariant(char.ToUpperInvariant(t[i]));
				if (a != b) return a - b;
			}
			return s.Length - t.Length;
		}

		public static int hashCode(string s)
		{
			int h = 0;
			foreach (char c in N(s)) h = unchecked(31 * h + c);
			return h;
		}

		/// <summary>Java's trim: strips every char up to ' ' at both ends.</summary>
		public static string trim(string s)
		{
			int b = 0, e = N(s).Length;
			while (b < e && s[b] <= ' ') b++;
			while (e > b && s[e - 1] <= ' ') e--;
			return b == 0 && e == s.Length ? s : s.Substring(b, e - b);
		}

		public static string substring(string s, int begin) => substring(s, begin, N(s).Length);

		/// <summary>Java's substring: from begin up to (not including) end.</summary>
		public static string substring(string s, int begin, int end)
		{
			Range(N(s), begin, end);
			return s.Substring(begin, end - begin);
		}

		public static int indexOf(string s, int ch) => indexOf(s, ch, 0);
		public static int indexOf(string s, int ch, int from) => ch > 0xFFFF ? -1 : N(s).IndexOf((char)ch, Math.Max(0, Math.Min(from, s.Length)));
		public static int indexOf(string s, string t) => indexOf(s, t, 0);
		public static int indexOf(string s, string t, int from) => N(s).IndexOf(N(t), Math.Max(0, Math.Min(from, s.Length)), StringComparison.Ordinal);
		public static int lastIndexOf(string s, int ch) => ch > 0xFFFF ? -1 : N(s).LastIndexOf((char)ch);
		public static int lastIndexOf(string s, string t)
		{
			for (int i = N(s).Length - N(t).Length; i >= 0; i--) if (string.CompareOrdinal(s, i, t, 0, t.Length) == 0) return i;
			return -1;
		}

		public static bool startsWith(string s, string t) => N(s).StartsWith(N(t), StringComparison.Ordinal);
		public static bool startsWith(string s, string t, int offset) => offset >= 0 && offset <= N(s).Length - N(t).Length && string.CompareOrdinal(s, offset, t, 0, t.Length) == 0;
		public static bool endsWith(string s, string t) => N(s).EndsWith(N(t), StringComparison.Ordinal);
		/// <summary>
		/// These casings are culture-invariant, where Java's no-argument toUpperCase and
		/// toLowerCase use the default locale. Also, "ß" stays "ß" here, while Java's toUpperCase
		/// gives "SS".
		/// </summary>
		public static string toUpperCase(string s) => N(s).ToUpperInvariant();
		public static string toLowerCase(string s) => N(s).ToLowerInvariant();
		public static string toUpperCase(string s, java.util.Locale l) => N(s).ToUpper(l.culture());
		public static string toLowerCase(string s, java.util.Locale l) => N(s).ToLower(l.culture());
		public static char[] toCharArray(string s) => N(s).ToCharArray();
		/// <summary>
		/// There are no Java range checks here. A null array or a bad offset or count raises .NET's
		/// ArgumentNullException or ArgumentOutOfRangeException instead of Java's
		/// StringIndexOutOfBoundsException.
		/// </summary>
		public static string copyValueOf(char[] data, int offset, int count) => new string(data, offset, count);
		public static string valueOf(int i) => i.ToString(System.Globalization.CultureInfo.InvariantCulture);
		public static string valueOf(char c) => c.ToString();
		public static string valueOf(bool b) => b ? "true" : "false";

		/// <summary>getBytes in the platform charset (taken as ISO-8859-1, one byte a char).</summary>
		public static sbyte[] getBytes(string s)
		{
			byte[] b = java.io.Latin1.Encoding.GetBytes(N(s));
			sbyte[] r = new sbyte[b.Length];
			Buffer.BlockCopy(b, 0, r, 0, b.Length);
			return r;
		}
	}

	public static class ThrowableWrapper
	{
		/// <summary>Hands a .NET exception on as a Java Throwable.</summary>
		public static java.lang.Throwable wrapThrowable(Exception e) => e as java.lang.Throwable ?? new java.lang.Throwable(e.Message, e);
	}

	/// <summary>Compiler-generated cast helper.</summary>
	public static class __n214b0f1c28eed475ce67c68b
	{
		public static string genCastToString(object o) => (string)o;
	}
}

namespace com.ms.vjsharp.util
{
	/// <summary>Java's narrowing conversions: truncate toward zero, NaN to 0, saturate out of range.</summary>
	public static class Utilities
	{
		public static long doubleToLong(double d)
		{
			if (double.IsNaN(d)) return 0;
			if (d >= 9223372036854775807.0) return long.MaxValue;
			if (d <= -9223372036854775808.0) return long.MinValue;
			return (long)d;
		}

		public static int doubleToInt(double d)
		{
			if (double.IsNaN(d)) return 0;
			if (d >= int.MaxValue) return int.MaxValue;
			if (d <= int.MinValue) return int.MinValue;
			return (int)d;
		}

		public static int floatToInt(float f) => doubleToInt(f);

		public static void cleanupAfterMainReturns() { global::System.Console.Out.Flush(); }
	}
}

// The com.ms names reached through "using ms = com.ms.vjsharp.lang;", which the namespace com.ms shadows.
namespace com.ms
{
	public class ObjectImpl : vjsharp.lang.ObjectImpl { private ObjectImpl() { } }
	public class StringImpl : vjsharp.lang.StringImpl { private StringImpl() { } }
}
