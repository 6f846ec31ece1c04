/*
 * Request naming the client, user, transaction, version and application id, plus an array of
 * InitiativeContext entries. All six fields are filled by independent setters in any order with no
 * validation, so any of them may be left null. ToString lists the five single fields as
 * field:value, then the context array with its count and indexes, and nested objects add their own
 * text. InitiativeStatusReply holds matching transactionDetail and version fields alongside
 * per-context statuses.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using StringBuffer = java.lang.StringBuffer;

namespace com.priravik.nxgen.dghz.v5.ientities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class InitiativeStatusRequest:Serializable
	{
		private const long serialVersionUID = 1L;

		public new const String _GENERATION_ = "InitiativeStatusRequest (1.0) from Dangerous Goods / Haz Mat (dghz " +
		                                       "5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";

		private ClientDetail clientDetail;

		private UserDetail userDetail;

		private TransactionDetail transactionDetail;

		private VersionId version;

		private String applicationId;

		private InitiativeContext[] initiativeContext;

		public InitiativeStatusRequest()
		{
		}

		public override String ToString()
		{
			InitiativeStatusRequest ths = this;
			var sb = new StringBuffer();
			String className = this.GetType().FullName;
			int lastDot = className.LastIndexOf('.');
			sb.append(className.Substring(lastDot + 1)).append('{');
			// The first field gets an empty prefix and every later field gets ", ", so the output
			// reads clientDetail:…, userDetail:… with no leading comma.
			sb.append("").append("clientDetail").append(':').append(this.clientDetail);
			sb.append(", ").append("userDetail").append(':').append(this.userDetail);
			sb.append(", ").append("transactionDetail").append(':').append(this.transactionDetail);
			sb.append(", ").append("version").append(':').append(this.version);
			sb.append(", ").append("applicationId").append(':').append(this.applicationId);
			// Placed last, so the context list ends the output, for example
			// initiativeContext(2)[(0):InitiativeContext{…}, (1):InitiativeContext{…}].
			ths.appendArray(sb, ", ", "initiativeContext", initiativeContext, -1);
			sb.append('}');
			return sb.ToString();
		}

		/// <summary>
		/// Uses the same layout as the other entity classes: a null array prints as name():null,
		/// otherwise as name(count)[ followed by the indexed entries. Object[] accepts the
		/// InitiativeContext[] through array covariance.
		/// </summary>
		private void appendArray(StringBuffer sb, String separator, String name, Object[] argument, int suffixLength)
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

		public virtual ClientDetail getClientDetail()
		{
			return this.clientDetail;
		}

		public virtual void setClientDetail(ClientDetail new_clientDetail)
		{
			this.clientDetail = new_clientDetail;
		}

		public virtual UserDetail getUserDetail()
		{
			return this.userDetail;
		}

		public virtual void setUserDetail(UserDetail new_userDetail)
		{
			this.userDetail = new_userDetail;
		}

		public virtual TransactionDetail getTransactionDetail()
		{
			return this.transactionDetail;
		}

		public virtual void setTransactionDetail(TransactionDetail new_transactionDetail)
		{
			this.transactionDetail = new_transactionDetail;
		}

		public virtual VersionId getVersion()
		{
			return this.version;
		}

		public virtual void setVersion(VersionId new_version)
		{
			this.version = new_version;
		}

		public virtual String getApplicationId()
		{
			return this.applicationId;
		}

		public virtual void setApplicationId(String new_applicationId)
		{
			this.applicationId = new_applicationId;
		}

		public virtual InitiativeContext[] getInitiativeContext()
		{
			return this.initiativeContext;
		}

		/// <summary>
		/// Stores the caller's array as is, so replacing an element afterwards changes what this
		/// request carries.
		/// </summary>
		public virtual void setInitiativeContext(InitiativeContext[] new_initiativeContext)
		{
			this.initiativeContext = new_initiativeContext;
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
