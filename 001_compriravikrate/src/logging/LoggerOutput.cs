using System;
namespace com.priravik.rate.logging{

	/// <summary>
	/// The writing half of Logger: entries go, each behind its date and thread prefix, to the log
	/// file named by initLogger; with no log file set they are dropped.
	/// </summary>
	public partial class Logger
	{
		public static Logger getLogger(java.lang.Class c)
		{
			return getLogger(c.getName());
		}

		public static Logger getInstance(java.lang.Class c)
		{
			return getLogger(c.getName());
		}

		/// <summary>
		/// Reads the Java properties file and takes the log file name from its logFilename entry.
		/// </summary>
		public static void initLogger(System.String propertyFile)
		{
			java.util.Properties props = new java.util.Properties();
			java.io.FileInputStream @in = new java.io.FileInputStream(propertyFile);
			try
			{
				props.load(@in);
			}
			finally
			{
				@in.close();
			}
			lock (namedLoggers)
			{
				logFilename = props.getProperty("logFilename");
				namedLoggers.clear();
			}
		}

		public virtual void log(System.String s)
		{
			lock (namedLoggers)
			{
				if (logFilename == null)
					return;
				if (@out == null)
					@out = new java.io.PrintStream(new java.io.FileOutputStream(logFilename));
				@out.println(getPrefix() + s);
				@out.flush();
			}
		}

		public virtual System.String exceptionToString(java.lang.Exception e)
		{
			return e == null ? "" : e.ToString();
		}
	}
}
