/*
 * Request for loading data, carrying client, user, transaction, version, application id and one
 * LoadResourceDetail that names a resource type and its parameters. It shares its first five
 * fields with InitiativeStatusRequest. It holds a single nested detail object instead of an array,
 * so its ToString needs no appendArray helper. Setters store values without validation and accept
 * null.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using StringBuffer = java.lang.StringBuffer;

namespace com.priravik.nxgen.dghz.v5.ientities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class LoadDataRequest:Serializable
	{
		private const long serialVersionUID = 1L;

		public new const String _GENERATION_ = "LoadDataRequest (1.1) from Dangerous Goods / Haz Mat (dghz 5.1) from" +
		                                       " loads/201407/DOM-Versions-1-22.xml 1.22.1.7";

		private ClientDetail clientDetail;

		private UserDetail userDetail;

		private TransactionDetail transactionDetail;

		private VersionId version;

		private String applicationId;

		private LoadResourceDetail resourceDetail;

		public LoadDataRequest()
		{
		}

		/// <summary>
		/// Each field is appended with its name and a colon in declaration order. resourceDetail
		/// adds its own nested text, for example resourceDetail:LoadResourceDetail{type:…,
		/// parameters(1)[(0):…]}.
		/// </summary>
		public override String ToString()
		{
			var sb = new StringBuffer();
			String className = this.GetType().FullName;
			int lastDot = className.LastIndexOf('.');
			sb.append(className.Substring(lastDot + 1)).append('{');
			sb.append("").append("clientDetail").append(':').append(this.clientDetail);
			sb.append(", ").append("userDetail").append(':').append(this.userDetail);
			sb.append(", ").append("transactionDetail").append(':').append(this.transactionDetail);
			sb.append(", ").append("version").append(':').append(this.version);
			sb.append(", ").append("applicationId").append(':').append(this.applicationId);
			sb.append(", ").append("resourceDetail").append(':').append(this.resourceDetail);
			sb.append('}');
			return sb.ToString();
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

		public virtual LoadResourceDetail getResourceDetail()
		{
			return this.resourceDetail;
		}

		/// <summary>
		/// Keeps the passed object by reference, so changing its type or parameters afterwards
		/// changes this request too.
		/// </summary>
		public virtual void setResourceDetail(LoadResourceDetail new_resourceDetail)
		{
			this.resourceDetail = new_resourceDetail;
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
