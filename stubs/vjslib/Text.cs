// Stands in for the Visual J# runtime library (vjslib): java.text (date and number patterns, MessageFormat).
using System;
using System.Globalization;
using System.Text;

namespace java.text
{
	public abstract class Format
	{
		public virtual string format(object obj) => throw new java.lang.IllegalArgumentException("Cannot format given Object");
	}

	public abstract class DateFormat : Format
	{
		internal java.util.TimeZone zone = java.util.TimeZone.getDefault();

		public virtual void setCalendar(java.util.Calendar calendar) { zone = calendar.getTimeZone(); }
		public virtual void setTimeZone(java.util.TimeZone zone) { this.zone = zone; }
	}

	/// <summary>Java date patterns: letters y M d E H h m s S a z, quoted text between '.</summary>
	public class SimpleDateFormat : DateFormat
	{
		private readonly string pattern;

		public SimpleDateFormat(string pattern)
		{
			this.pattern = pattern ?? throw new java.lang.NullPointerException();
			bool quoted = false;
			foreach (char c in pattern)
			{
				// Only the letters y M d E H h m s S a z pass here. Java's SimpleDateFormat also
				// accepts letters such as G, D, k, K, w and Z, which this stub rejects with
				// IllegalArgumentException. An unclosed quote is accepted here, where Java throws.
				if (c == '\'') quoted = !quoted;
				else if (!quoted && ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z')) && "yMdEHhmsSaz".IndexOf(c) < 0)
					throw new java.lang.IllegalArgumentException("Illegal pattern character '" + c + "'");
			}
		}

		public override string format(object obj)
		{
			if (!(obj is java.util.Date date)) throw new java.lang.IllegalArgumentException("Cannot format given Object as a Date");
			DateTime t = zone.Local(date.getTime());
			CultureInfo en = CultureInfo.InvariantCulture;
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < pattern.Length;)
			{
				char c = pattern[i];
				if (c == '\'')
				{
					// A doubled quote inside quoted text is dropped: 'o''clock' gives oclock here,
					// where Java gives o'clock. A lone '' outside quotes still gives one quote.
					int end = pattern.IndexOf('\'', i + 1);
					if (end < 0) end = pattern.Length;
					sb.Append(end == i + 1 ? "'" : pattern.Substring(i + 1, end - i - 1));
					i = end + 1;
					continue;
				}
				int n = 1;
				while (i + n < pattern.Length && pattern[i + n] == c) n++;
				i += n;
				switch (c)
				{
					case 'y': sb.Append(n == 2 ? (t.Year % 100).ToString("00") : t.Year.ToString(new string('0', n))); break;
					case 'M': sb.Append(n >= 4 ? t.ToString("MMMM", en) : n == 3 ? t.ToString("MMM", en) : t.Month.ToString(new string('0', n))); break;
					case 'd': sb.Append(t.Day.ToString(new string('0', n))); break;
					case 'E': sb.Append(n >= 4 ? t.ToString("dddd", en) : t.ToString("ddd", en)); break;
					case 'H': sb.Append(t.Hour.ToString(new string('0', n))); break;
					case 'h': sb.Append((t.Hour % 12 == 0 ? 12 : t.Hour % 12).ToString(new string('0', n))); break;
					case 'm': sb.Append(t.Minute.ToString(new string('0', n))); break;
					case 's': sb.Append(t.Second.ToString(new string('0', n))); break;
					case 'S': sb.Append(t.Millisecond.ToString(new string('0', n))); break;
					case 'a': sb.Append(t.Hour < 12 ? "AM" : "PM"); break;
					case 'z': sb.Append(zone.ShortName(date.getTime())); break;
					default: sb.Append(c, n); break;
				}
			}
			return sb.ToString();
		}
	}

	public abstract class NumberFormat : Format
	{
		public abstract string format(double number);
		public abstract string format(long number);
	}

	/// <summary>The symbols of the stand-in are always '.' for decimals and ',' for groups.</summary>
	public sealed class DecimalFormatSymbols { }

	/// <summary>Java decimal patterns of 0, #, '.' and ',' digits, rounding half to even on the value's Java digits.</summary>
	public class DecimalFormat : NumberFormat
	{
		private readonly string pattern;
		private readonly int maxFraction;

		public DecimalFormat(string pattern) : this(pattern, null) { }

		public DecimalFormat(string pattern, DecimalFormatSymbols symbols)
		{
			this.pattern = pattern ?? throw new java.lang.NullPointerException();
			int dot = pattern.IndexOf('.');
			if (dot >= 0) for (int i = dot + 1; i < pattern.Length && (pattern[i] == '0' || pattern[i] == '#'); i++) maxFraction++;
		}

		public override string format(long number) => number.ToString(pattern, CultureInfo.InvariantCulture);

		public override string format(double number)
		{
			if (double.IsNaN(number)) return "\uFFFD";
			if (double.IsInfinity(number)) return number > 0 ? "\u221E" : "-\u221E";
			decimal v;
			try { v = decimal.Parse(java.lang.Double.toString(number), NumberStyles.Float, CultureInfo.InvariantCulture); }
			catch (OverflowException) { return number.ToString(pattern, CultureInfo.InvariantCulture); }
			return Math.Round(v, Math.Min(maxFraction, 28), MidpointRounding.ToEven).ToString(pattern, CultureInfo.InvariantCulture);
		}
	}

	/// <summary>MessageFormat.format: {n} takes argument n, '' is a quote, text between ' is literal.</summary>
	public static class MessageFormat
	{
		public static string format(string pattern, object[] arguments)
		{
			StringBuilder sb = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i < pattern.Length; i++)
			{
				char c = pattern[i];
				if (c == '\'')
				{
					if (i + 1 < pattern.Length && pattern[i + 1] == '\'') { sb.Append('\''); i++; }
					else quoted = !quoted;
				}
				else if (c == '{' && !quoted)
				{
					int end = pattern.IndexOf('}', i);
					if (end < 0) throw new java.lang.IllegalArgumentException("Unmatched braces in the pattern.");
					string spec = pattern.Substring(i + 1, end - i - 1);
					int comma = spec.IndexOf(',');
					if (!int.TryParse(comma < 0 ? spec : spec.Substring(0, comma), NumberStyles.None, CultureInfo.InvariantCulture, out int n))
						throw new java.lang.IllegalArgumentException("can't parse argument number: " + spec);
					// Any format type after the comma, as in {0,number,#.##} or {0,date}, is
					// ignored here and the argument goes through Text, where Java applies that
					// subformat. A Date argument comes out in Date.ToString's long form here,
					// while Java uses a short date and time format.
					sb.Append(arguments == null || n >= arguments.Length ? "{" + n + "}" : Text(arguments[n]));
					i = end;
				}
				else sb.Append(c);
			}
			return sb.ToString();
		}

		private static string Text(object o)
		{
			switch (o)
			{
				case null: return "null";
				case string s: return s;
				case int _: case long _: case short _: case java.lang.Integer _: case java.lang.Long _:
					return Convert.ToInt64(o is java.lang.Integer i ? i.intValue() : o is java.lang.Long l ? l.longValue() : o).ToString("#,##0", CultureInfo.InvariantCulture);
				case double d: return new DecimalFormat("#,##0.###").format(d);
				case java.lang.Double jd: return new DecimalFormat("#,##0.###").format(jd.doubleValue());
				default: return o.ToString();
			}
		}
	}

	public sealed class StringCharacterIterator
	{
		public const char DONE = '\uFFFF';

		private readonly string text;
		private int pos;

		public StringCharacterIterator(string text) { this.text = text ?? throw new java.lang.NullPointerException(); }

		public char current() => pos < text.Length ? text[pos] : DONE;

		public char next()
		{
			if (pos < text.Length) pos++;
			return current();
		}
	}
}
