using System;

namespace com.priravik.rate
{
	/// <summary> This is the super-class for all rating component exceptions.
	/// All rating component exceptions extend this type.
	/// </summary>
	public  class RatingException:java.lang.Exception
	{
		/// <summary>
		/// Unused within this class; kept only as the serialization version marker.
		/// </summary>
		private const long serialVersionUID = 1L;
		/// <summary>Error code for General Error</summary>
		public  const int GENERAL_ERROR = 999;
		/// <summary>The array (typically of size 1) of Notification codes that 
		/// identify the type of Notification indicated by this Exception<br />
		/// The first error code signifies the primary/major error that was encountered,
		/// subsequent error codes provide more detailed explanation
		/// </summary>
		public java.lang.Throwable rootCause;            
		/// <summary>
		/// Public and mutable: callers can replace or edit these arrays, so the equal-length
		/// guarantee from initArrays holds only until outside code touches them.
		/// </summary>
		public System.String[] msgs;
		public System.Int32[] errorCodes;
		private System.String mode;
		
		/// <summary> Constructs a RatingException with the specified array of message.
		/// and an unspecified error code (GENERAL_ERROR).
		/// 
		/// </summary>
		/// <param name="msgs">array (one or more) of detail Strings for the exception 
		/// </param>
		public RatingException(System.String[] msgs):base(((msgs != null && msgs.Length > 0)?msgs[0]:""))
		{
			
			// Codes default to a single GENERAL_ERROR, then are padded so every message has a
			// code; for two messages the codes become {999, 999}.
			initArrays(null, msgs);
		}
		
		/// <summary> Constructs a RatingException with the specified error code(s) and array of messages
		/// The array if error codes must contain at least one
		/// non-zero value or else a GENERAL_ERROR code is set
		/// 
		/// </summary>
		/// <param name="errorCodes">array (one or more) of error code for the exception 
		/// </param>
		/// <param name="msgs">array (one or more) of detail Strings for the exception 
		/// </param>
		public RatingException(System.Int32[] errorCodes, System.String[] msgs):base(((msgs != null && msgs.Length > 0)?msgs[0]:""))
		{
			
			initArrays(errorCodes, msgs);
		}
		
		/// <summary> Constructs a RatingException with the specified error code(s) and array of messages
		/// The array if error codes must contain at least one
		/// non-zero value or else a GENERAL_ERROR code is set
		/// This constructor accepts an underlying exception that originated this RatingException
		/// 
		/// </summary>
		/// <param name="errorCodes">array (one or more) of error code for the exception 
		/// </param>
		/// <param name="msgs">array (one or more) of detail Strings for the exception 
		/// </param>
		/// <param name="cause">the underlying cause Throwable
		/// </param>
		public RatingException(System.Int32[] errorCodes, System.String[] msgs, java.lang.Exception cause):base(((msgs != null && msgs.Length > 0)?msgs[0]:""))
		{
			
			initArrays(errorCodes, msgs);
			// Set after initArrays and only here; the other constructors leave rootCause null, so
			// getCause returns null for them.
			rootCause = cause;
		}
		
		/// <summary> Constructs a RatingException with one message and the GENERAL_ERROR code.</summary>
		public RatingException(System.String msg):this(new System.String[]{msg})
		{
		}
		
		/// <summary> Constructs a RatingException with one error code and one message.</summary>
		public RatingException(int errorCode, System.String msg):this(new System.Int32[]{errorCode}, new System.String[]{msg})
		{
		}
		
		/// <summary> Constructs a RatingException with one error code, one message and the
		/// underlying exception that caused it.</summary>
		public RatingException(int errorCode, System.String msg, System.Exception cause):base(msg)
		{
			initArrays(new System.Int32[]{errorCode}, new System.String[]{msg});
			// A .NET exception is kept through its Java wrapper, so getCause always has it.
			rootCause = cause == null ? null : com.ms.vjsharp.lang.ThrowableWrapper.wrapThrowable(cause);
		}
		
		/// <summary> Constructs a RatingException Notification content from an array of
		/// Notification objects
		/// 
		/// </summary>
		/// <param name="notes">an array of Notification objects</param>
		public RatingException(com.priravik.rate.Notification[] notes)
		{
			
			// The base message stays unset on this path because no message is passed to the base
			// constructor.
			if (notes == null)
			{
				initArrays(null, null);
			}
			else
			{
				System.Int32[] ec = new System.Int32[notes.Length];
				System.String[] ms = new System.String[notes.Length];
				
				for (int i = 0; i < notes.Length; i++)
				{
					// Each entry is read without a null check, so a null element in notes makes
					// construction throw.
					ec[i] = notes[i].getCode();
					ms[i] = notes[i].getMessage();
				}
				
				// A null message in a Notification is copied as is; initArrays pads missing
				// entries but does not replace nulls inside the given array.
				initArrays(ec, ms);
			}
		}
		
		/// <summary> Private helper method  - assists in constructing exception components and
		/// avoids duplicate code in the constructors.
		/// 
		/// </summary>
		/// <param name="errorCodes">array (one or more) of error code for the exception 
		/// </param>
		/// <param name="msgs">array (one or more) of detail Strings for the exception 
		/// </param>
		/// <post>   array of detail messages are set. if the array of messages is null an 
		/// array with one element "" is set. if the arrays of error codes is null,
		/// an array with one element GENERAL_ERROR is set. only the smaller of the 2 arrays, messages or codes, are adjusted to be equal to the larger.
		/// thereby overflowing content cannot occur. missing content in the smaller array is padded with
		/// empty strings for messsages (or GENERAL_ERROR code for error codes)
		/// </post>
		private void  initArrays(System.Int32[] errorCodes, System.String[] msgs)
		{
			
			// check/adjust the array of error Codes
			
			int MaxErrors = 0;
			// An empty array is treated like null, so errorCodes[0] always exists for
			// getErrorCode.
			if (errorCodes == null || errorCodes.Length < 1)
			{
				errorCodes = new System.Int32[] { GENERAL_ERROR };
			}
			MaxErrors = errorCodes.Length;
			
			// check/adjust the array of messages
			if (msgs == null || msgs.Length < 1)
			{
				msgs = new System.String[] { "" };
			}
			
			
			// Return longer array length of the 2 to be set as the
			// equalized Errors array dimension
			if (msgs.Length > MaxErrors)
				MaxErrors = msgs.Length;
			
			
			// Global error codes array now set to computed longer length
			// populated with content from provided error code
			// and padded up with GENERAL_ERROR
			this.errorCodes = new System.Int32[MaxErrors];
			// Copies only the caller's length; the caller's array is not kept, so later changes to
			// it do not reach this exception.
			System.Array.Copy((System.Array) errorCodes, 0, (System.Array) this.errorCodes, 0, errorCodes.Length);
			
			// Example: codes {10} with messages {a, b, c} gives codes {10, 999, 999} and leaves
			// the messages unchanged.
			for (int i = errorCodes.Length; i < MaxErrors; i++)
				this.errorCodes[i] = GENERAL_ERROR;
			
			
			// Global messages array now set to computed longer length
			// populated with content from messages array
			this.msgs = new System.String[MaxErrors];
			System.Array.Copy((System.Array) msgs, 0, (System.Array) this.msgs, 0, msgs.Length);
			
			// Example: codes {10, 20} with messages {a} gives messages {a, "", ""}, keeping both
			// arrays the same length for getLoggingText.
			for (int j = msgs.Length; j < MaxErrors; j++)
				this.msgs[j] = "";
		}
		
		/// <summary> Appends an errorCode and message to the end of the current errorCodes and messages
		/// array
		/// 
		/// </summary>
		/// <param name="code">error code that is the source for creating this exception
		/// </param>
		/// <param name="message">descriptive message that is the source for creating this exception
		/// </param>
		public virtual void  addError(int code, System.String message)
		{
			// check/adjust the string message object
			if (message == null)
				message = "";
			
			// Array of Error Codes is expanded by 1 and existing items are
			// copied
			// previous end pos is set to the code
			System.Int32[] newCodes = new System.Int32[errorCodes.Length + 1];
			System.Array.Copy((System.Array) errorCodes, 0, (System.Array) newCodes, 0, errorCodes.Length);
			// Appends at the end, so the primary code at index 0 never changes.
			newCodes[errorCodes.Length] = code;
			errorCodes = newCodes;
			
			
			// Array of Messages is expanded by 1 and existing items are
			// copied
			// previous end pos is set to the supplied message
			System.String[] newMsgs = new System.String[msgs.Length + 1];
			System.Array.Copy((System.Array) msgs, 0, (System.Array) newMsgs, 0, msgs.Length);
			newMsgs[msgs.Length] = message;
			// Both arrays grow by one together, keeping them the same length; each call copies
			// both arrays, so adding n errors costs quadratic time.
			msgs = newMsgs;
		}
		
		/// <summary> Returns the primary error code passed into the constructor
		/// 
		/// </summary>
		/// <returns>the primary error code (the first error code)
		/// </returns>
		public virtual int getErrorCode()
		{
			return errorCodes[0];
		}
		
		/// <summary> Returns the array of error codes provided as constructor parameter(s)
		/// 
		/// </summary>
		/// <returns></returns>
		public virtual int[] getAllErrorCodes()
		{
			// Returns the live array, not a copy, so a caller's edits change this exception's
			// state.
			return errorCodes;
		}
		
		
		/// <summary> Returns all the messages provided in the constructor as an array of 
		/// message Strings
		/// If the exception is constructed with an array of message Strings, 
		/// returns them in the same order as passed in.
		/// 
		/// </summary>
		/// <returns>the array of message Strings
		/// </returns>
		public virtual System.String[] getAllMessages()
		{
			return msgs;
		}
		
		public virtual java.lang.Throwable getCause()
		{
			return rootCause;
		}
		
		
		/// <summary> Returns the mode in which the exception occurred
		/// 
		/// </summary>
		/// <returns>the operational mode
		/// </returns>
		public virtual System.String getMode()
		{
			return mode;
		}
		
		
		/// <summary> Sets the mode in which the exception occurred
		/// 
		/// </summary>
		/// <param name="mode">the operational mode
		/// </param>
		public virtual void  setMode(System.String mode)
		{
			this.mode = mode;
		}

        /// <summary>
        /// Returns a formatted logging text message
        /// </summary>
        /// <returns></returns>
        public virtual String getLoggingText()
        {
            String msg = "RatingException: ";
            for (int i = 0; i < errorCodes.Length; i++)
            {
                // Indexes msgs with the errorCodes count, which relies on both arrays being the
                // same length.
                msg = msg + "[" + errorCodes[i] + "] " + msgs[i];
                if (i < errorCodes.Length - 1)
                    msg = msg + "\n";
            }
            return msg;
        }
	}
}
