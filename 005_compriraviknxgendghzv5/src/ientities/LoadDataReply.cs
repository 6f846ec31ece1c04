/*
 * Reply to a load request, holding a highest-severity string, notifications, transaction detail, a
 * version id and an array of LoadReplyParameter id/value pairs. The fields are independent and are
 * set without checks. ToString prints single fields as field:value and both arrays through
 * appendArray with counts and indexes, while nested types supply their own text. Its class stamp
 * reads version 1.1, unlike the 1.0 stamp on the parameter type it holds.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using StringBuffer = java.lang.StringBuffer;

namespace com.priravik.nxgen.dghz.v5.ientities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class LoadDataReply:Serializable
	{
		private const long serialVersionUID = 1L;

		/// <summary>
		/// Public constant naming the class, its version in parentheses and the model source it
		/// comes from; nothing in this class reads it.
		/// </summary>
		public new const String _GENERATION_ = "LoadDataReply (1.1) from Dangerous Goods / Haz Mat (dghz 5.1) from " +
		                                       "loads/201407/DOM-Versions-1-22.xml 1.22.1.7";

		private String highestSeverity;

		private Notification[] notifications;

		private TransactionDetail transactionDetail;

		private VersionId version;

		private LoadReplyParameter[] parameters;

		public LoadDataReply()
		{
		}

		public override String ToString()
		{
			LoadDataReply ths = this;
			var sb = new StringBuffer();
			String className = this.GetType().FullName;
			int lastDot = className.LastIndexOf('.');
			sb.append(className.Substring(lastDot + 1)).append('{');
			sb.append("").append("highestSeverity").append(':').append(this.highestSeverity);
			// notifications comes second with a ", " prefix; a reply with none set prints
			// notifications():null rather than notifications(0)[].
			ths.appendArray(sb, ", ", "notifications", notifications, -1);
			sb.append(", ").append("transactionDetail").append(':').append(this.transactionDetail);
			sb.append(", ").append("version").append(':').append(this.version);
			// A reply holding two parameters prints parameters(2)[(0):LoadReplyParameter{id:a,
			// value:1}, (1):LoadReplyParameter{id:b, value:2}].
			ths.appendArray(sb, ", ", "parameters", parameters, -1);
			sb.append('}');
			return sb.ToString();
		}

		/// <summary>
		/// Object[] accepts both Notification[] and LoadReplyParameter[] through array covariance.
		/// The separator is written before the name, and fieldSep keeps a comma from appearing
		/// before index 0.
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

		public virtual String getHighestSeverity()
		{
			return this.highestSeverity;
		}

		public virtual void setHighestSeverity(String new_highestSeverity)
		{
			this.highestSeverity = new_highestSeverity;
		}

		public virtual Notification[] getNotifications()
		{
			return this.notifications;
		}

		public virtual void setNotifications(Notification[] new_notifications)
		{
			this.notifications = new_notifications;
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

		public virtual LoadReplyParameter[] getParameters()
		{
			return this.parameters;
		}

		/// <summary>
		/// Keeps the array reference rather than a copy, so later edits by the caller show up in
		/// this reply.
		/// </summary>
		public virtual void setParameters(LoadReplyParameter[] new_parameters)
		{
			this.parameters = new_parameters;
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
