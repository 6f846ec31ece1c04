/*
 * Carries one initiative status request: client, user and transaction details, a version, an
 * application id and the initiative contexts to check. Every field is set through a plain setter
 * with no checks. ToString prints the fields in declaration order, nesting each object's own
 * ToString.
 */
using System;

namespace com.priravik.nxgen.ictl.v1.ientities
{
	[Serializable]
	public class InitiativeStatusRequest
	{
		private const long serialVersionUID = 1L;

		private ClientDetail clientDetail;
		private UserDetail userDetail;
		private TransactionDetail transactionDetail;
		private VersionId version;
		private string applicationId;
		/// <summary>
		/// Stored by reference, so later edits to the caller's array are seen by
		/// getInitiativeContext and ToString.
		/// </summary>
		private InitiativeContext[] initiativeContext;

		public InitiativeStatusRequest()
		{
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			sb.Append(gname.Substring(gname.LastIndexOf('.') + 1)).Append('{');
			// The nested ToString means ClientDetail prints here with its credential keys masked;
			// a null object appends nothing after its label.
			sb.Append("").Append("clientDetail").Append(':').Append(clientDetail);
			sb.Append(", ").Append("userDetail").Append(':').Append(userDetail);
			sb.Append(", ").Append("transactionDetail").Append(':').Append(transactionDetail);
			sb.Append(", ").Append("version").Append(':').Append(version);
			sb.Append(", ").Append("applicationId").Append(':').Append(applicationId);
			// Reuses InitiativeStatusReply's formatter, so contexts print as ,
			// initiativeContext(1)[(0):InitiativeContext{initiativeId:A.B.C, domain:d}] and a null
			// array as , initiativeContext():null.
			InitiativeStatusReply.appendArray(sb, ", ", "initiativeContext", initiativeContext);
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
		public virtual InitiativeContext[] getInitiativeContext()
		{
			return initiativeContext;
		}
		public virtual void setInitiativeContext(InitiativeContext[] new_initiativeContext)
		{
			initiativeContext = new_initiativeContext;
		}
	}
}
