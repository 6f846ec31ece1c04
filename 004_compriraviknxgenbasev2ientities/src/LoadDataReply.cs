/*
 * Holds a highest-severity string, notifications, a transaction detail, a version and an array of
 * id and value parameters. Fields are set and read only through accessors that store and return
 * references without copying, so both arrays stay shared with whoever set them. ToString prints
 * the runtime type's short name and the fields in declaration order, and sends both arrays through
 * appendArray for indexed output.
 */
using System;

namespace com.priravik.nxgen.@base.v2.ientities
{
	[Serializable]
	public class LoadDataReply
	{
		private const long serialVersionUID = 1L;
		public const string _GENERATION_ = "LoadDataReply (1.1) from Base (base 2.6) from DOM-Versions-1-11.xml 1.11.1.1";

		private string highestSeverity;
		private Notification[] notifications;
		private TransactionDetail transactionDetail;
		private VersionId version;
		private LoadReplyParameter[] parameters;

		public LoadDataReply()
		{
		}

		public override string ToString()
		{
			LoadDataReply _this = this;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			int lastIndex = gname.LastIndexOf('.');
			sb.Append(gname.Substring(lastIndex + 1)).Append('{');
			// The first field gets an empty separator so the text starts right after the brace;
			// every later field gets ", ".
			sb.Append("").Append("highestSeverity").Append(':').Append(highestSeverity);
			_this.appendArray(sb, ", ", "notifications", notifications);
			sb.Append(", ").Append("transactionDetail").Append(':').Append(transactionDetail);
			sb.Append(", ").Append("version").Append(':').Append(version);
			// With one parameter P, this adds ", parameters(1)[(0):P]", where P is written by
			// LoadReplyParameter.ToString, for example LoadReplyParameter{id:a, value:b}.
			_this.appendArray(sb, ", ", "parameters", parameters);
			sb.Append('}');
			return sb.ToString();
		}

		/// <summary>
		/// A null array prints as name():null and an empty one as name(0)[], which keeps the two
		/// cases apart.
		/// </summary>
		private void appendArray(System.Text.StringBuilder sb, string separator, string name, object[] argument)
		{
			if (argument == null)
			{
				sb.Append(separator).Append(name).Append("():null");
				return;
			}
			int length = argument.Length;
			sb.Append(separator).Append(name).Append('(').Append(length).Append(")[");
			string length_separator = "";
			for (int i = 0; i < length; i++)
			{
				sb.Append(length_separator).Append('(').Append(i).Append("):").Append(argument[i]);
				length_separator = ", ";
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
		public virtual LoadReplyParameter[] getParameters()
		{
			return parameters;
		}
		public virtual void setParameters(LoadReplyParameter[] new_parameters)
		{
			parameters = new_parameters;
		}
	}
}
