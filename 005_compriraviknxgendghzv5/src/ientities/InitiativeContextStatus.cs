/*
 * Pairs an InitiativeContext with a status type string, both stored as given by setters with no
 * validation. ToString nests the context's own text, giving output like
 * InitiativeContextStatus{initiativeContext:InitiativeContext{initiativeId:…, domain:…},
 * initiativeStatusType:…}. Arrays of this class form the per-context entries of
 * InitiativeStatusReply.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using StringBuffer = java.lang.StringBuffer;

namespace com.priravik.nxgen.dghz.v5.ientities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class InitiativeContextStatus:Serializable
	{
		private const long serialVersionUID = 1L;

		public new const String _GENERATION_ = "InitiativeContextStatus (1.0) from Dangerous Goods / Haz Mat (dghz 5" +
		                                       ".1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";

		/// <summary>
		/// Held by reference: the getter returns the same object the setter received, so edits made
		/// through either side show up here.
		/// </summary>
		private InitiativeContext initiativeContext;

		private String initiativeStatusType;

		public InitiativeContextStatus()
		{
		}

		public override String ToString()
		{
			var sb = new StringBuffer();
			String className = this.GetType().FullName;
			int lastDot = className.LastIndexOf('.');
			sb.append(className.Substring(lastDot + 1)).append('{');
			// A nested context is appended through its own string form, which adds a second pair
			// of braces inside this object's output.
			sb.append("").append("initiativeContext").append(':').append(this.initiativeContext);
			sb.append(", ").append("initiativeStatusType").append(':').append(this.initiativeStatusType);
			sb.append('}');
			return sb.ToString();
		}

		public virtual InitiativeContext getInitiativeContext()
		{
			return this.initiativeContext;
		}

		public virtual void setInitiativeContext(InitiativeContext new_initiativeContext)
		{
			this.initiativeContext = new_initiativeContext;
		}

		public virtual String getInitiativeStatusType()
		{
			return this.initiativeStatusType;
		}

		public virtual void setInitiativeStatusType(String new_initiativeStatusType)
		{
			this.initiativeStatusType = new_initiativeStatusType;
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
