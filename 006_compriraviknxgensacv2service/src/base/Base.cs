using com.priravik.nxgen.@base.v2.ientities;

namespace com.priravik.nxgen.@base.v3.util
{
	/// <summary>
	/// Common base of the NxGen utilities (sac, errh) and services: replies made of one
	/// notification, and the dependency check that a utility without dependencies answers.
	/// </summary>
	public class Base
	{
		public virtual BaseReply singleNotificationReply(string severity, string code, string message)
		{
			Notification note = new Notification();
			note.setSeverity(severity);
			note.setCode(code);
			note.setMessage(message);
			BaseReply reply = new BaseReply();
			reply.setHighestSeverity(severity);
			reply.setNotifications(new Notification[] { note });
			return reply;
		}

		public virtual BaseReply checkDependencies()
		{
			return singleNotificationReply("SUCCESS", "0000", "No dependencies to check");
		}

		public virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}
}
