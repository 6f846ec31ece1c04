using System;
using System.Collections;
namespace com.priravik.rate.util
{
	
	/// <summary> 
	/// Provides Crs Message related helper methods.
	/// 
	/// </summary>
	public class CrsMessageHelper
	{
		/// <summary> Extracts the message code from the given CRS-defined message. Assumes
		/// the message code is between "[" and "]".
		/// </summary>
		/// <param name="crsMessage">the CRS message from which to extract the code
		/// </param>
		/// <returns>the code, between "[" and "]", and trimmed. Returns "" if
		/// crsMessage is null or Well-formed message not found.
		/// </returns>
		public static System.String getMessageCode(System.String crsMessage)
		{
			if (null == crsMessage)
				return "";
			
			System.String code = "";
			int startCode = crsMessage.IndexOf("[");
			int endCode = crsMessage.IndexOf("]");
			
			// The indexes above use the first "[" and the first "]". A message such as "]x[" fails
			// this check and gives "".
			if (isWellFormed(crsMessage))
				code = crsMessage.Substring(startCode + 1, (endCode) - (startCode + 1)).Trim();
			
			return code;
		}
		
		/// <summary> Extracts the message text from the given CRS-defined message. Assumes the
		/// message text occurs after "]".
		/// </summary>
		/// <param name="crsMessage">the CRS message from which to extract the text
		/// </param>
		/// <returns>the text that occurs after "]", and trimmed. Returns "" if
		/// crsMessage is null. Returns the whole trimmed message if a
		/// Well-formed message is not found.
		/// </returns>
		public static System.String getMessageText(System.String crsMessage)
		{
			if (null == crsMessage)
				return "";
			
			System.String text = "";
			int startText = crsMessage.IndexOf("]");
			// If the message is not well formed, this starts from index 0 and returns the whole
			// message trimmed.
			if (!isWellFormed(crsMessage))
				startText = - 1;
			text = crsMessage.Substring(startText + 1).Trim();
			
			return text;
		}
		
		/// <summary> Creates a CRS-defined message, with the given text. Bounds the given code
		/// with "[" and "]" and inserts the given code and bounds.
		/// </summary>
		/// <param name="code">Code to insert in the message. Must not be null or""
		/// </param>
		/// <param name="message">message text to insert in the message. Must not be null
		/// </param>
		/// <returns>message bounded by "[" and "]". message and code are inserted
		/// into the returned message. If either input parameter is null, then ""
		/// is substituted.
		/// </returns>
		public static System.String createCrsMessage(System.String code, System.String message)
		{
			// A code that contains a bracket is replaced with "". This keeps the result parseable,
			// because getMessageCode stops at the first "]".
			if (null == code || Text.stringContains(code, "]") || Text.stringContains(code, "["))
				code = "";
			
			if (null == message)
				message = "";
			return new System.Text.StringBuilder("[").Append(code).Append("]").Append(message).ToString();
		}
		
		/// <summary> Determines whether the given string is a "Well-formed" CRS-defined
		/// message. A Well-formed CRS message is one that has bounding "[", "]"
		/// with "[" in the correct location.
		/// </summary>
		/// <param name="crsMessage">The message to test for Well-formedness
		/// </param>
		/// <returns>true if the message is Well-formed, false otherwise.
		/// </returns>
		private static bool isWellFormed(System.String crsMessage)
		{
			// Only the first "[" and the first "]" count. Well formed means both are present and
			// "[" comes before "]".
			int startCode = crsMessage.IndexOf("[");
			int endCode = crsMessage.IndexOf("]");
			if ((startCode != - 1 && endCode != - 1) && startCode < endCode)
				return true;
			else
				return false;
		}
		
		/// <summary> Sets a concatenated list of Strings on the
		/// "message" field on the given Response object.
		/// 
		/// </summary>
		/// <param name="response">
		/// </param>
		/// <param name="notifications">Strings that are set on the response,
		/// followed by the response's own messages
		/// </param>
		/// <param name="debugNotifications">Strings will be added to the notifications
		/// after the response notifications are added
		/// </param>
		public static void  setMessagesOnRateResponse(RateResponse response, java.util.ArrayList notifications, java.util.ArrayList debugNotifications)
		{
			
			// Get the array of Strings from the response
			System.String[] respNotifs = response.getMessages();
			
			// Append the response messages to the notifications
			if (respNotifs != null && respNotifs.Length > 0)
			{
				for (int i = 0; i < respNotifs.Length; i++)
				{
					notifications.add(respNotifs[i]);
				}
			}
			// A null debug list is skipped.
			if(debugNotifications != null)
				notifications.addAll(debugNotifications);
			response.setMessages((System.String[]) notifications.toArray(new System.String[notifications.size()]));
		}
		
	}
}
