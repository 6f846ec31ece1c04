/*
 * Fills named placeholders in bundle texts with notification parameter values and strips the
 * placeholders no parameter matched. getMessages calls doSubstitutions and then cleanUnsubstituted
 * on the same text. Both use the one shared pattern, so a placeholder left by the first is exactly
 * what the second removes. errhFormatting applies the case flags of each placeholder.
 */
using System;
using com.ms.vjsharp.lang;
using java.lang;
using java.text;
using StringBuffer=java.lang.StringBuffer;

namespace com.priravik.nxgen.errh.v2.service
{
	public class Errh_Formatter
	{
		/// <summary>
		/// The allowed flags; Z passes the check but changes nothing.
		/// </summary>
		private const String FORMAT_FLAGS="lUZ";
		/// <summary>
		/// Group 1 is the name, without braces or commas, and group 3 holds the optional flags
		/// after the first comma. Example: "{user, U}" gives name "user" and flags "U" after
		/// trimming; "{0}" gives name "0".
		/// </summary>
		private static readonly String REGEX = "\\{([^{},]+)(,([^{}]*))?\\}";
		private static readonly System.Text.RegularExpressions.Regex REG = new System.Text.RegularExpressions.Regex(REGEX);

		/// <summary>
		/// Replaces each {NAME} or {NAME,flags} of the text with the value of the parameter whose id is
		/// NAME, formatted by the flags (l lower case, U upper case, Z as is). A placeholder without a
		/// parameter stays for cleanUnsubstituted; a flag outside FORMAT_FLAGS throws.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/nxgen/errh/v2/service/Errh_FormatException;")]
		public static String doSubstitutions(String text, com.priravik.nxgen.errh.v2.ientities.NotificationParameter[] parameters, java.util.Locale locale)
		{
			StringBuffer result = new StringBuffer();
			int last = 0;
			for (System.Text.RegularExpressions.Match m = REG.Match(text); m.Success; m = m.NextMatch())
			{
				result.append(text.Substring(last, m.Index - last));
				last = m.Index + m.Length;
				String name = StringImpl.trim(m.Groups[1].Value);
				String flags = StringImpl.trim(m.Groups[3].Value);
				com.priravik.nxgen.errh.v2.ientities.NotificationParameter found = null;
				// The first parameter whose id equals the name exactly wins; null entries and a
				// null array are passed over.
				for (int i = 0; parameters != null && i < parameters.Length && found == null; i++)
					if (parameters[i] != null && StringImpl.equals(name, parameters[i].getId()))
						found = parameters[i];
				if (found == null)
				{
					result.append(m.Value);
					continue;
				}
				// Flags are checked only for placeholders that found a parameter, and one bad flag
				// aborts the whole text.
				for (int f = 0; f < flags.Length; f++)
					if (FORMAT_FLAGS.IndexOf(flags[f]) < 0)
						throw new Errh_FormatException(name, flags);
				// A null value becomes empty text before the flags apply.
				result.append(errhFormatting(new java.text.StringCharacterIterator(flags), found.getValue() == null ? "" : found.getValue(), locale));
			}
			// Appends the text after the last match; with no match the text comes back unchanged.
			result.append(text.Substring(last));
			return result.ToString();
		}

		/// <summary>
		/// Strips the placeholders left in sbWrk and lists their names, comma-separated, in
		/// sbUnsubstituted; true when there were any.
		/// </summary>
		public static bool cleanUnsubstituted(StringBuffer sbWrk, StringBuffer sbUnsubstituted)
		{
			// Example: "Hi {a} and {b}" becomes "Hi  and " with the list "a,b"; sbWrk is left as
			// it is when nothing matches.
			String text = sbWrk.ToString();
			bool found = false;
			for (System.Text.RegularExpressions.Match m = REG.Match(text); m.Success; m = m.NextMatch())
			{
				if (found)
					sbUnsubstituted.append(",");
				sbUnsubstituted.append(StringImpl.trim(m.Groups[1].Value));
				found = true;
			}
			if (found)
			{
				sbWrk.setLength(0);
				sbWrk.append(REG.Replace(text, ""));
			}
			return found;
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/nxgen/errh/v2/service/Errh_FormatException;")]
		private static String errhFormatting(java.text.StringCharacterIterator ci, String text, java.util.Locale locale)
		{
				for (char format = ci.current(); format != '\uffff'; format = ci.next())
				{
					switch (format)
					{
						case 'l':
							text = StringImpl.toLowerCase(text, locale);
							break;
						case 'U':
							text = StringImpl.toUpperCase(text, locale);
							break;
					}
				}

			return text;
		}

        [com.ms.vjsharp.cor.JavaFlags(0x408005)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual System.Object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [com.ms.vjsharp.cor.JavaFlags(0x408001)]
        public override String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
	}

}
