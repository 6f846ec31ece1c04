/*
 * Carries one reply message as six private fields: severity, source, code, plain text, localized
 * text and an array of NotificationParameter id/value pairs. Each get/set pair stores and returns
 * the reference it is given, with no checks or copies. ToString prints the short class name
 * followed by every field, and hands each parameter's text to that parameter's own ToString.
 */
using System;
using com.ms.vjsharp.io;
namespace  com.priravik.nxgen.dghz.v5.ientities
{
	/// <summary> One message of a dghz reply: severity, source, code, plain and localized text and
	/// id/value parameters (the fields of the base Notification; MapDghzBase copies one to the other).
	/// </summary>
		[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
public class Notification : java.io.Serializable
{
	/// <summary>
	/// Serialization version for java.io.Serializable; changing it makes forms serialized earlier
	/// incompatible.
	/// </summary>
	private static readonly  long serialVersionUID = 1L;

	public const System.String _GENERATION_ = "Notification (2.2) from Dangerous Goods / Haz Mat (dghz 5.1)";

	private System.String severity;

	private System.String source;

	private System.String code;

	private System.String message;

	private System.String localizedMessage;

	/// <summary>
	/// The setter does not turn null into an empty array, and ToString prints the two differently.
	/// </summary>
	private com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[] messageParameters;

		public Notification()  {
				}

		public override System.String ToString()
		{
			java.lang.StringBuffer result = new java.lang.StringBuffer();
			System.String c1 = com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName();
			// Keeps only the text after the last dot, so
			// com.priravik.nxgen.dghz.v5.ientities.Notification gives Notification. With no dot,
			// idx is -1 and substring(0) keeps the whole name.
			int idx = com.ms.vjsharp.lang.StringImpl.lastIndexOf(c1, (System.Char) '.');
			result.append(com.ms.vjsharp.lang.StringImpl.substring(c1, idx + 1)).append('{');
			{
				result.append("").append("severity").append(':').append(severity);
				result.append(", ").append("source").append(':').append(source);
				result.append(", ").append("code").append(':').append(code);
				result.append(", ").append("message").append(':').append(message);
				result.append(", ").append("localizedMessage").append(':').append(localizedMessage);
				// A null array prints as messageParameters():null, and an empty one as
				// messageParameters(0)[].
				if (messageParameters == null)
				{
					result.append(", ").append("messageParameters():null");
				}
				else
				{
					result.append(", ").append("messageParameters(").append(messageParameters.Length).append(")[");
					for (int i = 0; i < messageParameters.Length; i++)
					{
						// Indexes are zero-based, so two parameters print as
						// messageParameters(2)[(0):..., (1):...].
						result.append(i == 0 ? "" : ", ").append('(').append(i).append("):").append((System.Object) messageParameters[i]);
					}
					result.append(']');
				}
			}
			result.append('}');
			return result.ToString();
		}

	public virtual System.String getSeverity()
	{
		return severity;
	}
	public virtual void  setSeverity(System.String new_severity)
	{
		severity = new_severity;
	}
	public virtual System.String getSource()
	{
		return source;
	}
	public virtual void  setSource(System.String new_source)
	{
		source = new_source;
	}
	public virtual System.String getCode()
	{
		return code;
	}
	public virtual void  setCode(System.String new_code)
	{
		code = new_code;
	}
	public virtual System.String getMessage()
	{
		return message;
	}
	public virtual void  setMessage(System.String new_message)
	{
		message = new_message;
	}
	public virtual System.String getLocalizedMessage()
	{
		return localizedMessage;
	}
	public virtual void  setLocalizedMessage(System.String new_localizedMessage)
	{
		localizedMessage = new_localizedMessage;
	}
	public virtual com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[] getMessageParameters()
	{
		return messageParameters;
	}
	public virtual void  setMessageParameters(com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[] new_messageParameters)
	{
		messageParameters = new_messageParameters;
	}
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227077)]
	public virtual System.Object MemberwiseClone()
	{
		// The copy returned is the shallow one from base.MemberwiseClone, so the clone shares the
		// messageParameters array and its strings with the original.
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
}
}
