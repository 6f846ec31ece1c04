using System;
using System.Runtime.CompilerServices;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.logging{
	using BufferedReader = java.io.BufferedReader;
	using FileInputStream = java.io.FileInputStream;
	using InputStreamReader = java.io.InputStreamReader;
	using IOException = java.io.IOException;
	using PrintStream = java.io.PrintStream;
	using StringBufferInputStream = java.io.StringBufferInputStream;
	using Exception = java.lang.Exception;
	using StringBuffer = java.lang.StringBuffer;
	using System.Collections;
	using com.priravik.rate.util;
	
	public partial class Logger
	{
        /// <summary>
        /// Shared by every Logger instance; initLogger sets it.
        /// </summary>
        private static System.String logFilename;
        /// <summary>
        /// Starts false, and nothing in this class ever reads or changes it.
        /// </summary>
        private static System.Boolean doLogging = false;
        /// <summary>
        /// Holds at most one entry, because getLogger always stores under the same fixed key.
        /// </summary>
        private static java.util.Hashtable namedLoggers=new java.util.Hashtable();
        /// <summary>
        /// Nothing in this class locks on this object; getLogger locks on namedLoggers instead.
        /// </summary>
        private static System.Object @lock = new System.Object();
        private System.String name = null;
        private java.io.PrintStream @out = null;
		
		/// 
		/// <returns> --Gets the shared Logger object, creating a new one if one doesn't already exist
		/// </returns>
		public static Logger getLogger(System.String name)
		{
			// The name argument is ignored, so every caller gets the same shared Logger whatever
			// name it passes.
			System.String hashKey = "onetorulethemall";
			
			// This check runs outside the lock, so two first callers can both miss it and each
			// build a Logger; the later put replaces the earlier one.
			if (namedLoggers.containsKey(hashKey))
				return (Logger) namedLoggers.get(hashKey);
			
			Logger result = null;
			lock (namedLoggers)
			{
				// The shared instance's name is always the fixed key, never the name the caller
				// asked for.
				result = new Logger(hashKey);
				namedLoggers.put(hashKey, result);
			}
			
			return result;
		}
		
		
		/// 
		/// <summary> Constructor</summary>
		/// <returns> --Constructs the default Logger
		/// </returns>
		private Logger()
		{
			name = "";
		}
		
		/// 
		/// <summary> Constructor</summary>
		/// <param name="name">: Specifies the name of the logger
		/// </param>
		/// <returns> --Constructs a named Logger
		/// </returns>
		public Logger(System.String name)
		{
			this.name = name;
		}
		
		/// 
		/// <summary> Initializes the logger from the property file; the stats logger file is ignored.</summary>
		/// <param name="propertyFile">
		/// </param>
		/// <param name="statsLoggerFile">
		/// </param>
		public static void  initLogger(System.String propertyFile, System.String statsLoggerFile)
		{
			// statsLoggerFile is dropped here, so only the property file affects initialization.
			initLogger(propertyFile);
		}
		
		
		/// <summary> Internal-Method which gets the prefix to the logfile.  The Prefix is the date together
		/// with the name of the thread generating the entry.  This is used to allow the
		/// log file to be easily broken into session for who reviews it.
		/// 
		/// </summary>
		/// <returns> -- Prefix for the log entry
		/// </returns>
		private System.String getPrefix()
		{
			// The prefix is the current date text, the thread name and "|: ", for example
			// "<date>|main|: ".
			return (new java.lang.StringBuffer().append(new java.util.Date(java.lang.System.currentTimeMillis()).ToString()).append("|").append(java.lang.Thread.currentThread().getName()).append("|: ").ToString());
		}
		
		/// 
		/// <param name="e">: Exception for conversion to String
		/// </param>
		/// <returns> --String containing the information from a Rating Exception.
		/// </returns>
		private System.String ratingExceptionToText(RatingException e)
		{
			Logger logger = this;
			System.String text = logger.exceptionToString(e);
			// Produces "message (code) details", so the error code always sits between the message
			// and the exception text.
			return (new java.lang.StringBuffer().append(e.getMessage()).append(" (").append(e.getErrorCode()).append(") ").append(text).ToString());
		}
		
		
		/// 
		/// <summary> Writes a message, the Exception message and the Exception information to the log.
		/// 
		/// </summary>
		/// <param name="s">The String to be printed.
		/// </param>
		/// <param name="e">The expception for which information should be printed.
		/// 
		/// </param>
		public virtual void  log(System.String s, java.lang.Exception e)
		{
			Logger logger = this;
			System.String text = logger.exceptionToString(e);
			// The caller's text and the exception message go out as one "s:message" entry, and the
			// exception details follow as a second entry.
			log(new java.lang.StringBuffer().append(s).append(":").append(e.getMessage()).ToString());
			log(text);
		}
		
		
		/// <summary> Logs the Exception message and information.
		/// 
		/// </summary>
		/// <param name="e">Thrown Exception
		/// 
		/// </param>
		public virtual void  log(java.lang.Exception e)
		{
			Logger logger = this;
			System.String text = logger.exceptionToString(e);
			// With no caller text, the bare exception message is logged first and then the
			// details, as two entries.
			log(e.getMessage());
			log(text);
		}

		/// <summary> Writes information to the log.  Used to print any debugging or informational statements.
		/// 
		/// </summary>
		/// <param name="s1">The String to be logged.
		/// 
		/// </param>
		public virtual void  debug(System.String s1)
		{
			log(s1);
		}
		
		
		/// <summary> Writes information to the log.  Used to print any debugging or informational statements.
		/// 
		/// </summary>
		/// <param name="s1">First String to be written.
		/// </param>
		/// <param name="s2">Second String to be written on the same line as the first.
		/// 
		/// </param>
        public virtual void debug(System.String s1, System.String s2)
        {
            log(new java.lang.StringBuffer().append(s1).append(":").append(s2).ToString());
        }
		
		
		/// <summary> Writes information to the log.  Used to print any debugging or informational statements.
		/// 
		/// </summary>
		/// <param name="s1">First String to be written.
		/// </param>
		/// <param name="s2">second String, will be written on the same line as the first.
		/// </param>
		/// <param name="e">
		/// </param>
        public virtual void debug(System.String s1, System.String s2, java.lang.Exception e)
        {
            log(new java.lang.StringBuffer().append(s1).append(":").append(s2).ToString(), e);
        }
		
		/// <summary>RatingException version of debug()</summary>
		/// <seealso cref="debug(String, String, Exception)"></seealso>
        public virtual void debug(System.String s1, System.String s2, RatingException e)
        {
            Logger logger = this;
            // The exception text is written twice: once inside this message and again by
            // log(String, Exception), which logs e's message and details.
            log(new java.lang.StringBuffer().append(s1).append(":").append(s2).append(" - ").append(logger.ratingExceptionToText(e)).ToString(), e);
        }
		
		/// <summary> Logs the String and associated Exception</summary>
		/// 
		/// <param name="s">String to print
		/// </param>
		/// <param name="e">Exception that we're printing</param>
		public virtual void  debug(System.String s, java.lang.Exception e)
		{
			log(s, e);
		}

        /// <summary>
        /// debug() version for rating exceptions.
        /// </summary>
        /// <seealso cref="debug(String, Exception)"></seealso>
        public virtual void debug(System.String s, RatingException e)
        {
            Logger logger = this;
            log(new java.lang.StringBuffer().append(s).append(" - ").append(logger.ratingExceptionToText(e)).ToString(), e);
        }

        /// <summary>
        /// debug() version for rating exceptions.
        /// </summary>
        /// <seealso cref="debug(Exception e)"></seealso>
        public virtual void debug(RatingException e)
        {
            Logger logger = this;
            log(logger.ratingExceptionToText(e), e);
        }

		/// <summary> Logs an exception message </summary>
		/// <param name="e">
		/// </param>
		public virtual void  debug(java.lang.Exception e)
		{
			log(e);
		}
		
		/// 
		/// <summary> Prints an error code with a string
		/// 
		/// </summary>
		/// <param name="s">String
		/// </param>
		/// <param name="errCode">ErrorCode
		/// </param>
		public virtual void  debug(System.String s, int errCode)
		{
			// The error code is written first in parentheses, for example ("(42) text").
			log(new java.lang.StringBuffer().append("(").append(errCode).append(") ").append(s).ToString());
		}

        /// <summary> Logs an error code with a trace and a String</summary>
        ///
        /// <param name="trace">
        /// </param>
        /// <param name="s"> The String to log
        /// </param>
        /// <param name="errCode">The error code associated with this String
        /// </param>
        public virtual void debug(System.String trace, System.String s, int errCode)
        {
            // The trace comes before the code, for example ("trace:(42) text").
            log(new java.lang.StringBuffer().append(trace).append(":(").append(errCode).append(") ").append(s).ToString());
        }
		
		// ----------- Warnings --------------//
		/// <summary> Writes information to the log.  Used to print any warning statements.
		/// 
		/// </summary>
		/// <param name="s1">The String to be logged.
		/// 
		/// </param>
		public virtual void  warn(System.String s1)
		{
			// Warnings go to the same log call as debug output, so no level marker is added to the
			// entry.
			log(s1);
		}
		
		
		/// <summary> Writes information to the log.  Used to print any warning statements.
		/// 
		/// </summary>
		/// <param name="s1">First String to be written.
		/// </param>
		/// <param name="s2">Second String to be written on the same line as the first.
		/// 
		/// </param>
		public virtual void  warn(System.String s1, System.String s2)
		{
			log(new java.lang.StringBuffer().append(s1).append(":").append(s2).ToString());
		}
		
		
		/// <summary> Writes information to the log.  Used to print any warning statements.
		/// 
		/// </summary>
		/// <param name="s1">First String to be written.
		/// </param>
		/// <param name="s2">second String, will be written on the same line as the first.
		/// </param>
		/// <param name="e">
		/// </param>
		public virtual void  warn(System.String s1, System.String s2, java.lang.Exception e)
		{
			log(new java.lang.StringBuffer().append(s1).append(":").append(s2).ToString(), e);
		}
		
		/// <summary>RatingException version of warning()</summary>
		/// <seealso cref="warn(String, String, Exception)"></seealso>
		public virtual void  warn(System.String s1, System.String s2, RatingException e)
		{
			Logger logger = this;
			log(new java.lang.StringBuffer().append(s1).append(":").append(s2).append(" - ").append(logger.ratingExceptionToText(e)).ToString(), e);
		}
		
		/// <summary> Logs the String and associated Exception</summary>
		/// 
		/// <param name="s">String to print
		/// </param>
		/// <param name="e">Exception that we're printing</param>
		public virtual void  warn(System.String s, java.lang.Exception e)
		{
			log(s, e);
		}

        /// <summary>
        /// warn() version for rating exceptions.
        /// </summary>
        /// <seealso cref="warn(String, Exception)"></seealso>
        public virtual void warn(System.String s, RatingException e)
        {
            Logger logger = this;
            log(new java.lang.StringBuffer().append(s).append(" - ").append(logger.ratingExceptionToText(e)).ToString(), e);
        }

        /// <summary>
        /// warn() version for rating exceptions.
        /// </summary>
        /// <seealso cref="warn(Exception e)"></seealso>
        public virtual void warn(RatingException e)
        {
            Logger logger = this;
            log(logger.ratingExceptionToText(e), e);
        }

		/// <summary> Logs an exception message </summary>
		/// <param name="e">
		/// </param>
		public virtual void  warn(java.lang.Exception e)
		{
			log(e);
		}
		
		/// 
		/// <summary> Prints a string with an error code
		/// 
		/// </summary>
		/// <param name="s">String
		/// </param>
		/// <param name="errCode">ErrorCode
		/// </param>
		public virtual void  warn(System.String s, int errCode)
		{
			log(new java.lang.StringBuffer().append("(").append(errCode).append(") ").append(s).ToString());
		}

        /// <summary> Logs a string with a trace and an error code</summary>
        ///
        /// <param name="trace">
        /// </param>
        /// <param name="s"> The String to log
        /// </param>
        /// <param name="errCode">The error code associated with this String
        /// </param>
        public virtual void warn(System.String trace, System.String s, int errCode)
        {
            log(new java.lang.StringBuffer().append(trace).append(":(").append(errCode).append(") ").append(s).ToString());
        }
		
		
		// ----------- Informatotion --------------//
		/// <summary> info version of debug</summary>
		/// <seealso cref="debug(String)"></seealso>
		public virtual void  info(System.String s1)
		{
			log(s1);
		}
		
		/// <summary> info version of debug</summary>
		/// <seealso cref="debug(String, String)"></seealso>
		public virtual void  info(System.String s1, System.String s2)
		{
			log(new java.lang.StringBuffer().append(s1).append(":").append(s2).ToString());
		}
		
		/// <summary> info version of debug</summary>
		/// <seealso cref="debug(String s1, String s2, Exception e)"></seealso>
		public virtual void  info(System.String s1, System.String s2, java.lang.Exception e)
		{
			log(new java.lang.StringBuffer().append(s1).append(":").append(s2).ToString(), e);
		}
		
		/// <summary>RatingException version of info()</summary>
		/// <seealso cref="info(String, String, Exception)"></seealso>
		public virtual void  info(System.String s1, System.String s2, RatingException e)
		{
			Logger logger = this;
			log(new java.lang.StringBuffer().append(s1).append(":").append(s2).append(" - ").append(logger.ratingExceptionToText(e)).ToString(), e);
		}
		
		/// <summary> info version of debug</summary>
		/// <seealso cref="debug(String s, Exception e)"></seealso>
		public virtual void  info(System.String s, java.lang.Exception e)
		{
			log(s, e);
		}

        /// <summary>
        /// info() version for rating exceptions.
        /// </summary>
        /// <seealso cref="info(String, Exception)"></seealso>
        public virtual void info(System.String s, RatingException e)
        {
            Logger logger = this;
            log(new java.lang.StringBuffer().append(s).append(" - ").append(logger.ratingExceptionToText(e)).ToString(), e);
        }

        /// <summary>
        /// info() version for rating exceptions.
        /// </summary>
        /// <seealso cref="info(Exception e)"></seealso>
        public virtual void info(RatingException e)
        {
            Logger logger = this;
            log(logger.ratingExceptionToText(e), e);
        }

		/// <summary> info version of debug</summary>
		/// <seealso cref="debug(Exception e)"></seealso>
		public virtual void  info(java.lang.Exception e)
		{
			log(e);
		}
		
		/// <summary> info version of debug</summary>
		/// <seealso cref="debug(String s1, int errorCode)"></seealso>
		public virtual void  info(System.String s, int errCode)
		{
			log(new java.lang.StringBuffer().append("(").append(errCode).append(") ").append(s).ToString());
		}

        /// <summary>Logs a string with a trace and an error code</summary>
        public virtual void info(System.String trace, System.String s, int errCode)
        {
            log(new java.lang.StringBuffer().append(trace).append(":(").append(errCode).append(") ").append(s).ToString());
        }
		
		// ----------- Errors --------------//
		/// <summary> error version of debug</summary>
		/// <seealso cref="debug(String)"></seealso>
		public virtual void  error(System.String s1)
		{
			log(s1);
		}
		
		/// <summary> error version of debug</summary>
		/// <seealso cref="debug(String, String)"></seealso>
		public virtual void  error(System.String s1, System.String s2)
		{
			log(new java.lang.StringBuffer().append(s1).append(":").append(s2).ToString());
		}
		
		/// <summary> error version of debug</summary>
		/// <seealso cref="debug(String s1, String s2, Exception e)"></seealso>
		public virtual void  error(System.String s1, System.String s2, java.lang.Exception e)
		{
			log(new java.lang.StringBuffer().append(s1).append(":").append(s2).ToString(), e);
		}
		
		/// <summary> error version of debug</summary>
		/// <seealso cref="debug(String s, Exception e)"></seealso>
		public virtual void  error(System.String s, java.lang.Exception e)
		{
			log(s, e);
		}

        /// <summary>
        /// error() version for rating exceptions.
        /// </summary>
        /// <seealso cref="error(String, Exception)"></seealso>
        public virtual void error(System.String s, RatingException e)
        {
            Logger logger = this;
            log(new java.lang.StringBuffer().append(s).append(" - ").append(logger.ratingExceptionToText(e)).ToString(), e);
        }

		/// <summary> RatingException version of error() that appends a number</summary>
		/// <seealso cref="error(String, RatingException)"></seealso>
		public virtual void  error(System.String s, RatingException e, bool b, int i)
		{
			Logger logger = this;
			// The number i is appended straight after the exception text with no separator, and b
			// is never used.
			log(new java.lang.StringBuffer().append(s).append(" - ").append(logger.ratingExceptionToText(e)).append(i).ToString(), e);
		}
		
		/// <summary>RatingException version of error()</summary>
		/// <seealso cref="error(Exception)"></seealso>
		public virtual void  error(RatingException e)
		{
			Logger logger = this;
			log(logger.ratingExceptionToText(e), e);
		}

        /// <summary> error version of debug</summary>
        /// <seealso cref="debug(Exception e)"></seealso>
        public virtual void error(java.lang.Exception e)
        {
            log(e);
        }

		/// <summary> error version of debug</summary>
		/// <seealso cref="debug(String s1, int errorCode)"></seealso>
		public virtual void  error(System.String s, int errCode)
		{
			log(new java.lang.StringBuffer().append("(").append(errCode).append(") ").append(s).ToString());
		}

        /// <summary>Logs a string with a trace and an error code</summary>
        public virtual void error(System.String trace, System.String s, int errCode)
        {
            log(new java.lang.StringBuffer().append(trace).append(":(").append(errCode).append(") ").append(s).ToString());
        }

        /// <summary>Logs a string with a trace and an exception</summary>
        public virtual void error(System.String trace, System.String s, RatingException e)
        {
            Logger logger = this;
            // Uses ":" between trace and text, unlike the int overloads, which put ":(" before the
            // code.
            log(new java.lang.StringBuffer().append(trace).append(":").append(s).append(" - ").append(logger.ratingExceptionToText(e)).ToString(), e);
        }
		
		// --------- FATAL ----------- //
		/// <summary> fatal version of debug</summary>
		/// <seealso cref="debug(String)"></seealso>
		public virtual void  fatal(System.String s1)
		{
			// Fatal entries look the same in the log as debug entries; nothing marks the level.
			log(s1);
		}
		
		/// <summary> fatal version of debug</summary>
		/// <seealso cref="debug(String, String)"></seealso>
		public virtual void  fatal(System.String s1, System.String s2)
		{
			log(new java.lang.StringBuffer().append(s1).append(":").append(s2).ToString());
		}
		
		/// <summary> fatal version of debug</summary>
		/// <seealso cref="debug(String s1, String s2, Exception e)"></seealso>
		public virtual void  fatal(System.String s1, System.String s2, java.lang.Exception e)
		{
			log(new java.lang.StringBuffer().append(s1).append(":").append(s2).ToString(), e);
		}
		
		/// <summary>RatingException version of fatal()</summary>
		/// <seealso cref="fatal(String s1, String s2, Exception e)"></seealso>
		public virtual void  fatal(System.String s1, System.String s2, RatingException e)
		{
			Logger logger = this;
			log(new java.lang.StringBuffer().append(s1).append(":").append(s2).append(" - ").append(logger.ratingExceptionToText(e)).ToString(), e);
		}
		
		/// <summary> fatal version of debug</summary>
		/// <seealso cref="debug(String s, Exception e)"></seealso>
		public virtual void  fatal(System.String s, java.lang.Exception e)
		{
			log(s, e);
		}

        /// <summary>
        /// fatal() version for rating exceptions.
        /// </summary>
        /// <seealso cref="fatal(String, Exception)"></seealso>
        public virtual void fatal(System.String s, RatingException e)
        {
            Logger logger = this;
            log(new java.lang.StringBuffer().append(s).append(" - ").append(logger.ratingExceptionToText(e)).ToString(), e);
        }

        /// <summary>Logs a RatingException.</summary>
        /// <seealso cref="fatal(Exception e)"></seealso>
        public virtual void fatal(RatingException e)
        {
            Logger logger = this;
            log(logger.ratingExceptionToText(e), e);
        }


		/// <summary> fatal version of debug</summary>
		/// <seealso cref="debug(Exception e)"></seealso>
		public virtual void  fatal(java.lang.Exception e)
		{
			log(e);
		}
		
		/// <summary> fatal version of debug</summary>
		/// <seealso cref="debug(String s1, int errorCode)"></seealso>
		public virtual void  fatal(System.String s, int errCode)
		{
			log(new java.lang.StringBuffer().append("(").append(errCode).append(") ").append(s).ToString());
		}

        /// <summary>Logs a string with a trace and an error code</summary>
        public virtual void fatal(System.String trace, System.String s, int errCode)
        {
            log(new java.lang.StringBuffer().append(trace).append(":(").append(errCode).append(") ").append(s).ToString());
        }
		
		
		// ------ UTILITY FUNCTIONS ------ //
		
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public  virtual System.Object MemberwiseClone()
		{
			// Runs the runtime's Java clone check before the shallow copy, so cloning follows the
			// Java clone rules instead of copying silently.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            // Uses the Java-style Object.toString text rather than the .NET type name.
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }


	}
}
