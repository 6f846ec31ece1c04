using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.priravik.nxgen.ngl.v2.ientities;

namespace com.priravik.nxgen.ngl.v2.service
{
	public sealed partial class NglFactory
	{
		public static java.util.Hashtable logs = new java.util.Hashtable();

		private const string LOGGER_IMPL_CLASSNAME_DEFAULT = "com.priravik.nxgen.ngl.v2.service.Ngl";
		private const string LOGGER_IMPL_CLASSNAME_PROPERTY = "logger.impl.classname";
		private const string SET_PROPERTY_FILE_NAME = "setPropertyFileName";
		private const string SET_APP_NAME = "setAppName";

		/// <summary>Returns a fully-constructed NglInterface based upon the file and log ids provided.</summary>
		/// <remarks>
		/// Returns a fully-constructed NglInterface based upon the file and log ids provided.  Business applications should obtain
		/// a valid NglLogInterface via this method and then should use it normally - typically via static imports.  When a business
		/// process requires an interface such as control logic which must accept an NglLogInterface as a parameter, then applications
		/// should use this method to obtain an instance and then pass that instance to necessary APIs.
		/// </remarks>
		/// <param name="propertyFileName">
		/// the name of the property file
		/// </param>
		/// <param name="serviceId">
		/// the log Id representing a module or class name
		/// </param>
		/// <returns>a fully-constructed NglLogInterface provided the serviceId is valid</returns>
		/// <exception cref="java.lang.IllegalArgumentException">any argument is NULL or invalid</exception>
		/// <exception cref="NglException">
		/// if File is not found or if in the event of a processing error when constructing the NglLogInterface
		/// or if log id or file are invalid
		/// </exception>
		public static NglInterface createNgl(string propertyFileName, string serviceId)
		{
			if (NglUtil.testEmpty(propertyFileName))
			{
				throw new java.lang.IllegalArgumentException("null or invalid param: propertyFileName");
			}
			if (NglUtil.testEmpty(serviceId))
			{
				throw new java.lang.IllegalArgumentException("null or invalid param: serviceId");
			}
			string key = getKey(propertyFileName, serviceId);
			// The lookup and the put below are separate calls, so two threads asking for the same
			// new key can each build a logger; the one put last stays cached.
			NglInterface @object = (NglInterface)logs.get(key);
			if (@object == null)
			{
				@object = createLogger(propertyFileName, serviceId);
				logs.put(key, @object);
			}
			return @object;
		}

		/// <summary>Clears the cache of all fully-constructed NglLogInterface instances</summary>
		public static void clearCache()
		{
			logs.clear();
		}

		/// <summary>Deletes the specified NglLogInterface from the cache if it exists</summary>
		/// <param name="propertyFileName">
		/// the name of the property file
		/// </param>
		/// <param name="serviceId">the log Id</param>
		public static void removeEntry(string propertyFileName, string serviceId)
		{
			// Blank arguments are ignored here instead of throwing as createNgl does, since no
			// such key can have been cached.
			if (NglUtil.testEmpty(propertyFileName) || NglUtil.testEmpty(serviceId))
			{
				return;
			}
			logs.remove(getKey(propertyFileName, serviceId));
		}

		private static string getKey(string propertyFileName, string serviceId)
		{
			// The key is the trimmed service id, a colon, then the trimmed file name, so "orders"
			// with " app.properties " gives "orders:app.properties"; surrounding whitespace never
			// yields a separate cache entry.
			java.lang.StringBuffer key = new java.lang.StringBuffer(StringImpl.trim(serviceId)).append(":").append(StringImpl.trim(propertyFileName));
			return key.ToString();
		}

		private static java.util.Properties getProperties(string propertyFileName)
		{
			java.util.Properties properties = null;
			java.io.InputStream in_ = null;
			// throws IOException
			try
			{
				// Properties are created only after the file opens, so an open failure leaves
				// nothing half-built and the finally block skips the close.
				in_ = new java.io.DataInputStream(new java.io.FileInputStream(propertyFileName));
				properties = new java.util.Properties();
				// throws IOException
				properties.load(in_);
			}
			finally
			{
				// A failure while closing is ignored so it cannot replace the result or an
				// exception from load.
				if (in_ != null)
				{
					try
					{
						// throws IOException
						in_.close();
					}
					catch (java.io.IOException)
					{
					}
				}
			}
			return properties;
		}

		private static NglInterface createLogger(string propertyFileName, string serviceId)
		{
			java.util.Properties properties = null;
			try
			{
				properties = getProperties(propertyFileName);
			}
			catch (java.io.IOException ioe)
			{
				// An unreadable or missing file surfaces as IllegalArgumentException carrying only
				// the I/O message, not as NglException.
				throw new java.lang.IllegalArgumentException(ioe.getMessage());
			}
			// A file without the property falls back to the default class; only a value that is
			// present but blank is rejected below.
			string loggerImplClassName = properties.getProperty(LOGGER_IMPL_CLASSNAME_PROPERTY, LOGGER_IMPL_CLASSNAME_DEFAULT);
			if (NglUtil.testEmpty(loggerImplClassName))
			{
				throw new java.lang.IllegalArgumentException("Property " + LOGGER_IMPL_CLASSNAME_PROPERTY + " is invalid '" + loggerImplClassName + "'");
			}
			java.lang.Class loggerImplClass = null;
			java.lang.reflect.Constructor constructor = null;
			object logger = null;
			try
			{
				loggerImplClass = java.lang.Class.forName(loggerImplClassName);
			}
			catch (java.lang.ClassNotFoundException cnfe)
			{
				throw new NglException("Class not found for name '" + loggerImplClassName + "'", cnfe);
			}
			// The class is checked before any constructor lookup or instance creation, so a class
			// that fails the check is never instantiated.
			validateClass(loggerImplClass);
			try
			{
				constructor = loggerImplClass.getDeclaredConstructor(new java.lang.Class[0]);
			}
			catch (java.lang.NoSuchMethodException nsme)
			{
				throw new NglException("No-arg constructor not found for class name '" + loggerImplClassName + "'", nsme);
			}
			logger = createLoggerImpl(constructor, null);
			// Both setters must be public and take a single string; getMethod also finds inherited
			// ones, and a missing one fails as NglException.
			java.lang.reflect.Method setPropertyFileNameMethod = getNamedMethod(SET_PROPERTY_FILE_NAME, loggerImplClass, new java.lang.Class[] { java.lang.Class.FromType(typeof(string)) });
			java.lang.reflect.Method setAppNameMethod = getNamedMethod(SET_APP_NAME, loggerImplClass, new java.lang.Class[] { java.lang.Class.FromType(typeof(string)) });
			// The property file name is set before the app name, and both are set before the
			// logger is returned or cached, so a cached entry is always configured.
			invokeMethod(setPropertyFileNameMethod, logger, new object[] { propertyFileName });
			invokeMethod(setAppNameMethod, logger, new object[] { serviceId });
			return (NglInterface)logger;
		}

		private static void validateClass(java.lang.Class loggerImplClass)
		{
			bool status = true;
			java.lang.StringBuffer invalidMsg = new java.lang.StringBuffer("The class '" + loggerImplClass.getName() + "'");
			invalidMsg.append(" represented by property '" + LOGGER_IMPL_CLASSNAME_PROPERTY + "' ");
			if (loggerImplClass.isInterface())
			{
				status = false;
				invalidMsg.append("is invalid because it is an interface type");
			}
			if (status)
			{
				java.util.List allInterfaces = NglUtil.getAllInterfaces(loggerImplClass);
				if (allInterfaces.size() == 0)
				{
					status = false;
					// The trailing asterisk marks the case where the class has no interfaces at
					// all, telling it apart from the message below.
					invalidMsg.append("is invalid because it does not implement '" + java.lang.Class.FromType(typeof(NglConstructable)).getName() + "'*");
				}
				else
				{
					if (!NglUtil.implementsInterface(allInterfaces, java.lang.Class.FromType(typeof(NglConstructable))))
					{
						status = false;
						invalidMsg.append("is invalid because it does not implement '" + java.lang.Class.FromType(typeof(NglConstructable)).getName() + "'");
					}
				}
			}
			if (!status)
			{
				throw new NglException(invalidMsg.ToString());
			}
		}

		private static java.lang.reflect.Method getNamedMethod(string name, java.lang.Class c, java.lang.Class[] paramTypes)
		{
			// throws NglException
			try
			{
				return c.getMethod(name, paramTypes);
			}
			catch (java.lang.NoSuchMethodException nsme)
			{
				throw new NglException("Method '" + name + "' is not publicly declared in class '" + c.getName() + "'", nsme);
			}
		}

		private NglFactory()
		{
		}
	}
}
