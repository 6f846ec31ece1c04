/*
 * Wraps a single string array, content, behind a getter and setter that pass the array reference
 * through unchanged. ToString hands the array to appendArray, which writes its length and each
 * indexed entry. For example, a two-item manifest prints as InitiativeManifest{content(2)[(0):a,
 * (1):b]}.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using StringBuffer = java.lang.StringBuffer;

namespace com.priravik.nxgen.dghz.v5.ientities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class InitiativeManifest:Serializable
	{
		private const long serialVersionUID = 1L;

		public new const String _GENERATION_ = "InitiativeManifest (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) f" +
		                                       "rom loads/201407/DOM-Versions-1-22.xml 1.22.1.7";

		private String[] content;

		public InitiativeManifest()
		{
		}

		public override String ToString()
		{
			InitiativeManifest ths = this;
			var sb = new StringBuffer();
			String className = this.GetType().FullName;
			int lastDot = className.LastIndexOf('.');
			sb.append(className.Substring(lastDot + 1)).append('{');
			// The separator is empty because content is the first and only field inside the
			// braces.
			ths.appendArray(sb, "", "content", content, -1);
			sb.append('}');
			return sb.ToString();
		}

		/// <summary>
		/// A null array prints as name():null and an empty one as name(0)[]. fieldSep starts empty
		/// so that no comma comes before index 0.
		/// </summary>
		private void appendArray(StringBuffer sb, String separator, String name, String[] argument, int suffixLength)
		{
			if (argument == null)
				sb.append(separator).append(name).append("():null");
			else
			{
				int argLength = argument.Length;
				sb.append(separator).append(name).append('(').append(argLength).append(")[");
				String fieldSep = "";
				for (int i = 0; (i < argLength); ++i)
				{
					sb.append(fieldSep).append('(').append(i).append("):").append(argument[i]);
					fieldSep = ", ";
				}
				sb.append(']');
			}
		}

		public virtual String[] getContent()
		{
			return this.content;
		}

		/// <summary>
		/// Stores the caller's array itself, so later changes the caller makes to its elements
		/// appear in this manifest.
		/// </summary>
		public virtual void setContent(String[] new_content)
		{
			this.content = new_content;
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
