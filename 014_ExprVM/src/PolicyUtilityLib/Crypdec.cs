using System;
using System.Security.Cryptography;
using System.Text;

namespace PolicyUtilityLib
{
    /// <summary>
    /// abstraction of encryption/decryption (and encoding)
    /// instances are the units of encoding, with one always associated with a playset
    /// there are different classes of Crypt instances, all derived from here
    ///    Crypdec, in charge of decrypting data
    /// </summary>
    public abstract class Cryptobet
    {
        private static readonly String CHAR_STRING;
        private static readonly char[] CHAR_ARRAY;
        protected static readonly int MODULUS;
        private static readonly int DEFAULT;

        static Cryptobet()
        {
            StringBuilder builder = new StringBuilder();

            // Alphabet order sets each character's index: A–Z are 0–25, a–z 26–51, digits 52–61,
            // then "_=.+/" 62–66.
            for (int i = 'A'; i <= 'Z'; i++)
            {
                builder.Append((char)i);
            }

            for (int i = 'a'; i <= 'z'; i++)
            {
                builder.Append((char)i);
            }

            for (int i = '0'; i <= '9'; i++)
            {
                builder.Append((char)i);
            }

            builder.Append("_=.+/");

            CHAR_STRING = builder.ToString();
            // The alphabet has 67 characters, so all arithmetic is mod 67.
            MODULUS = CHAR_STRING.Length;
            CHAR_ARRAY = CHAR_STRING.ToCharArray();

            // The index of '/' is 66.
            DEFAULT = CHAR_STRING.IndexOf('/');
        }

        /// <summary>
        /// turns the character into a number
        /// used in encryption
        /// </summary>
        /// <param name="c">character</param>
        /// <returns>numeric value of the character</returns>
        protected static int c2i(char c)
        {
            int i = CHAR_STRING.IndexOf(c);
            if (i >= 0)
            {
                return i;
            }
            // Characters outside the alphabet map to the index of '/', so they do not survive a
            // round trip.
            return DEFAULT;
        }

        /// <summary>
        /// turns a number into a character (within the modulus)
        /// used in encryption
        /// </summary>
        /// <param name="i">number</param>
        /// <returns>character representing that number</returns>
        protected static char i2c(int i)
        {
            // The double modulo keeps negative sums in range: i2c(-3) gives index 64, which is
            // '.'.
            return CHAR_ARRAY[((i % MODULUS) + MODULUS) % MODULUS];
        }

        /// <summary>
        /// encrypts a plain text into non-plain text - includes encoding since crypt generate non printable Strings
        /// Cryptobets maintain state - do not share this instance between multiple threads
        /// </summary>
        /// <param name="plain">plain text String</param>
        /// <returns>non-plain text encoded String</returns>
        abstract public String encrypt(String plain);

        /// <summary>
        /// decrypts encoded and encrypted text into plain text
        /// Cryptobets maintain state - do not share this instance between multiple threads
        /// </summary>
        /// <param name="crypted">encoded and non-plain text String</param>
        /// <returns>original plain text String</returns>
        abstract public String decrypt(String crypted);
    }

    /// <summary>
    /// takes care of decryption for the data associated with a playset
    /// </summary>
    public class Crypdec : Cryptobet
    {
        private int firstStep;
        private readonly int delta;
        private readonly int version;
        public Crypdec(int firstStep, int delta)
        {
            // For non-negative input this lands in 1–66, so a shift is never 0 mod 67. For
            // example, 70 becomes 5.
            this.firstStep = firstStep % (MODULUS - 1) + 1;
            this.delta = delta % (MODULUS - 1) + 1;
            this.version = 2;
        }

        public Crypdec(int firstStep, int delta, int version)
        {
            this.firstStep = firstStep % (MODULUS - 1) + 1;
            this.delta = delta % (MODULUS - 1) + 1;
            this.version = version;
        }

        public override String encrypt(String plain)
        {
            int n = plain.Length;
            char[] c = new char[n];
            int step = this.firstStep;
            for (int i = 0; i < n; i++)
            {
                // The shift grows by delta for each character, so equal letters in the plaintext
                // encode differently.
                c[i] = i2c(c2i(plain[i]) + step);
                step += this.delta;
            }
            // Except in version 1, the next call continues from the shift reached here. Decrypt
            // must then see the same strings in the same order, on an instance built with the same
            // arguments.
            if (version != 1) this.firstStep = step;
            return new String(c);
        }

        public override String decrypt(String crypted)
        {
            int n = crypted.Length;
            char[] plain = new char[n];
            int step = this.firstStep;
            for (int i = 0; i < n; i++)
            {
                // Subtracting the same shift sequence that encrypt added restores each alphabet
                // character.
                plain[i] = i2c(c2i(crypted[i]) - step);
                step += this.delta;
            }
            // Mirrors encrypt: the stream position carries over to the next call unless version is
            // 1.
            if (version != 1) this.firstStep = step;
            return new String(plain);
        }

        public String toString() { return "Crypdec:{firstStep:" + this.firstStep + ",delta:" + this.delta + "}"; }
    }
}
