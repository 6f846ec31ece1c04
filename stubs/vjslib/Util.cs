// Stands in for the Visual J# runtime library (vjslib): java.util beside the collections (Properties, Locale, dates, tokens).
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace java.util
{
	[Serializable] public class NoSuchElementException : java.lang.RuntimeException { public NoSuchElementException() { } }

	[Serializable]
	public class MissingResourceException : java.lang.RuntimeException
	{
		private readonly string className, key;

		public MissingResourceException(string s, string className, string key) : base(s) { this.className = className; this.key = key; }
	}

	/// <summary>java.util.Properties, read from Java's .properties text.</summary>
	[Serializable]
	public class Properties : Hashtable
	{
		public virtual string getProperty(string key) => get(key) as string;
		public virtual string getProperty(string key, string defaultValue) => getProperty(key) ?? defaultValue;

		/// <summary>Java's format: ISO-8859-1; '#'/'!' comments; key ends at unescaped '=', ':' or blank; '\' continues a line; \t \n \r \f \uXXXX escapes.</summary>
		public virtual void load(java.io.InputStream inStream)
		{
			string text = java.io.Latin1.Encoding.GetString(inStream.readAll());
			string[] lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
			for (int n = 0; n < lines.Length; n++)
			{
				string line = lines[n].TrimStart(' ', '\t', '\f');
				if (line.Length == 0 || line[0] == '#' || line[0] == '!') continue;
				while (EndsInContinuation(line) && n + 1 < lines.Length)
					line = line.Substring(0, line.Length - 1) + lines[++n].TrimStart(' ', '\t', '\f');
				if (EndsInContinuation(line)) line = line.Substring(0, line.Length - 1);
				int i = 0;
				while (i < line.Length && line[i] != '=' && line[i] != ':' && line[i] != ' ' && line[i] != '\t' && line[i] != '\f')
					i += line[i] == '\\' ? 2 : 1;
				i = Math.Min(i, line.Length);
				string key = line.Substring(0, i);
				while (i < line.Length && (line[i] == ' ' || line[i] == '\t' || line[i] == '\f')) i++;
				if (i < line.Length && (line[i] == '=' || line[i] == ':')) i++;
				while (i < line.Length && (line[i] == ' ' || line[i] == '\t' || line[i] == '\f')) i++;
				put(Unescape(key), Unescape(line.Substring(i)));
			}
		}

		private static bool EndsInContinuation(string s)
		{
			int slashes = 0;
			for (int i = s.Length - 1; i >= 0 && s[i] == '\\'; i--) slashes++;
			return slashes % 2 == 1;
		}

		private static string Unescape(string s)
		{
			StringBuilder sb = new StringBuilder(s.Length);
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (c != '\\' || i + 1 >= s.Length) { sb.Append(c); continue; }
				c = s[++i];
				if (c == 'u' && i + 4 < s.Length && int.TryParse(s.Substring(i + 1, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int u)) { sb.Append((char)u); i += 4; }
				else sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c == 'f' ? '\f' : c);
			}
			return sb.ToString();
		}
	}

	public class StringTokenizer
	{
		private readonly string str, delimiters;
		private int pos;

		public StringTokenizer(string str, string delim) { this.str = str; delimiters = delim; }

		private int SkipDelimiters(int p) { while (p < str.Length && delimiters.IndexOf(str[p]) >= 0) p++; return p; }
		private int ScanToken(int p) { while (p < str.Length && delimiters.IndexOf(str[p]) < 0) p++; return p; }

		public bool hasMoreTokens() => SkipDelimiters(pos) < str.Length;

		public string nextToken()
		{
			int start = SkipDelimiters(pos);
			if (start >= str.Length) throw new NoSuchElementException();
			pos = ScanToken(start);
			return str.Substring(start, pos - start);
		}

		public int countTokens()
		{
			int n = 0;
			for (int p = SkipDelimiters(pos); p < str.Length; p = SkipDelimiters(ScanToken(p))) n++;
			return n;
		}
	}

	/// <summary>java.util.Locale: language lower case, country upper case; text lang_COUNTRY_variant.</summary>
	[Serializable]
	public sealed class Locale
	{
		private readonly string language, country, variant;

		public Locale(string language, string country) : this(language, country, "") { }

		public Locale(string language, string country, string variant)
		{
			if (language == null || country == null || variant == null) throw new java.lang.NullPointerException();
			this.language = language.ToLowerInvariant();
			this.country = country.ToUpperInvariant();
			this.variant = variant;
		}

		public static Locale getDefault()
		{
			CultureInfo c = CultureInfo.CurrentCulture;
			if (c.Name.Length == 0) return new Locale("en", "US");
			int dash = c.Name.IndexOf('-');
			return new Locale(c.TwoLetterISOLanguageName, dash < 0 ? "" : c.Name.Substring(c.Name.LastIndexOf('-') + 1));
		}

		public string getLanguage() => language;
		public string getCountry() => country;
		public string getVariant() => variant;

		internal CultureInfo culture()
		{
			try { return CultureInfo.GetCultureInfo(country.Length > 0 ? language + "-" + country : language); }
			catch (ArgumentException) { return CultureInfo.InvariantCulture; }
		}

		public override string ToString()
		{
			if (language.Length == 0 && country.Length == 0) return "";
			string s = language;
			if (country.Length > 0 || variant.Length > 0) s += "_" + country;
			if (variant.Length > 0) s += "_" + variant;
			return s;
		}

		public override bool Equals(object o) => o is Locale l && l.language == language && l.country == country && l.variant == variant;
		public override int GetHashCode() => com.ms.vjsharp.lang.StringImpl.hashCode(ToString());
	}

	/// <summary>java.util.TimeZone over the system's zones; Java's short IDs map to their regions, unknown IDs to GMT.</summary>
	[Serializable]
	public sealed class TimeZone
	{
		internal readonly TimeZoneInfo zone;
		private readonly string id;

		private TimeZone(string id, TimeZoneInfo zone) { this.id = id; this.zone = zone; }

		internal static TimeZone getDefault() => new TimeZone(TimeZoneInfo.Local.Id, TimeZoneInfo.Local);

		public static TimeZone getTimeZone(string id)
		{
			string[] names;
			switch (id)
			{
				case "CST": names = new[] { "America/Chicago", "Central Standard Time" }; break;
				case "EST": names = new[] { "America/New_York", "Eastern Standard Time" }; break;
				case "MST": names = new[] { "America/Denver", "Mountain Standard Time" }; break;
				case "PST": names = new[] { "America/Los_Angeles", "Pacific Standard Time" }; break;
				case "GMT": case "UTC": return new TimeZone(id, TimeZoneInfo.Utc);
				default: names = new[] { id }; break;
			}
			foreach (string n in names)
			{
				try { return new TimeZone(id, TimeZoneInfo.FindSystemTimeZoneById(n)); }
				catch (TimeZoneNotFoundException) { }
				catch (InvalidTimeZoneException) { }
			}
			return new TimeZone("GMT", TimeZoneInfo.Utc);
		}

		internal DateTime Local(long millis) => TimeZoneInfo.ConvertTimeFromUtc(Date.Epoch.AddMilliseconds(millis), zone);

		/// <summary>Short name of the zone at that instant ("CST", "CDT"), else GMT+hh:mm.</summary>
		internal string ShortName(long millis)
		{
			DateTime utc = Date.Epoch.AddMilliseconds(millis);
			string name = zone.IsDaylightSavingTime(utc) ? zone.DaylightName : zone.StandardName;
			// Where the system's zone names are long or hold a space, as in "Central Standard
			// Time", this stub writes an offset such as GMT-06:00. Java gives its abbreviation,
			// such as CST, in that case.
			if (!string.IsNullOrEmpty(name) && name.Length <= 5 && name.IndexOf(' ') < 0) return name;
			TimeSpan off = zone.GetUtcOffset(utc);
			return off == TimeSpan.Zero ? "GMT" : "GMT" + (off < TimeSpan.Zero ? "-" : "+") + off.ToString("hh\\:mm");
		}
	}

	[Serializable]
	public class Date
	{
		internal static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		internal readonly long millis;

		public Date(long millis) { this.millis = millis; }

		internal long getTime() => millis;

		/// <summary>Java's form: EEE MMM dd HH:mm:ss zzz yyyy, in the local zone.</summary>
		public override string ToString()
		{
			TimeZone tz = TimeZone.getDefault();
			DateTime t = tz.Local(millis);
			return t.ToString("ddd MMM dd HH:mm:ss ", CultureInfo.InvariantCulture) + tz.ShortName(millis) + t.ToString(" yyyy", CultureInfo.InvariantCulture);
		}
	}

	/// <summary>java.util.Calendar: an instant seen in a time zone.</summary>
	public abstract class Calendar
	{
		public const int DAY_OF_WEEK = 7;

		internal long millis;
		internal TimeZone zone;

		protected Calendar(TimeZone zone) { this.zone = zone; millis = java.lang.System.currentTimeMillis(); }

		public static Calendar getInstance() => new GregorianCalendar();
		public static Calendar getInstance(TimeZone zone, Locale locale) => new GregorianCalendar(zone);

		public Date getTime() => new Date(millis);
		public TimeZone getTimeZone() => zone;

		/// <summary>A field of the local date: DAY_OF_WEEK runs Sunday = 1 to Saturday = 7.</summary>
		public int get(int field)
		{
			// Only DAY_OF_WEEK is read. Every other field, such as YEAR or MONTH, throws here,
			// where Java's Calendar returns its value.
			if (field != DAY_OF_WEEK) throw new java.lang.IllegalArgumentException("field " + field);
			return (int)zone.Local(millis).DayOfWeek + 1;
		}
	}

	public class GregorianCalendar : Calendar
	{
		public GregorianCalendar() : base(TimeZone.getDefault()) { }
		internal GregorianCalendar(TimeZone zone) : base(zone) { }

		/// <summary>Midnight of the date in the default zone; month counts from 0.</summary>
		public GregorianCalendar(int year, int month, int dayOfMonth) : base(TimeZone.getDefault())
		{
			DateTime local = new DateTime(year, 1, 1).AddMonths(month).AddDays(dayOfMonth - 1);
			millis = (long)(TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(local, DateTimeKind.Unspecified), zone.zone) - Date.Epoch).TotalMilliseconds;
		}
	}

	/// <summary>ResourceBundle.getBundle: a base.Name.properties file beside the program, else MissingResourceException.</summary>
	public abstract class ResourceBundle
	{
		public static ResourceBundle getBundle(string baseName)
		{
			// Only the base file is tried. Java's getBundle first looks for locale-specific
			// bundles such as baseName_en_US and baseName_en, and searches the class path rather
			// than the program's directory.
			string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, baseName.Replace('.', Path.DirectorySeparatorChar) + ".properties");
			if (!File.Exists(file))
				throw new MissingResourceException("Can't find bundle for base name " + baseName + ", locale " + Locale.getDefault(), baseName + "_" + Locale.getDefault(), "");
			PropertyBundle b = new PropertyBundle();
			java.io.FileInputStream s = new java.io.FileInputStream(file);
			try { b.values.load(s); } finally { s.close(); }
			return b;
		}

		private sealed class PropertyBundle : ResourceBundle { internal readonly Properties values = new Properties(); }
	}
}
