/*
 * Holds a language code and a locale code as plain strings and renders them through ToString as
 * Localization{languageCode:de, localeCode:DE}.
 */
using System;

namespace com.priravik.nxgen.ictl.v1.ientities
{
	[Serializable]
	public class Localization
	{
		private const long serialVersionUID = 1L;

		private string languageCode;
		private string localeCode;

		public Localization()
		{
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			// Only the text after the last dot of the full type name is kept; with no dot,
			// LastIndexOf gives -1 and the whole name stays.
			int lastIndex = gname.LastIndexOf('.');
			sb.Append(gname.Substring(lastIndex + 1)).Append('{');
			// A null code appends nothing, leaving languageCode: with an empty value.
			sb.Append("").Append("languageCode").Append(':').Append(languageCode);
			sb.Append(", ").Append("localeCode").Append(':').Append(localeCode);
			sb.Append('}');
			return sb.ToString();
		}

		public virtual string getLanguageCode()
		{
			return languageCode;
		}
		public virtual void setLanguageCode(string new_languageCode)
		{
			languageCode = new_languageCode;
		}
		public virtual string getLocaleCode()
		{
			return localeCode;
		}
		public virtual void setLocaleCode(string new_localeCode)
		{
			localeCode = new_localeCode;
		}
	}
}
