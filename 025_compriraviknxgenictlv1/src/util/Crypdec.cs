/*
 * Shifts each character of a string to another place in the Cryptobet alphabet. The first
 * character moves by firstStep and each later one by delta more than the one before it, so equal
 * characters at different positions usually encrypt differently. decrypt walks the same step
 * sequence and subtracts it, so a string made only of alphabet characters comes back unchanged
 * with an instance built from the same two arguments.
 */
using com.ms.vjsharp.lang;
using com.priravik.nxgen.ictl.v1.util;
namespace com.priravik.nxgen.ictl.v1.util
{
	[com.ms.vjsharp.cor.JavaFlags(32)]
	public class Crypdec : Cryptobet

	{
		private readonly int firstStep;
		private readonly int delta;

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Crypdec(int firstStep, int delta) : base()
		{
			// For non-negative arguments the reduction puts both values in 1..MODULUS-1, never a
			// multiple of MODULUS; for example firstStep = MODULUS-1 gives 0 + 1 = 1.
			this.firstStep = firstStep % (MODULUS - 1) + 1;
			this.delta = delta % (MODULUS - 1) + 1;
		}

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public override string encrypt(string plain)
		{
			int len = StringImpl.length(plain);
			char[] crypt;
			crypt = new char[len];
			int currentStep = firstStep;
			for (int i = 0; i < len; i++)
			{
				// Characters outside the alphabet become DEFAULT first, so they do not survive a
				// round trip; i2c wraps the growing sum back into range.
				crypt[i] = i2c(c2i(StringImpl.charAt(plain, i)) + currentStep);
				currentStep += delta;
			}
			return new string(crypt);
		}

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public override string decrypt(string crypted)
		{
			int len = StringImpl.length(crypted);
			char[] plain;
			plain = new char[len];
			int currentStep = firstStep;
			for (int i = 0; i < len; i++)
			{
				// Negative differences are wrapped by i2c, so subtracting the same step undoes the
				// shift.
				plain[i] = i2c(c2i(StringImpl.charAt(crypted, i)) - currentStep);
				currentStep += delta;
			}
			return new string(plain);
		}

		public override string ToString()
		{
			return new java.lang.StringBuffer().append("Crypdec:{firstStep:").append(firstStep).append(",delta:").append(delta).append("}").ToString();
		}
	}
}
