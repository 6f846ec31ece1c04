/*
 * Holds the reply to an initiative status request as a mutable bean. ToString writes the scalar
 * fields and nested objects in a fixed order and passes the two arrays to appendArray.
 * InitiativeStatusRequest.ToString also calls appendArray, so any change to its format changes
 * both outputs.
 */
using System;

namespace com.priravik.nxgen.ictl.v1.ientities
{
	/// <summary>
	/// Reply to an initiative status request: highest severity, notifications, transaction and
	/// version details, and one status per requested context.
	/// </summary>
	[Serializable]
	public class InitiativeStatusReply
	{
		private const long serialVersionUID = 1L;

		private string highestSeverity;
		private Notification[] notifications;
		private TransactionDetail transactionDetail;
		private VersionId version;
		/// <summary>
		/// Nothing here ties this array's length or order to the contexts of the request; the code
		/// that fills the reply has to keep them matched.
		/// </summary>
		private InitiativeContextStatus[] initiativeContextStatus;

		public InitiativeStatusReply()
		{
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			sb.Append(gname.Substring(gname.LastIndexOf('.') + 1)).Append('{');
			sb.Append("").Append("highestSeverity").Append(':').Append(highestSeverity);
			// Notification[] reaches the object[] parameter through array covariance, so each
			// element prints with Notification.ToString.
			appendArray(sb, ", ", "notifications", notifications);
			sb.Append(", ").Append("transactionDetail").Append(':').Append(transactionDetail);
			sb.Append(", ").Append("version").Append(':').Append(version);
			appendArray(sb, ", ", "initiativeContextStatus", initiativeContextStatus);
			sb.Append('}');
			return sb.ToString();
		}

		/// <summary>
		/// Internal and static so InitiativeStatusRequest can reuse it without an instance.
		/// </summary>
		internal static void appendArray(System.Text.StringBuilder sb, string separator, string name, object[] argument)
		{
			if (argument == null)
			{
				sb.Append(separator).Append(name).Append("():null");
				return;
			}
			// A null array prints as name():null and an empty one as name(0)[]; with two
			// notifications the text is , notifications(2)[(0):Notification{...},
			// (1):Notification{...}].
			sb.Append(separator).Append(name).Append('(').Append(argument.Length).Append(")[");
			for (int i = 0; i < argument.Length; i++)
			{
				// The separator is chosen from the index, so only the first element has no leading
				// comma; a null element appends nothing after (i):.
				sb.Append(i == 0 ? "" : ", ").Append('(').Append(i).Append("):").Append(argument[i]);
			}
			sb.Append(']');
		}

		public virtual string getHighestSeverity()
		{
			return highestSeverity;
		}
		public virtual void setHighestSeverity(string new_highestSeverity)
		{
			highestSeverity = new_highestSeverity;
		}
		public virtual Notification[] getNotifications()
		{
			return notifications;
		}
		public virtual void setNotifications(Notification[] new_notifications)
		{
			notifications = new_notifications;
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
		public virtual InitiativeContextStatus[] getInitiativeContextStatus()
		{
			return initiativeContextStatus;
		}
		public virtual void setInitiativeContextStatus(InitiativeContextStatus[] new_initiativeContextStatus)
		{
			initiativeContextStatus = new_initiativeContextStatus;
		}
	}
}
