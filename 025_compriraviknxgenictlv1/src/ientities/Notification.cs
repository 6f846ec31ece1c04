/*
 * Holds one notification (severity, source, code, message, localized message and its parameters)
 * as a mutable bean and renders it for logs. ToString writes the scalar fields in a fixed order
 * and then passes the parameter array to appendArray. appendArray writes the array's length and
 * each element's own ToString with its index.
 */
using System;

namespace com.priravik.nxgen.ictl.v1.ientities
{
	[Serializable]
	public class Notification
	{
		private const long serialVersionUID = 1L;

		private string severity;
		private string source;
		private string code;
		private string message;
		private string localizedMessage;
		private NotificationParameter[] messageParameters;

		public Notification()
		{
		}

		public override string ToString()
		{
			Notification _this = this;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			int lastIndex = gname.LastIndexOf('.');
			sb.Append(gname.Substring(lastIndex + 1)).Append('{');
			// A null string field appends nothing, so the output then shows severity: with an
			// empty value.
			sb.Append("").Append("severity").Append(':').Append(severity);
			sb.Append(", ").Append("source").Append(':').Append(source);
			sb.Append(", ").Append("code").Append(':').Append(code);
			sb.Append(", ").Append("message").Append(':').Append(message);
			sb.Append(", ").Append("localizedMessage").Append(':').Append(localizedMessage);
			// NotificationParameter[] is passed as object[] through array covariance, so each
			// element still prints with its own ToString.
			_this.appendArray(sb, ", ", "messageParameters", messageParameters);
			sb.Append('}');
			return sb.ToString();
		}

		private void appendArray(System.Text.StringBuilder sb, string separator, string name, object[] argument)
		{
			// A null array prints as messageParameters():null, which keeps it apart from an empty
			// array, printed as messageParameters(0)[].
			if (argument == null)
			{
				sb.Append(separator).Append(name).Append("():null");
				return;
			}
			int length = argument.Length;
			sb.Append(separator).Append(name).Append('(').Append(length).Append(")[");
			string length_separator = "";
			// With two parameters the text is ,
			// messageParameters(2)[(0):NotificationParameter{id:a, value:1},
			// (1):NotificationParameter{id:b, value:2}]; the separator is empty before the first
			// element and a comma after it.
			for (int i = 0; i < length; i++)
			{
				// A null element appends nothing after its (i): prefix.
				sb.Append(length_separator).Append('(').Append(i).Append("):").Append(argument[i]);
				length_separator = ", ";
			}
			sb.Append(']');
		}

		public virtual string getSeverity()
		{
			return severity;
		}
		public virtual void setSeverity(string new_severity)
		{
			severity = new_severity;
		}
		public virtual string getSource()
		{
			return source;
		}
		public virtual void setSource(string new_source)
		{
			source = new_source;
		}
		public virtual string getCode()
		{
			return code;
		}
		public virtual void setCode(string new_code)
		{
			code = new_code;
		}
		public virtual string getMessage()
		{
			return message;
		}
		public virtual void setMessage(string new_message)
		{
			message = new_message;
		}
		public virtual string getLocalizedMessage()
		{
			return localizedMessage;
		}
		public virtual void setLocalizedMessage(string new_localizedMessage)
		{
			localizedMessage = new_localizedMessage;
		}
		public virtual NotificationParameter[] getMessageParameters()
		{
			return messageParameters;
		}
		public virtual void setMessageParameters(NotificationParameter[] new_messageParameters)
		{
			messageParameters = new_messageParameters;
		}
	}
}
