using System;
using com.ms.vjsharp.lang;
using java.lang;
using java.text;
using StringBuffer=java.lang.StringBuffer;

namespace com.priravik.nxgen.errh.v2.service
{
	public class Errh_Formatter
	{
		private const String FORMAT_FLAGS="lUZ";
		private static readonly String REGEX;
		private static readonly System.Text.RegularExpressions.Regex REG;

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
