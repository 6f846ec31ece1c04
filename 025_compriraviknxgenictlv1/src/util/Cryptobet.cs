/*
 * Holds the shared cipher alphabet and the mapping between characters and their alphabet
 * positions, in both directions. Subclasses such as Crypdec supply encrypt and decrypt on top of
 * it. The static constructor builds the alphabet once from PolicyUtilityLib.Cryptobet's own i2c
 * and appends three characters, and MODULUS, c2i and i2c all rely on the fields it sets.
 */
using com.ms.vjsharp.lang;
using com.priravik.nxgen.ictl.v1.util;
namespace com.priravik.nxgen.ictl.v1.util
{
	[com.ms.vjsharp.cor.JavaFlags(1056)]
	public abstract class Cryptobet : PolicyUtilityLib.Cryptobet
	{
		[com.ms.vjsharp.cor.JavaFlags(1024)]
		public abstract override string encrypt(string plain);
		[com.ms.vjsharp.cor.JavaFlags(1024)]
		public abstract override string decrypt(string crypted);

		[com.ms.vjsharp.cor.JavaFlags(28)]
		public static readonly int MODULUS;
		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static int c2i(char c)
		{
			// indexOf returns the first match, so a character present twice maps to its earlier
			// position; a missing one maps to DEFAULT, the position the twin cipher gives to '\0'.
			int pos = StringImpl.indexOf(CHAR_STRING, (int)c);
			return pos >= 0?pos:DEFAULT;
		}

		[com.ms.vjsharp.cor.JavaFlags(12)]
		public static char i2c(int i)
		{
			// The double modulo keeps negative input in range: i = -1 gives ((-1 % MODULUS) +
			// MODULUS) % MODULUS = MODULUS-1, which is the appended space.
			return CHAR_ARRAY[((i % MODULUS) + MODULUS) % MODULUS];
		}
		private static readonly string CHAR_STRING;
		private static readonly char[] CHAR_ARRAY;
		private static readonly int DEFAULT;

		// The alphabet is the one of the twin cipher in PolicyUtilityLib, followed by the delimiters
		// and the wildcard the manifest rules are written with (",", ";", " "), which it lacks.
		static Cryptobet()
		{
			char[] twin = new char[PolicyUtilityLib.Cryptobet.MODULUS];
			for (int i = 0; i < twin.Length; i++)
			{
				twin[i] = PolicyUtilityLib.Cryptobet.i2c(i);
			}
			CHAR_STRING = new string(twin) + ",; ";
			CHAR_ARRAY = CHAR_STRING.ToCharArray();
			// MODULUS counts the appended characters, so it is three more than the twin cipher's
			// modulus.
			MODULUS = CHAR_STRING.Length;
			DEFAULT = PolicyUtilityLib.Cryptobet.c2i('\0');
		}

		[com.ms.vjsharp.cor.JavaFlags(4)]
		public Cryptobet() : base()
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)][com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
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
