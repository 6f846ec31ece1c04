namespace com.priravik.nxgen.ngl.v2.ientities
{
	/// <summary>
	/// Logging interface of the NxGen services. The levels, lowest first, are TRACE, DEBUG, INFO,
	/// WARN, ERROR and FATAL; a message is written when its level is at or above the logger's level,
	/// which xxxActive() tells beforehand. Each level takes the message, a message code and the
	/// class.method that logs, optionally a transaction id first and an object (or object array)
	/// written after the message.
	/// </summary>
	public interface NglInterface
	{
		bool traceActive();
		void trace(string message, string code, string method);
		void trace(string transactionId, string message, string code, string method);
		void trace(string message, object obj, string code, string method);
		void trace(string transactionId, string message, object obj, string code, string method);

		bool debugActive();
		void debug(string message, string code, string method);
		void debug(string transactionId, string message, string code, string method);
		void debug(string message, object obj, string code, string method);
		void debug(string transactionId, string message, object obj, string code, string method);

		bool infoActive();
		void info(string message, string code, string method);
		void info(string transactionId, string message, string code, string method);
		void info(string message, object obj, string code, string method);
		void info(string transactionId, string message, object obj, string code, string method);

		bool warnActive();
		void warn(string message, string code, string method);
		void warn(string transactionId, string message, string code, string method);
		void warn(string message, object obj, string code, string method);
		void warn(string transactionId, string message, object obj, string code, string method);

		bool errorActive();
		void error(string message, string code, string method);
		void error(string transactionId, string message, string code, string method);
		void error(string message, object obj, string code, string method);
		void error(string transactionId, string message, object obj, string code, string method);

		bool fatalActive();
		void fatal(string message, string code, string method);
		void fatal(string transactionId, string message, string code, string method);
		void fatal(string message, object obj, string code, string method);
		void fatal(string transactionId, string message, object obj, string code, string method);

		/// <summary>Sets the lowest level written, or OFF; false for an unknown name.</summary>
		bool setLevel(string level);
	}
}
