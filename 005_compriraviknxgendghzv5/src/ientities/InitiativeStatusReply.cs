/*
 * Reply carrying an overall highest-severity string, a notification array, transaction detail, a
 * version id and one InitiativeContextStatus per returned context. Every field is set
 * independently through plain setters, and nothing here checks that highestSeverity agrees with
 * the notifications. ToString writes single fields as field:value and both arrays through
 * appendArray, which adds their counts and indexes. LoadDataReply keeps the same first four fields
 * and the same string layout.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using StringBuffer = java.lang.StringBuffer;

namespace com.priravik.nxgen.dghz.v5.ientities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class InitiativeStatusReply:Serializable
	{
		private const long serialVersionUID = 1L;

		public new const String _GENERATION_ = "InitiativeStatusReply (1.0) from Dangerous Goods / Haz Mat (dghz 5." +
		                                       "1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";

		/// <summary>
		/// Kept as free text; no code in this class compares its value or restricts it.
		/// </summary>
		private String highestSeverity;

		private Notification[] notifications;

		private TransactionDetail transactionDetail;

		private VersionId version;

		private InitiativeContextStatus[] initiativeContextStatus;

		public InitiativeStatusReply()
		{
		}

		/// <summary>
		/// Output follows the order of the appends below, for example
		/// InitiativeStatusReply{highestSeverity:…, notifications(1)[(0):…], transactionDetail:…,
		/// version:…, initiativeContextStatus():null}.
		/// </summary>
		public override String ToString()
		{
			InitiativeStatusReply ths = this;
			var sb = new StringBuffer();
			String className = this.GetType().FullName;
			int lastDot = className.LastIndexOf('.');
			sb.append(className.Substring(lastDot + 1)).append('{');
			sb.append("").append("highestSeverity").append(':').append(this.highestSeverity);
			ths.appendArray(sb, ", ", "notifications", notifications, -1);
			sb.append(", ").append("transactionDetail").append(':').append(this.transactionDetail);
			sb.append(", ").append("version").append(':').append(this.version);
			ths.appendArray(sb, ", ", "initiativeContextStatus", initiativeContextStatus, -1);
			sb.append('}');
			return sb.ToString();
		}

		/// <summary>
		/// Takes Object[] so that both Notification[] and InitiativeContextStatus[] pass in through
		/// array covariance; each element is appended through its own string form.
		/// </summary>
		private void appendArray(StringBuffer sb, String separator, String name, Object[] argument, int suffixLength)
		{
			// A null array is written as name():null, which keeps it distinct from an empty
			// array's name(0)[].
			if (argument == null)
				sb.append(separator).append(name).append("():null");
			else
			{
				int argLength = argument.Length;
				sb.append(separator).append(name).append('(').append(argLength).append(")[");
				String fieldSep = "";
				for (int i = 0; (i < argLength); ++i)
				{
					// Each element is prefixed by its zero-based index in parentheses. fieldSep
					// becomes ", " after the first entry, so entries are comma-separated without a
					// leading comma.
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

		public virtual InitiativeContextStatus[] getInitiativeContextStatus()
		{
			return this.initiativeContextStatus;
		}

		/// <summary>
		/// Keeps the passed array reference without copying it, so the caller and this reply share
		/// one array.
		/// </summary>
		public virtual void setInitiativeContextStatus(InitiativeContextStatus[] new_initiativeContextStatus)
		{
			this.initiativeContextStatus = new_initiativeContextStatus;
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
