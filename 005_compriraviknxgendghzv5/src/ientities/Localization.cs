/*
 * Holds a language code and a locale code as strings, with plain accessors and no format checks,
 * so any text or null is accepted. ToString yields Localization{languageCode:…, localeCode:…}.
 * MemberwiseClone gives a copy whose string fields can be reassigned independently.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using StringBuffer = java.lang.StringBuffer;

namespace com.priravik.nxgen.dghz.v5.ientities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class Localization:Serializable
	{
		private const long serialVersionUID = 1L;

		public new const String _GENERATION_ = "Localization (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from l" +
		                                       "oads/201407/DOM-Versions-1-22.xml 1.22.1.7";

		private String languageCode;

		private String localeCode;

		public Localization()
		{
		}

		public override String ToString()
		{
			var sb = new StringBuffer();
			String className = this.GetType().FullName;
			// LastIndexOf returns -1 when the name has no dot, and Substring(0) then keeps the
			// full name.
			int lastDot = className.LastIndexOf('.');
			sb.append(className.Substring(lastDot + 1)).append('{');
			sb.append("").append("languageCode").append(':').append(this.languageCode);
			sb.append(", ").append("localeCode").append(':').append(this.localeCode);
			sb.append('}');
			return sb.ToString();
		}

		public virtual String getLanguageCode()
		{
			return this.languageCode;
		}

		public virtual void setLanguageCode(String new_languageCode)
		{
			this.languageCode = new_languageCode;
		}

		public virtual String getLocaleCode()
		{
			return this.localeCode;
		}

		public virtual void setLocaleCode(String new_localeCode)
		{
			this.localeCode = new_localeCode;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
