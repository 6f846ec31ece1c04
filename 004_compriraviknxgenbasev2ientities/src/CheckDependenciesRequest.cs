/*
 * Gathers client, user and transaction details, a version, an application id and a depth count
 * into one request object. Every field starts unset (null, or 0 for depth) and changes only
 * through its setter, which stores the given reference without copying or checking it. ToString
 * lists the fields in declaration order after the runtime type's short name, and each nested
 * object is rendered by its own ToString.
 */
using System;

namespace com.priravik.nxgen.@base.v2.ientities
{
	[Serializable]
	public class CheckDependenciesRequest
	{
		private const long serialVersionUID = 1L;
		public const string _GENERATION_ = "CheckDependenciesRequest (1.0) from Base (base 2.6) from DOM-Versions-1-11.xml 1.11.1.1";

		private ClientDetail clientDetail;
		private UserDetail userDetail;
		private TransactionDetail transactionDetail;
		private VersionId version;
		private string applicationId;
		/// <summary>
		/// Defaults to 0. The setter enforces no range, so a negative value is kept as given.
		/// </summary>
		private int depth;

		public CheckDependenciesRequest()
		{
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			int lastIndex = gname.LastIndexOf('.');
			// The short name is the part of FullName after the last dot, so a subclass prints its
			// own name here.
			sb.Append(gname.Substring(lastIndex + 1)).Append('{');
			sb.Append("").Append("clientDetail").Append(':').Append(clientDetail);
			sb.Append(", ").Append("userDetail").Append(':').Append(userDetail);
			sb.Append(", ").Append("transactionDetail").Append(':').Append(transactionDetail);
			sb.Append(", ").Append("version").Append(':').Append(version);
			sb.Append(", ").Append("applicationId").Append(':').Append(applicationId);
			// An unset depth prints as depth:0, unlike null fields, which leave nothing after the
			// colon.
			sb.Append(", ").Append("depth").Append(':').Append(depth);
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
		public virtual int getDepth()
		{
			return depth;
		}
		public virtual void setDepth(int new_depth)
		{
			depth = new_depth;
		}
	}
}
