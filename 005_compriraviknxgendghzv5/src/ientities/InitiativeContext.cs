/*
 * Holds an initiative id and a domain as two strings, both set and read through plain accessors
 * with no checks, so either may stay null. ToString renders them as
 * InitiativeContext{initiativeId:…, domain:…}. InitiativeContextStatus carries one of these, and
 * InitiativeStatusRequest carries an array of them.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using StringBuffer = java.lang.StringBuffer;

namespace com.priravik.nxgen.dghz.v5.ientities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class InitiativeContext:Serializable
	{
		/// <summary>
		/// Java serialization identifier for this class; keep it unchanged while previously
		/// serialized forms must stay readable.
		/// </summary>
		private const long serialVersionUID = 1L;

		public new const String _GENERATION_ = "InitiativeContext (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from " +
		                                       "loads/201407/DOM-Versions-1-22.xml 1.22.1.7";

		private String initiativeId;

		private String domain;

		public InitiativeContext()
		{
		}

		public override String ToString()
		{
			var sb = new StringBuffer();
			String className = this.GetType().FullName;
			int lastDot = className.LastIndexOf('.');
			// Keeps only the text after the last dot of the runtime type name, so
			// com.priravik.nxgen.dghz.v5.ientities.InitiativeContext prints as InitiativeContext
			// and a subclass would print its own short name.
			sb.append(className.Substring(lastDot + 1)).append('{');
			sb.append("").append("initiativeId").append(':').append(this.initiativeId);
			sb.append(", ").append("domain").append(':').append(this.domain);
			sb.append('}');
			return sb.ToString();
		}

		public virtual String getInitiativeId()
		{
			return this.initiativeId;
		}

		public virtual void setInitiativeId(String new_initiativeId)
		{
			this.initiativeId = new_initiativeId;
		}

		public virtual String getDomain()
		{
			return this.domain;
		}

		public virtual void setDomain(String new_domain)
		{
			this.domain = new_domain;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual Object MemberwiseClone()
		{
			// The result of ObjectImpl.clone is discarded; the returned copy comes from
			// base.MemberwiseClone, which copies both string fields.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
