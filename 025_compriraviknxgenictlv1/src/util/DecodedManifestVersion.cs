/*
 * Immutable major and minor version pair for a decoded manifest, each limited to
 * 0..Cryptobet.MODULUS-1, the range of alphabet positions. The constructor checks both parts
 * before storing them. Equals and GetHashCode compare and hash by the two numbers only, so equal
 * versions behave as the same key in hash-based collections.
 */
using com.ms.vjsharp.lang;
using com.priravik.nxgen.ictl.v1.util;
namespace com.priravik.nxgen.ictl.v1.util
{
	using java.lang;

	public sealed class DecodedManifestVersion

	{
		private int major;
		private int minor;

		public DecodedManifestVersion(int major, int minor)
		{
			// Each part must lie in 0..Cryptobet.MODULUS-1; major is checked first, so when both
			// are out of range the message names major.
			if (major < 0 || major > Cryptobet.MODULUS - 1)
			{
				throw new IllegalArgumentException("invalid param major '" + major + "' not in legal range of values");
			}
			if (minor < 0 || minor > Cryptobet.MODULUS - 1)
			{
				throw new IllegalArgumentException("invalid param minor '" + minor + "' not in legal range of values");
			}
			this.major = major;
			this.minor = minor;
		}

		public int getMajor()
		{
			return major;
		}

		public int getMinor()
		{
			return minor;
		}

		public override string ToString()
		{
			StringBuffer result = new StringBuffer();
			string class_name = ObjectImpl.getClass((object)this).getName();
			int dot_pos = StringImpl.lastIndexOf(class_name, '.');
			result.append( StringImpl.substring(class_name, dot_pos + 1)).append('{');
			result.append("").append( "major").append( ':').append( major);
			result.append(", ").append( "minor").append( ':').append( minor);
			result.append('}');
			return result.ToString();
		}

		/// <summary>
		/// For major 1 and minor 2: 31*1+1 = 32, then 31*32+2 = 994.
		/// </summary>
		public override int GetHashCode()
		{
			int prime = 31;
			int result = 1;
			result = prime * result + major;
			result = prime * result + minor;
			return result;
		}

		public override bool Equals(object @object)
		{
			if (this == @object)
			{
				return true;
			}
			if (@object == null)
			{
				return false;
			}
			// Since the class is sealed, this test admits only DecodedManifestVersion instances
			// themselves.
			if (!(@object is DecodedManifestVersion))
			{
				return false;
			}
			DecodedManifestVersion other = (DecodedManifestVersion)@object;
			if (major!= other.major)
			{
				return false;
			}
			if (minor!= other.minor)
			{
				return false;
			}
			return true;
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)][com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}
	}
}
