// Stands in for the Visual J# runtime library (vjslib): java.lang.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace java.lang
{
	public interface Runnable { void run(); }

	public interface Comparable { int compareTo(object o); }

	/// <summary>java.lang.Throwable: getMessage is null when no message was given.</summary>
	[Serializable]
	public class Throwable : global::System.Exception
	{
		private readonly string detail;

		public Throwable() : base(null) { }
		public Throwable(string message) : base(message) { detail = message; }
		public Throwable(string message, global::System.Exception cause) : base(message, cause) { detail = message; }

		public override string Message => detail;
		public virtual string getMessage() => detail;
		public virtual string getLocalizedMessage() => getMessage();
		public virtual void printStackTrace() { System.err.println(ToString() + Environment.NewLine + StackTrace); }
		public new virtual object MemberwiseClone() => base.MemberwiseClone();

		public override string ToString()
		{
			string m = getLocalizedMessage(), n = Class.FromType(GetType()).getName();
			return m != null ? n + ": " + m : n;
		}
	}

	[Serializable] public class Exception : Throwable
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
		public Exception(string message, Throwable cause) : base(message, cause) { }
	}

	[Serializable] public class RuntimeException : Exception
	{
		public RuntimeException() { }
		public RuntimeException(string message) : base(message) { }
	}

	[Serializable] public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException() { }
		public IllegalArgumentException(string message) : base(message) { }
	}

	[Serializable] public class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException(string message) : base(message) { }
		internal static NumberFormatException forInput(string s) => new NumberFormatException(s == null ? "null" : "For input string: \"" + s + "\"");
	}

	[Serializable] public class IllegalStateException : RuntimeException
	{
		public IllegalStateException() { }
		public IllegalStateException(string message) : base(message) { }
	}
	[Serializable] public class NullPointerException : RuntimeException { public NullPointerException() { } }
	[Serializable] public class NegativeArraySizeException : RuntimeException { public NegativeArraySizeException() { } }
	[Serializable] public class UnsupportedOperationException : RuntimeException { public UnsupportedOperationException() { } }
	[Serializable] public class ClassCastException : RuntimeException { public ClassCastException(string message) : base(message) { } }

	[Serializable] public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException(string message) : base(message) { }
	}

	[Serializable] public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
	{
		public StringIndexOutOfBoundsException(int index) : base("String index out of range: " + index) { }
	}

	[Serializable] public class ClassNotFoundException : Exception { public ClassNotFoundException(string message) : base(message) { } }
	[Serializable] public class NoSuchMethodException : Exception { public NoSuchMethodException(string message) : base(message) { } }
	[Serializable] public class InterruptedException : Exception { public InterruptedException(string message) : base(message) { } }

	[Serializable] public class Error : Throwable { public Error(string message) : base(message) { } }
	[Serializable] public class InternalError : Error { public InternalError(string message) : base(message) { } }

	/// <summary>Instance-call form of String.equalsIgnoreCase on a .NET string.</summary>
	public static class JavaStringExtensions
	{
		public static bool equalsIgnoreCase(this string s, string other) => com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(s, other);
	}

	/// <summary>java.lang.StringBuffer: appends as Java writes values ("null", "true", "12.0").</summary>
	public sealed class StringBuffer
	{
		private readonly StringBuilder sb;

		public StringBuffer() { sb = new StringBuilder(); }
		public StringBuffer(string s) { if (s == null) throw new NullPointerException(); sb = new StringBuilder(s); }

		public StringBuffer append(string s) { sb.Append(s ?? "null"); return this; }
		public StringBuffer append(object o) { sb.Append(o == null ? "null" : o.ToString()); return this; }
		public StringBuffer append(char c) { sb.Append(c); return this; }
		public StringBuffer append(int i) { sb.Append(i.ToString(CultureInfo.InvariantCulture)); return this; }
		public StringBuffer append(long l) { sb.Append(l.ToString(CultureInfo.InvariantCulture)); return this; }
		public StringBuffer append(bool b) { sb.Append(b ? "true" : "false"); return this; }
		public StringBuffer append(double d) { sb.Append(Double.toString(d)); return this; }
		public StringBuffer append(float f) { sb.Append(Float.toString(f)); return this; }

		public int length() => sb.Length;

		public void setLength(int n)
		{
			if (n < 0) throw new StringIndexOutOfBoundsException(n);
			if (n < sb.Length) sb.Length = n; else sb.Append('\0', n - sb.Length);
		}

		public StringBuffer replace(int start, int end, string s)
		{
			if (start < 0 || start > sb.Length || start > end) throw new StringIndexOutOfBoundsException(start);
			end = global::System.Math.Min(end, sb.Length);
			sb.Remove(start, end - start).Insert(start, s);
			return this;
		}

		public string substring(int start, int end) => com.ms.vjsharp.lang.StringImpl.substring(sb.ToString(), start, end);

		public override string ToString() => sb.ToString();
	}

	[Serializable]
	public sealed class Integer : Comparable
	{
		private readonly int value;

		public Integer(int value) { this.value = value; }
		public Integer(string s) { value = parseInt(s); }

		public int intValue() => value;
		public int compareTo(Integer other) => value < other.value ? -1 : value > other.value ? 1 : 0;
		public int compareTo(object o) => compareTo((Integer)o);
		public override bool Equals(object o) => o is Integer i && i.value == value;
		public override int GetHashCode() => value;
		public override string ToString() => toString(value);

		public static string toString(int i) => i.ToString(CultureInfo.InvariantCulture);
		public static string toHexString(int i) => ((uint)i).ToString("x", CultureInfo.InvariantCulture);
		public static Integer valueOf(string s) => new Integer(parseInt(s));

		public static int parseInt(string s)
		{
			// AllowLeadingSign also accepts a leading '+', so "+5" parses here. Java's parseInt of
			// that era throws NumberFormatException for it. Long.parseLong below behaves the same
			// way.
			if (s == null || !int.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int r))
				throw NumberFormatException.forInput(s);
			return r;
		}
	}

	[Serializable]
	public sealed class Long : Comparable
	{
		private readonly long value;

		public Long(long value) { this.value = value; }
		public Long(string s) { value = parseLong(s); }

		public long longValue() => value;
		public int compareTo(object o) => value.CompareTo(((Long)o).value);
		public override bool Equals(object o) => o is Long l && l.value == value;
		public override int GetHashCode() => (int)(value ^ (long)((ulong)value >> 32));
		public override string ToString() => toString(value);

		public static string toString(long l) => l.ToString(CultureInfo.InvariantCulture);

		public static long parseLong(string s)
		{
			if (s == null || !long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out long r))
				throw NumberFormatException.forInput(s);
			return r;
		}
	}

	[Serializable]
	public sealed class Double : Comparable
	{
		private readonly double value;

		public Double(double value) { this.value = value; }

		public double doubleValue() => value;
		public int compareTo(object o) => value.CompareTo(((Double)o).value);
		/// <summary>
		/// Different NaN bit patterns compare unequal here. Java's Double.equals goes through
		/// doubleToLongBits, which folds every NaN into one value, so Java counts any two NaNs
		/// equal.
		/// </summary>
		public override bool Equals(object o) => o is Double d && BitConverter.DoubleToInt64Bits(d.value) == BitConverter.DoubleToInt64Bits(value);
		public override int GetHashCode() { long b = BitConverter.DoubleToInt64Bits(value); return (int)(b ^ (long)((ulong)b >> 32)); }
		public override string ToString() => toString(value);

		/// <summary>Java's double text: shortest digits that read back, "12.0", E notation outside [1e-3, 1e7).</summary>
		public static string toString(double d) => JavaNumber(d, 17);

		internal static string JavaNumber(double d, int maxDigits)
		{
			if (double.IsNaN(d)) return "NaN";
			if (double.IsInfinity(d)) return d > 0 ? "Infinity" : "-Infinity";
			if (d == 0) return 1 / d < 0 ? "-0.0" : "0.0";
			string r = null;
			for (int p = maxDigits - 2; p <= maxDigits; p++)
			{
				r = d.ToString("E" + (p - 1), CultureInfo.InvariantCulture);
				double back = double.Parse(r, CultureInfo.InvariantCulture);
				if (maxDigits > 9 ? back == d : (float)back == (float)d) break;
			}
			int e = r.IndexOf('E');
			int exp = int.Parse(r.Substring(e + 1), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
			string digits = r.Substring(0, e).Replace("-", "").Replace(".", "").TrimEnd('0');
			if (digits.Length == 0) digits = "0";
			StringBuilder sb = new StringBuilder();
			if (d < 0) sb.Append('-');
			double a = global::System.Math.Abs(d);
			if (a >= 1e-3 && a < 1e7)
			{
				if (exp >= 0)
				{
					int n = exp + 1;
					sb.Append(digits.Length > n ? digits.Substring(0, n) : digits.PadRight(n, '0')).Append('.').Append(digits.Length > n ? digits.Substring(n) : "0");
				}
				else sb.Append("0.").Append('0', -exp - 1).Append(digits);
			}
			else sb.Append(digits[0]).Append('.').Append(digits.Length > 1 ? digits.Substring(1) : "0").Append('E').Append(exp);
			return sb.ToString();
		}
	}

	[Serializable]
	public sealed class Float : Comparable
	{
		private readonly float value;

		public Float(float value) { this.value = value; }
		public Float(double value) { this.value = (float)value; }

		public int compareTo(object o) => value.CompareTo(((Float)o).value);
		/// <summary>
		/// Unlike Java, where Float.equals compares floatToIntBits and so treats 0.0f and -0.0f as
		/// unequal, this stub uses .NET's float.Equals, which counts them equal.
		/// </summary>
		public override bool Equals(object o) => o is Float f && f.value.Equals(value);
		public override int GetHashCode() => BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
		public override string ToString() => toString(value);

		public static string toString(float f) => Double.JavaNumber(f, 9);
	}

	[Serializable]
	public sealed class Boolean
	{
		public static readonly Boolean TRUE = new Boolean(true);
		public static readonly Boolean FALSE = new Boolean(false);

		private readonly bool value;

		public Boolean(bool value) { this.value = value; }

		public bool booleanValue() => value;
		public override bool Equals(object o) => o is Boolean b && b.value == value;
		public override int GetHashCode() => value ? 1231 : 1237;
		public override string ToString() => value ? "true" : "false";
	}

	public static class Character
	{
		public static char toUpperCase(char c) => char.ToUpperInvariant(c);
		public static bool isDigit(char c) => char.IsDigit(c);
		public static bool isLetter(char c) => char.IsLetter(c);
		public static bool isSpaceChar(char c) => char.GetUnicodeCategory(c) is UnicodeCategory.SpaceSeparator or UnicodeCategory.LineSeparator or UnicodeCategory.ParagraphSeparator;

		/// <summary>Digit value, letters a-z counting 10-35; -1 when neither.</summary>
		public static int getNumericValue(char c)
		{
			if (char.IsDigit(c)) return (int)char.GetNumericValue(c);
			char l = char.ToLowerInvariant(c);
			if (l >= 'a' && l <= 'z') return l - 'a' + 10;
			double v = char.GetNumericValue(c);
			return v < 0 ? -1 : v == global::System.Math.Floor(v) ? (int)v : -2;
		}
	}

	public static class Math
	{
		/// <summary>Java's round: half up, floor(x + 0.5), NaN to 0, saturating.</summary>
		public static long round(double a) => com.ms.vjsharp.util.Utilities.doubleToLong(global::System.Math.Floor(a + 0.5d));
		public static double pow(double a, double b) => global::System.Math.Pow(a, b);
		public static int abs(int a) => a < 0 ? -a : a;
		public static int min(int a, int b) => a < b ? a : b;
	}

	public static class System
	{
		public static readonly java.io.PrintStream @out = new java.io.PrintStream(Console.OpenStandardOutput());
		public static readonly java.io.PrintStream err = new java.io.PrintStream(Console.OpenStandardError());

		private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		public static long currentTimeMillis() => (long)(DateTime.UtcNow - epoch).TotalMilliseconds;

		/// <summary>Copies as Java does, also when source and destination overlap.</summary>
		public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
		{
			if (src == null || dest == null) throw new NullPointerException();
			Array s = (Array)src, d = (Array)dest;
			if (srcPos < 0 || destPos < 0 || length < 0 || srcPos + length > s.Length || destPos + length > d.Length)
				throw new IndexOutOfBoundsException("arraycopy: last source index " + (srcPos + length) + " out of bounds");
			Array.Copy(s, srcPos, d, destPos, length);
		}
	}

	public class Thread : Runnable
	{
		private static int count;
		[ThreadStatic] private static Thread current;

		private readonly Runnable target;
		private global::System.Threading.Thread thread;
		private readonly string name;

		public Thread(Runnable target) { this.target = target; name = "Thread-" + global::System.Threading.Interlocked.Increment(ref count); }

		private Thread(global::System.Threading.Thread t) { thread = t; name = t.Name ?? (t.ManagedThreadId == 1 ? "main" : "Thread-" + t.ManagedThreadId); }

		public virtual void run() { target?.run(); }

		public void start()
		{
			// A second start() throws IllegalStateException in this stub. Java throws
			// IllegalThreadStateException, a subclass of IllegalArgumentException, so a catch
			// written for Java's type misses this one.
			if (thread != null) throw new IllegalStateException();
			thread = new global::System.Threading.Thread(() => { current = this; run(); }) { Name = name, IsBackground = false };
			thread.Start();
		}

		public void join() { thread?.Join(); }
		public string getName() => name;
		public static Thread currentThread() => current ??= new Thread(global::System.Threading.Thread.CurrentThread);
	}

	/// <summary>java.lang.Class: one instance per .NET type, Java names (Outer$Inner).</summary>
	public sealed class Class
	{
		private static readonly ConcurrentDictionary<Type, Class> classes = new ConcurrentDictionary<Type, Class>();

		internal readonly Type type;

		private Class(Type type) { this.type = type; }

		public static Class FromType(Type t) => t == null ? null : classes.GetOrAdd(t, x => new Class(x));

		/// <summary>The form converted code writes for FromType.</summary>
		public static Class GetType(Type t) => FromType(t);

		public static Class forName(string name)
		{
			string clr = name.Replace('$', '+');
			Type t = Type.GetType(clr) ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(clr)).FirstOrDefault(x => x != null);
			if (t == null)
			{
				string[] loaded = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).Select(a => a.Location).ToArray();
				string dir = AppDomain.CurrentDomain.BaseDirectory;
				foreach (string f in Directory.GetFiles(dir, "*.dll").Concat(Directory.GetFiles(dir, "*.exe")))
				{
					if (loaded.Any(l => string.Equals(Path.GetFullPath(l), Path.GetFullPath(f), StringComparison.OrdinalIgnoreCase))) continue;
					try { t = Assembly.LoadFrom(f).GetType(clr); } catch (global::System.Exception) { }
					if (t != null) break;
				}
			}
			if (t == null) throw new ClassNotFoundException(name);
			return FromType(t);
		}

		public string getName()
		{
			if (type == typeof(string)) return "java.lang.String";
			if (type == typeof(object)) return "java.lang.Object";
			if (type.IsPrimitive) return type == typeof(int) ? "int" : type == typeof(long) ? "long" : type == typeof(double) ? "double" : type == typeof(bool) ? "boolean" : type == typeof(char) ? "char" : type == typeof(float) ? "float" : type == typeof(short) ? "short" : type == typeof(sbyte) ? "byte" : type.Name;
			if (type.IsArray)
			{
				Type e = type.GetElementType();
				string c = e == typeof(int) ? "I" : e == typeof(long) ? "J" : e == typeof(double) ? "D" : e == typeof(bool) ? "Z" : e == typeof(char) ? "C" : e == typeof(float) ? "F" : e == typeof(short) ? "S" : e == typeof(sbyte) ? "B" : null;
				string n = FromType(e).getName();
				return "[" + (c ?? (e.IsArray ? n : "L" + n + ";"));
			}
			return type.FullName.Replace('+', '$');
		}

		public bool isInstance(object o) => type.IsInstanceOfType(o);
		public bool isInterface() => type.IsInterface;
		public Class getSuperclass() => type.IsInterface ? null : FromType(type.BaseType);
		public Class[] getInterfaces() => type.GetInterfaces().Select(FromType).ToArray();

		public reflect.Method[] getMethods() => type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Select(m => new reflect.Method(m)).ToArray();

		public reflect.Method getMethod(string name, Class[] parameterTypes)
		{
			MethodInfo m = type.GetMethod(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static, null, Types(parameterTypes), null);
			if (m == null) throw new NoSuchMethodException(getName() + "." + name);
			return new reflect.Method(m);
		}

		public reflect.Constructor getDeclaredConstructor(Class[] parameterTypes)
		{
			ConstructorInfo c = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Types(parameterTypes), null);
			if (c == null) throw new NoSuchMethodException(getName() + ".<init>");
			return new reflect.Constructor(c);
		}

		private static Type[] Types(Class[] cs) => cs == null ? Type.EmptyTypes : cs.Select(c => c.type).ToArray();

		public override string ToString() => (type.IsInterface ? "interface " : type.IsPrimitive ? "" : "class ") + getName();
	}
}

namespace java.lang.reflect
{
	public sealed class Method
	{
		private readonly MethodInfo m;

		internal Method(MethodInfo m) { this.m = m; }

		public string getName() => m.Name;
		public Class getReturnType() => Class.FromType(m.ReturnType);
		public Class[] getParameterTypes() => m.GetParameters().Select(p => Class.FromType(p.ParameterType)).ToArray();

		public object invoke(object obj, object[] args)
		{
			// The method's own exception is rethrown unwrapped, with its .NET stack kept. Java's
			// Method.invoke wraps it in java.lang.reflect.InvocationTargetException, so code
			// catching that type never sees it here.
			try { return m.Invoke(obj, args); }
			catch (TargetInvocationException e) { global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}
	}

	public sealed class Constructor
	{
		private readonly ConstructorInfo c;

		internal Constructor(ConstructorInfo c) { this.c = c; }

		public object newInstance(object[] args)
		{
			// As with Method.invoke, an exception thrown by the constructor comes out unwrapped.
			// Java wraps it in InvocationTargetException.
			try { return c.Invoke(args); }
			catch (TargetInvocationException e) { global::System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}
	}
}
