/*
 * Reads logging settings from a properties file, then turns each log call into one text line and
 * sends it to the console stream or file configured for its level. Every public level overload
 * funnels into the private write method, which filters by the current level, builds the line and
 * emits it under a lock shared by all instances. setPropertyFileName must run before the file's
 * settings take effect; until then the level is INFO and every level goes to stderr.
 */
using System;
using System.Text;
using com.priravik.nxgen.ngl.v2.ientities;

namespace com.priravik.nxgen.ngl.v2.service
{
	/// <summary>
	/// The default NxGen logger that NglFactory builds. Its properties file gives the lowest level
	/// written (ngl.level: TRACE, DEBUG, INFO, WARN, ERROR, FATAL or OFF; INFO when absent) and where
	/// each level goes: ngl.file.&lt;level&gt; (ngl.file.info, ngl.file.error, ...), else ngl.file,
	/// else stderr. A destination is "stdout", "stderr" or a file path (relative to the working
	/// directory) that lines are appended to, one line per message:
	/// time LEVEL appName [transactionId] code method - message object
	/// </summary>
	public class Ngl : NglInterface, NglConstructable
	{
		private const string LEVEL_PROPERTY = "ngl.level";
		private const string FILE_PROPERTY = "ngl.file";
		/// <summary>
		/// The index of each name is its numeric level, and write compares against that number. OFF
		/// is 6, above every message level 0–5, so setting it suppresses all output.
		/// </summary>
		private static readonly string[] LEVELS = { "TRACE", "DEBUG", "INFO", "WARN", "ERROR", "FATAL", "OFF" };
		private const int TRACE = 0, DEBUG = 1, INFO = 2, WARN = 3, ERROR = 4, FATAL = 5;
		private static readonly object writeLock = new object();

		private string propertyFileName;
		private string appName;
		private int level = INFO;
		/// <summary>
		/// Holds one entry per message level, TRACE through FATAL, indexed by the level constants.
		/// OFF has no entry because nothing is written at that level.
		/// </summary>
		private readonly string[] destinations = { "stderr", "stderr", "stderr", "stderr", "stderr", "stderr" };

		public Ngl()
		{
		}

		/// <summary>
		/// A file that cannot be opened throws from the FileInputStream constructor before any
		/// setting changes. The finally block closes the stream even when load throws.
		/// </summary>
		public virtual void setPropertyFileName(string propertyFileName)
		{
			this.propertyFileName = propertyFileName;
			java.util.Properties properties = new java.util.Properties();
			java.io.InputStream in_ = new java.io.FileInputStream(propertyFileName);
			try
			{
				properties.load(in_);
			}
			finally
			{
				in_.close();
			}
			// setLevel's result is ignored here, so an unrecognised ngl.level value keeps the
			// current level (INFO on a fresh logger).
			setLevel(properties.getProperty(LEVEL_PROPERTY, LEVELS[INFO]));
			string all = properties.getProperty(FILE_PROPERTY, "stderr");
			for (int i = 0; i < destinations.Length; i++)
			{
				// For example, with ngl.file=app.log and ngl.file.error=stderr, ERROR lines go to
				// stderr while the other five levels use app.log. The keys are lowercase
				// (ngl.file.warn), and the value is trimmed.
				destinations[i] = properties.getProperty(FILE_PROPERTY + "." + LEVELS[i].ToLowerInvariant(), all).Trim();
			}
		}

		public virtual void setAppName(string appName)
		{
			this.appName = appName;
		}

		public virtual bool setLevel(string newLevel)
		{
			// Matching ignores case and surrounding spaces, so " warn " selects WARN (index 3).
			// Null and unknown names leave the level unchanged and return false.
			int index = newLevel == null ? -1 : Array.IndexOf(LEVELS, newLevel.Trim().ToUpperInvariant());
			if (index < 0)
			{
				return false;
			}
			level = index;
			return true;
		}

		private void write(int messageLevel, string transactionId, string message, object obj, string code, string method)
		{
			// For example, with level WARN (3), a debug call (1) returns here without any
			// formatting or I/O.
			if (messageLevel < level)
			{
				return;
			}
			StringBuilder line = new StringBuilder(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
			// PadRight(5) aligns INFO and WARN with five-letter names such as ERROR. A null
			// appName, code or method appends nothing.
			line.Append(' ').Append(LEVELS[messageLevel].PadRight(5)).Append(' ').Append(appName);
			if (transactionId != null)
			{
				line.Append(" [").Append(transactionId).Append(']');
			}
			line.Append(' ').Append(code).Append(' ').Append(method).Append(" - ").Append(message);
			if (obj is object[])
			{
				// The parts of an array are written one after the other, as callers pass labels and values.
				line.Append(' ');
				// The array elements are joined with no separator, so ["id=", 5] becomes "id=5".
				foreach (object part in (object[])obj)
				{
					line.Append(part);
				}
			}
			else if (obj != null)
			{
				line.Append(' ').Append(obj);
			}
			string destination = destinations[messageLevel];
			// The lock is static, so lines from all Ngl instances are written one at a time. This
			// keeps them from interleaving on a shared console or in a shared file.
			lock (writeLock)
			{
				// The comparison is exact and case-sensitive, so "STDOUT" would be treated as a
				// file path.
				if (destination == "stdout")
				{
					Console.Out.WriteLine(line);
				}
				else if (destination == "stderr")
				{
					Console.Error.WriteLine(line);
				}
				else
				{
					// GetFullPath resolves a relative path against the current working directory.
					// CreateDirectory adds any missing folders and does nothing if they exist, and
					// AppendAllText creates the file when it is absent.
					string folder = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(destination));
					System.IO.Directory.CreateDirectory(folder);
					System.IO.File.AppendAllText(destination, line.Append(Environment.NewLine).ToString());
				}
			}
		}

		public virtual bool traceActive()
		{
			// Each xxxActive method compares the same way, so after OFF (6) all six return false.
			return level <= TRACE;
		}

		public virtual void trace(string message, string code, string method)
		{
			write(TRACE, null, message, null, code, method);
		}

		public virtual void trace(string transactionId, string message, string code, string method)
		{
			write(TRACE, transactionId, message, null, code, method);
		}

		public virtual void trace(string message, object obj, string code, string method)
		{
			write(TRACE, null, message, obj, code, method);
		}

		public virtual void trace(string transactionId, string message, object obj, string code, string method)
		{
			write(TRACE, transactionId, message, obj, code, method);
		}

		public virtual bool debugActive()
		{
			return level <= DEBUG;
		}

		public virtual void debug(string message, string code, string method)
		{
			write(DEBUG, null, message, null, code, method);
		}

		public virtual void debug(string transactionId, string message, string code, string method)
		{
			write(DEBUG, transactionId, message, null, code, method);
		}

		public virtual void debug(string message, object obj, string code, string method)
		{
			write(DEBUG, null, message, obj, code, method);
		}

		public virtual void debug(string transactionId, string message, object obj, string code, string method)
		{
			write(DEBUG, transactionId, message, obj, code, method);
		}

		public virtual bool infoActive()
		{
			return level <= INFO;
		}

		public virtual void info(string message, string code, string method)
		{
			write(INFO, null, message, null, code, method);
		}

		public virtual void info(string transactionId, string message, string code, string method)
		{
			write(INFO, transactionId, message, null, code, method);
		}

		public virtual void info(string message, object obj, string code, string method)
		{
			write(INFO, null, message, obj, code, method);
		}

		public virtual void info(string transactionId, string message, object obj, string code, string method)
		{
			write(INFO, transactionId, message, obj, code, method);
		}

		public virtual bool warnActive()
		{
			return level <= WARN;
		}

		public virtual void warn(string message, string code, string method)
		{
			write(WARN, null, message, null, code, method);
		}

		public virtual void warn(string transactionId, string message, string code, string method)
		{
			write(WARN, transactionId, message, null, code, method);
		}

		public virtual void warn(string message, object obj, string code, string method)
		{
			write(WARN, null, message, obj, code, method);
		}

		public virtual void warn(string transactionId, string message, object obj, string code, string method)
		{
			write(WARN, transactionId, message, obj, code, method);
		}

		public virtual bool errorActive()
		{
			return level <= ERROR;
		}

		public virtual void error(string message, string code, string method)
		{
			write(ERROR, null, message, null, code, method);
		}

		public virtual void error(string transactionId, string message, string code, string method)
		{
			write(ERROR, transactionId, message, null, code, method);
		}

		public virtual void error(string message, object obj, string code, string method)
		{
			write(ERROR, null, message, obj, code, method);
		}

		public virtual void error(string transactionId, string message, object obj, string code, string method)
		{
			write(ERROR, transactionId, message, obj, code, method);
		}

		public virtual bool fatalActive()
		{
			return level <= FATAL;
		}

		public virtual void fatal(string message, string code, string method)
		{
			write(FATAL, null, message, null, code, method);
		}

		public virtual void fatal(string transactionId, string message, string code, string method)
		{
			write(FATAL, transactionId, message, null, code, method);
		}

		public virtual void fatal(string message, object obj, string code, string method)
		{
			write(FATAL, null, message, obj, code, method);
		}

		public virtual void fatal(string transactionId, string message, object obj, string code, string method)
		{
			write(FATAL, transactionId, message, obj, code, method);
		}
	}
}
