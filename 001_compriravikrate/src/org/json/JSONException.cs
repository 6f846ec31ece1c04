namespace org.json {

using System;
using com.ms.vjsharp.cor;

/**
 * The JSONException is thrown by the JSON.org classes then things are amiss.
 */
public class JSONException : java.lang.RuntimeException {
	/** Serialization ID */
	[System.NonSerialized]
    private const long serialVersionUID = 0;

    /** The cause of the exception */
    private java.lang.Throwable cause;


    /**
     * Constructs a JSONException with an explanatory message.
     * @param message Detail about the reason for the exception.
     */
    public JSONException(String message) : base(message) {
    }

    /**
     * Constructs a new JSONException with the specified cause.
     */
    public JSONException(java.lang.Throwable cause) : base(cause.getMessage()) {
        // Holds the cause separately because the base receives only its message. A null cause
        // throws here.
        this.cause = cause;
        
    }

    /**
     * Gets the cause of this exception.
     *
     * @return the cause of this exception or null if the cause 
     * was nonexistent or unknown.
     */
    public virtual java.lang.Throwable getCause() {
        return this.cause;
    }

	#region Auto-converted MemberwiseClone() method for Object
	[JavaFlags(4227077)]
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public override Object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
	#endregion
}
} // namespace org.json
