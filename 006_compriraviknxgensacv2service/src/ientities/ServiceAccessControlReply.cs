/*
 * Carries the result of one access check: the overall severity, the list of notifications and the
 * version it concerns, as a serializable bean whose ToString nests the Notification and VersionId
 * text.
 */
using System;

namespace com.priravik.nxgen.sac.v2.ientities
{
	/// <summary>
	/// Answer of an access check: SUCCESS grants, ERROR denies, with one notification saying why.
	/// </summary>
	[Serializable]
	public class ServiceAccessControlReply
	{
		private const long serialVersionUID = 1L;

		/// <summary>
		/// The severity string as set by the caller; nothing here derives it from the
		/// notifications' own severities.
		/// </summary>
		private string highestSeverity;
		private Notification[] notifications;
		private VersionId version;

		public ServiceAccessControlReply()
		{
		}

		/// <summary>
		/// The output looks like ServiceAccessControlReply{highestSeverity:ERROR,
		/// notifications(1)[(0):Notification{...}], version:VersionId{...}}. A null version or
		/// severity appends nothing after the colon.
		/// </summary>
		public override string ToString()
		{
			ServiceAccessControlReply _this = this;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			int lastIndex = gname.LastIndexOf('.');
			sb.Append(gname.Substring(lastIndex + 1)).Append('{');
			sb.Append("").Append("highestSeverity").Append(':').Append(highestSeverity);
			_this.appendArray(sb, ", ", "notifications", notifications);
			sb.Append(", ").Append("version").Append(':').Append(version);
			sb.Append('}');
			return sb.ToString();
		}

		/// <summary>
		/// A null notifications array becomes ", notifications():null" and an empty one becomes ",
		/// notifications(0)[]". Each element is written through its own ToString, prefixed by its
		/// index.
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
		public virtual VersionId getVersion()
		{
			return version;
		}
		public virtual void setVersion(VersionId new_version)
		{
			version = new_version;
		}
	}
}
