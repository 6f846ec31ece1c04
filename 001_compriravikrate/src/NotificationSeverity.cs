/*
 * Defines a closed set of four severity values (ERROR, WARNING, INFO, SUCCESS) as static instances
 * built through a private constructor, so callers cannot create new severities. Equality and
 * hashing go by the wrapped string, so two instances holding the same text compare equal.
 */
namespace com.priravik.rate
{
	/// <summary>
	/// Encapsulates various classes of severity.
	/// </summary>
	public class NotificationSeverity
	{
		private string severity;

		public static readonly NotificationSeverity ERROR = new NotificationSeverity("ERROR");
		public static readonly NotificationSeverity WARNING = new NotificationSeverity("WARNING");
		public static readonly NotificationSeverity INFO = new NotificationSeverity("INFO");
		public static readonly NotificationSeverity SUCCESS = new NotificationSeverity("SUCCESS");

		private NotificationSeverity(string _severity)
		{
			severity = _severity;
		}

		public virtual string getSeverity()
		{
			return severity;
		}

		public override string ToString()
		{
			return severity;
		}

		public override int GetHashCode()
		{
			int prime = 31;
			int result = 1;
			// Yields 31 plus the string's hash, or 31 when severity is null, which agrees with
			// Equals treating two null severities as equal.
			result = 31 * result + ((severity == null) ? 0 : severity.GetHashCode());
			return result;
		}

		public override bool Equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			if (!(obj is NotificationSeverity))
			{
				return false;
			}
			NotificationSeverity other = (NotificationSeverity) obj;
			// Null severities equal each other; otherwise ordinal string equality decides.
			if (severity == null)
			{
				if (other.severity != null)
				{
					return false;
				}
			}
			else if (!severity.Equals(other.severity))
			{
				return false;
			}
			return true;
		}
	}

}
