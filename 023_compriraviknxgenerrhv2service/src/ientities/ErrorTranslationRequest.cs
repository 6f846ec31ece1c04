/*
 * Carries a translation request as a mutable bean: version, context string, localization and the
 * notifications to translate, each behind a get/set pair. Nothing is validated or defaulted, so
 * every field is null until its setter runs.
 */
using System;

namespace com.priravik.nxgen.errh.v2.ientities
{
	/// <summary>
	/// Notifications to translate, with the context that selects context-specific texts and the
	/// locale wanted.
	/// </summary>
	[Serializable]
	public class ErrorTranslationRequest
	{
		private const long serialVersionUID = 1L;

		private VersionId version;
		private string context;
		private Localization localization;
		private Notification[] notifications;

		public ErrorTranslationRequest()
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
		public virtual string getContext()
		{
			return context;
		}
		public virtual void setContext(string new_context)
		{
			context = new_context;
		}
		public virtual Localization getLocalization()
		{
			return localization;
		}
		public virtual void setLocalization(Localization new_localization)
		{
			localization = new_localization;
		}
		public virtual Notification[] getNotifications()
		{
			return notifications;
		}
		/// <summary>
		/// Stores the caller's array itself, so later edits to it show through getNotifications.
		/// </summary>
		public virtual void setNotifications(Notification[] new_notifications)
		{
			notifications = new_notifications;
		}
	}
}
