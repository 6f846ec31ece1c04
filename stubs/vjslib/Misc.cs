// Stands in for the Visual J# runtime library (vjslib): java.math, java.net, java.sql, java.security and java.util.zip.
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;

namespace java.math
{
	/// <summary>An exact decimal: unscaled integer times 10^-scale.</summary>
	[Serializable]
	public sealed class BigDecimal
	{
		public const int ROUND_HALF_UP = 4;

		private readonly BigInteger unscaled;
		private readonly int scale;

		private BigDecimal(BigInteger unscaled, int scale) { this.unscaled = unscaled; this.scale = scale; }

		/// <summary>Digits with an optional sign, point and exponent, as "-12.50" or "1.5E3".</summary>
		public BigDecimal(string val)
		{
			if (val == null) throw new java.lang.NullPointerException();
			string s = val, exp = "0";
			int e = s.IndexOfAny(new[] { 'e', 'E' });
			if (e >= 0) { exp = s.Substring(e + 1); s = s.Substring(0, e); }
			int dot = s.IndexOf('.');
			string digits = dot < 0 ? s : s.Remove(dot, 1);
			if (!int.TryParse(exp, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int x) || digits.TrimStart('+', '-').Length == 0
				|| !digits.TrimStart('+', '-').All(char.IsDigit) || digits.LastIndexOfAny(new[] { '+', '-' }) > 0)
				throw new java.lang.NumberFormatException(val);
			unscaled = BigInteger.Parse(digits, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
			scale = (dot < 0 ? 0 : s.Length - dot - 1) - x;
		}

		/// <summary>The double's exact binary value.</summary>
		public BigDecimal(double val)
		{
			if (double.IsNaN(val) || double.IsInfinity(val)) throw new java.lang.NumberFormatException("Infinite or NaN");
			long bits = BitConverter.DoubleToInt64Bits(val);
			int exponent = (int)((bits >> 52) & 0x7FF);
			long mantissa = exponent == 0 ? (bits & 0xFFFFFFFFFFFFFL) << 1 : (bits & 0xFFFFFFFFFFFFFL) | (1L << 52);
			exponent -= 1075;
			if (mantissa != 0) while ((mantissa & 1) == 0) { mantissa >>= 1; exponent++; }
			BigInteger m = bits < 0 ? -mantissa : mantissa;
			if (exponent >= 0) { unscaled = m << exponent; scale = 0; }
			else { unscaled = m * BigInteger.Pow(5, -exponent); scale = -exponent; }
		}

		private static BigInteger Ten(int n) => BigInteger.Pow(10, n);

		public BigDecimal add(BigDecimal o)
		{
			int s = Math.Max(scale, o.scale);
			return new BigDecimal(unscaled * Ten(s - scale) + o.unscaled * Ten(s - o.scale), s);
		}

		public BigDecimal multiply(BigDecimal o) => new BigDecimal(unscaled * o.unscaled, scale + o.scale);

		public BigDecimal setScale(int newScale, int roundingMode)
		{
			// Java's setScale takes all eight ROUND_* modes and throws only for a value outside
			// them. This stub accepts ROUND_HALF_UP alone and throws IllegalArgumentException for
			// every other mode.
			if (roundingMode != ROUND_HALF_UP) throw new java.lang.IllegalArgumentException("Invalid rounding mode");
			if (newScale >= scale) return new BigDecimal(unscaled * Ten(newScale - scale), newScale);
			BigInteger d = Ten(scale - newScale), q = BigInteger.DivRem(unscaled, d, out BigInteger r);
			if (BigInteger.Abs(r) * 2 >= d) q += unscaled.Sign;
			return new BigDecimal(q, newScale);
		}

		public int intValue() => (int)(uint)(BigInteger.Divide(scale >= 0 ? unscaled : unscaled * Ten(-scale), scale > 0 ? Ten(scale) : BigInteger.One) & uint.MaxValue);

		public double doubleValue() => double.Parse(ToString(), CultureInfo.InvariantCulture);

		public override string ToString()
		{
			if (scale <= 0) return (unscaled * Ten(-scale)).ToString(CultureInfo.InvariantCulture);
			string d = BigInteger.Abs(unscaled).ToString(CultureInfo.InvariantCulture).PadLeft(scale + 1, '0');
			return (unscaled.Sign < 0 ? "-" : "") + d.Substring(0, d.Length - scale) + "." + d.Substring(d.Length - scale);
		}
	}
}

namespace java.net
{
	[Serializable] public class SocketException : java.io.IOException { public SocketException(string message) : base(message) { } }
	[Serializable] public class BindException : SocketException { public BindException(string message) : base(message) { } }

	public sealed class InetAddress
	{
		internal readonly IPAddress address;

		private InetAddress(IPAddress address) { this.address = address; }

		public static InetAddress getByName(string host)
		{
			if (string.IsNullOrEmpty(host) || host == "localhost") return new InetAddress(IPAddress.Loopback);
			if (IPAddress.TryParse(host, out IPAddress a)) return new InetAddress(a);
			// A host that fails to resolve gives a plain java.io.IOException here. Java throws its
			// subclass java.net.UnknownHostException, so a catch for that type does not match.
			try { return new InetAddress(Dns.GetHostAddresses(host).First()); }
			catch (global::System.Exception e) { throw new java.io.IOException(host + ": " + e.Message); }
		}
	}

	/// <summary>A listening TCP socket; a port already taken gives BindException.</summary>
	public class ServerSocket
	{
		private readonly TcpListener listener;

		public ServerSocket(int port, int backlog, InetAddress bindAddr)
		{
			listener = new TcpListener(bindAddr?.address ?? IPAddress.Any, port);
			listener.Server.ExclusiveAddressUse = true;
			try { listener.Start(backlog > 0 ? backlog : 50); }
			catch (global::System.Net.Sockets.SocketException e) when (e.SocketErrorCode == SocketError.AddressAlreadyInUse || e.SocketErrorCode == SocketError.AccessDenied)
			{ throw new BindException("Address already in use: JVM_Bind"); }
			catch (global::System.Net.Sockets.SocketException e) { throw new SocketException(e.Message); }
		}
	}
}

namespace java.sql
{
	public interface Connection { }

	[Serializable] public class SQLException : java.lang.Exception { public SQLException(string reason) : base(reason) { } }

	/// <summary>A date whose text is yyyy-mm-dd.</summary>
	[Serializable]
	public class Date : java.util.Date
	{
		public Date(long date) : base(date) { }

		public override string ToString() => java.util.TimeZone.getDefault().Local(getTime()).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
	}
}

namespace java.security
{
	/// <summary>Named by an alias only.</summary>
	[Serializable] public class InvalidParameterException : java.lang.IllegalArgumentException { }
}

namespace java.util.zip
{
	public class ZipEntry
	{
		internal readonly ZipArchiveEntry entry;

		internal ZipEntry(ZipArchiveEntry entry) { this.entry = entry; }

		public virtual string getName() => entry.FullName;
		public virtual bool isDirectory() => entry.FullName.EndsWith("/");
	}

	public class ZipFile
	{
		private readonly ZipArchive archive;

		public ZipFile(string name)
		{
			FileStream f = java.io.Io.Open(name, FileMode.Open, FileAccess.Read);
			try { archive = new ZipArchive(f, ZipArchiveMode.Read); }
			catch (InvalidDataException e) { f.Dispose(); throw new ZipException(e.Message); }
		}

		public virtual Enumeration entries() => (Enumeration)new ArrayList(Arrays.asList(archive.Entries.Select(e => (object)new ZipEntry(e)).ToArray())).iterator();

		/// <summary>The entry's bytes, inflated in full so available() counts down to 0 at its end.</summary>
		public virtual java.io.InputStream getInputStream(ZipEntry entry) => java.io.Io.Run(() =>
		{
			MemoryStream m = new MemoryStream();
			using (Stream s = entry.entry.Open()) s.CopyTo(m);
			m.Position = 0;
			return (java.io.InputStream)new java.io.ByteArrayInputStream(java.io.Latin1.Signed(m.ToArray()));
		});

		public virtual void close() => archive.Dispose();
	}

	[Serializable] public class ZipException : java.io.IOException { public ZipException(string message) : base(message) { } }
}
