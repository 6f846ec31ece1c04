/*
 * Holds the answer to a shutdown-preparation request: a severity string, notifications,
 * transaction detail and a version, each set and read through plain virtual accessors with no
 * checks. ToString builds a one-line dump in the form Name{field:value, ...} and uses appendArray
 * for the notifications array. MemberwiseClone exposes a shallow copy.
 */
using System;
using System.Text;

namespace com.priravik.nxgen.@base.v2.ientities
{
	[Serializable()]
	public class PrepareForShutdownReply
	{
		const long serialVersionUID = 1L;
		public const String _GENERATION_ = "PrepareForShutdownReply (1.0) from Base (base 2.6) from DOM-Versions-1-11.xml 1.11.1.1";

		private String highestSeverity;
		private Notification[] notifications;
		private TransactionDetail transactionDetail;
		private VersionId version;

		public PrepareForShutdownReply() {}

		/// <summary>
		/// The type name is cut after the last dot, so a full name ending in
		/// .PrepareForShutdownReply prints as PrepareForShutdownReply; with no dot LastIndexOf
		/// gives -1 and the whole name is kept. GetType makes a subclass print its own name.
		/// </summary>
		public override String ToString() {
			PrepareForShutdownReply thizz = this;
			StringBuilder buf = (new StringBuilder());
			String clname = this.GetType().FullName;
			int idx = clname.LastIndexOf('.');
			buf.Append(clname.Substring(idx + 1)).Append('{');
			buf.Append("" + "highestSeverity" + ':' + (highestSeverity ?? "null"));
			thizz.appendArray(buf, ", ", "notifications", notifications);
			buf.Append(", " + "transactionDetail" + ':' + (transactionDetail == null ? "null" : transactionDetail.ToString()));
			buf.Append(", " + "version" + ':' + (version == null ? "null" : version.ToString()));
			buf.Append('}');
			return buf.ToString();
		}
		/// <summary>
		/// Writes the separator, the name, the length and the indexed elements, so two
		/// notifications with the second null give ", notifications(2)[(0):..., (1):null]". A null
		/// array gives ", notifications():null" and an empty one ", notifications(0)[]".
		/// </summary>
		void appendArray(StringBuilder sb, String separator, String name, Object[] argument) {
			if (argument == null) {
				sb.Append(separator).Append(name).Append("():null");
				return;
			}
			int arglen = argument.Length;
			sb.Append(separator).Append(name).Append('(').Append(arglen).Append(")[");
			String intra = "";
			for (int i = 0; i < arglen; i++) {
				sb.Append(intra).Append('(').Append(i).Append("):").Append(argument[i] ?? "null");
				intra = ", ";
			}
			sb.Append(']');
		}
		public virtual String getHighestSeverity() {
			return highestSeverity;
		}
		public virtual void setHighestSeverity(String new_highestSeverity) {
			highestSeverity = new_highestSeverity;
		}
		public virtual Notification[] getNotifications() {
			return notifications;
		}
		public virtual void setNotifications(Notification[] new_notifications) {
			notifications = new_notifications;
		}
		public virtual TransactionDetail getTransactionDetail() {
			return transactionDetail;
		}
		public virtual void setTransactionDetail(TransactionDetail new_transactionDetail) {
			transactionDetail = new_transactionDetail;
		}
		public virtual VersionId getVersion() {
			return version;
		}
		public virtual void setVersion(VersionId new_version) {
			version = new_version;
		}
		/// <summary>
		/// Returns the shallow copy made by object.MemberwiseClone, so the clone shares the same
		/// notifications array and detail objects with the original.
		/// </summary>
		public virtual Object MemberwiseClone() {
			Object tmpCloneObj = base.MemberwiseClone();
			return tmpCloneObj;
		}
	}
}
