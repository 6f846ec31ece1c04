/*
 * Bundles client, user and transaction details, a version, an application id and a resource detail
 * into one request object. Every field is separate, starts as null and is read or replaced only
 * through its virtual accessor pair, with no validation. ToString writes the runtime type's short
 * name, then each field in declaration order, and relies on the nested objects' own ToString for
 * their contents.
 */
using System;

namespace com.priravik.nxgen.@base.v2.ientities
{
	[Serializable]
	public class LoadDataRequest
	{
		private const long serialVersionUID = 1L;
		public const string _GENERATION_ = "LoadDataRequest (1.1) from Base (base 2.6) from DOM-Versions-1-11.xml 1.11.1.1";

		private ClientDetail clientDetail;
		private UserDetail userDetail;
		private TransactionDetail transactionDetail;
		private VersionId version;
		private string applicationId;
		/// <summary>
		/// The resource detail carries a type and its own parameter array, which ToString prints in
		/// indexed form inside this request's text.
		/// </summary>
		private LoadResourceDetail resourceDetail;

		public LoadDataRequest()
		{
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			int lastIndex = gname.LastIndexOf('.');
			sb.Append(gname.Substring(lastIndex + 1)).Append('{');
			// A null nested object adds nothing, so an unset client prints as clientDetail: with
			// an empty value.
			sb.Append("").Append("clientDetail").Append(':').Append(clientDetail);
			sb.Append(", ").Append("userDetail").Append(':').Append(userDetail);
			sb.Append(", ").Append("transactionDetail").Append(':').Append(transactionDetail);
			sb.Append(", ").Append("version").Append(':').Append(version);
			sb.Append(", ").Append("applicationId").Append(':').Append(applicationId);
			sb.Append(", ").Append("resourceDetail").Append(':').Append(resourceDetail);
			sb.Append('}');
			return sb.ToString();
		}

		public virtual ClientDetail getClientDetail()
		{
			return clientDetail;
		}
		public virtual void setClientDetail(ClientDetail new_clientDetail)
		{
			clientDetail = new_clientDetail;
		}
		public virtual UserDetail getUserDetail()
		{
			return userDetail;
		}
		public virtual void setUserDetail(UserDetail new_userDetail)
		{
			userDetail = new_userDetail;
		}
		public virtual TransactionDetail getTransactionDetail()
		{
			return transactionDetail;
		}
		public virtual void setTransactionDetail(TransactionDetail new_transactionDetail)
		{
			transactionDetail = new_transactionDetail;
		}
		public virtual VersionId getVersion()
		{
			return version;
		}
		public virtual void setVersion(VersionId new_version)
		{
			version = new_version;
		}
		public virtual string getApplicationId()
		{
			return applicationId;
		}
		public virtual void setApplicationId(string new_applicationId)
		{
			applicationId = new_applicationId;
		}
		public virtual LoadResourceDetail getResourceDetail()
		{
			return resourceDetail;
		}
		/// <summary>
		/// Stores the given reference, so later changes to that LoadResourceDetail show up through
		/// this request.
		/// </summary>
		public virtual void setResourceDetail(LoadResourceDetail new_resourceDetail)
		{
			resourceDetail = new_resourceDetail;
		}
	}
}
