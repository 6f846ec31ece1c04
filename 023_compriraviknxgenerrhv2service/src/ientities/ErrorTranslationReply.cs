/*
 * Holds a translation reply as a mutable bean: a version, two severity strings and two
 * notification arrays, each read and written through a get/set pair with no checks. Every field
 * starts null until its setter runs, and each setter stores the given reference as it is.
 */
using System;

namespace com.priravik.nxgen.errh.v2.ientities
{
	/// <summary>
	/// The errh service's own outcome (highestSeverity, notifications) and the translated
	/// notifications of the request with their highest severity.
	/// </summary>
	[Serializable]
	public class ErrorTranslationReply
	{
		private const long serialVersionUID = 1L;

		private VersionId version;
		/// <summary>
		/// Severities are plain strings, so any text or null can be stored; nothing here limits
		/// them to a fixed set of values.
		/// </summary>
		private string highestSeverity;
		private Notification[] notifications;
		private string translatedHighestSeverity;
		private Notification[] translatedNotifications;

		public ErrorTranslationReply()
		{
		}

		public virtual VersionId getVersion()
		{
			return version;
		}
		public virtual void setVersion(VersionId new_version)
		{
			version = new_version;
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
		/// <summary>
		/// Stores the caller's array itself, not a copy, so later edits to that array change what
		/// getNotifications returns.
		/// </summary>
		public virtual void setNotifications(Notification[] new_notifications)
		{
			notifications = new_notifications;
		}
		public virtual string getTranslatedHighestSeverity()
		{
			return translatedHighestSeverity;
		}
		public virtual void setTranslatedHighestSeverity(string new_translatedHighestSeverity)
		{
			translatedHighestSeverity = new_translatedHighestSeverity;
		}
		public virtual Notification[] getTranslatedNotifications()
		{
			return translatedNotifications;
		}
		public virtual void setTranslatedNotifications(Notification[] new_translatedNotifications)
		{
			translatedNotifications = new_translatedNotifications;
		}
	}
}
