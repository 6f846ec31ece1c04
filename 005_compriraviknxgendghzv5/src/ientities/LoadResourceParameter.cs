/*
 * Pairs an id string with a value string; LoadResourceDetail lists these as resource parameters.
 * It has the same shape as LoadReplyParameter but is a separate type. Setters store whatever is
 * passed, null included, and ToString yields LoadResourceParameter{id:…, value:…}.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using StringBuffer = java.lang.StringBuffer;

namespace com.priravik.nxgen.dghz.v5.ientities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class LoadResourceParameter:Serializable
	{
		private const long serialVersionUID = 1L;

		public new const String _GENERATION_ = "LoadResourceParameter (1.0) from Dangerous Goods / Haz Mat (dghz 5.1" +
		                                       ") from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";

		private String id;

		private String value;

		public LoadResourceParameter()
		{
		}

		public override String ToString()
		{
			var sb = new StringBuffer();
			String className = this.GetType().FullName;
			int lastDot = className.LastIndexOf('.');
			// Prints the runtime type's short name, so a subclass would print its own name rather
			// than LoadResourceParameter.
			sb.append(className.Substring(lastDot + 1)).append('{');
			sb.append("").append("id").append(':').append(this.id);
			sb.append(", ").append("value").append(':').append(this.value);
			sb.append('}');
			return sb.ToString();
		}

		public virtual String getId()
		{
			return this.id;
		}

		public virtual void setId(String new_id)
		{
			this.id = new_id;
		}

		public virtual String getValue()
		{
			return this.value;
		}

		public virtual void setValue(String new_value)
		{
			this.value = new_value;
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
