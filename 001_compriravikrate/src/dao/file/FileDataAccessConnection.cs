using System;
using System.IO;
using com.priravik.rate;
using com.priravik.rate.dao;
using com.priravik.rate.cache;
using com.priravik.rate.logging;
namespace com.priravik.rate.dao.file
{
	/// <summary> Get connections to file based data source
	/// 
	/// </summary>
	public class FileDataAccessConnection:DataAccessConnection
	{
		/// <summary> Typesafe enumeration of types of connections</summary>
		/// <returns> .FILE</returns>
		public virtual DataAccessConnectionType getType()
		{
			return DataAccessConnectionType.FILE;
		}
		/// <returns> com.priravik.rate.dao.file</returns>
		public virtual System.String getPackageName()
		{
			return "com.priravik.rate.dao.file";
		}
		/// <returns> dataDirectory</returns>
		public virtual System.String getDataDirectory()
		{
			return dataDirectory;
		}
		/// <returns> properties</returns>
		public virtual java.util.Properties getProperties()
		{
			return properties;
		}
		/// <summary> Determine if the list cache is enabled
		/// 
		/// </summary>
		/// <returns> true if enabled
		/// </returns>
		public virtual bool isListCachingEnabled()
		{
			return listCache != null;
		}
		/// <summary> Get the list cache used by this object
		/// 
		/// </summary>
		/// <returns> com.priravik.rate.cache.Cache object
		/// </returns>
		public virtual Cache getListCache()
		{
			return listCache;
		}
		/// <summary> Determine if the account cache is enabled
		/// 
		/// </summary>
		/// <returns> true if enabled
		/// </returns>
		public virtual bool isAccountCachingEnabled()
		{
			return accountCache != null;
		}
		/// <summary> Get the account cache used by this object
		/// 
		/// </summary>
		/// <returns> com.priravik.rate.cache.Cache object
		/// </returns>
		public virtual Cache getAccountCache()
		{
			return accountCache;
		}
		/// <summary> Get the configuration type in use on this connection</summary>
		/// <returns> configurationType
		/// </returns>
		public virtual System.String getConfigurationType()
		{
			return configurationType;
		}
		private System.String dataDirectory;
		private java.util.Properties properties;
		private static Cache accountCache;
		private static System.Object accountCacheLock = new System.Object();
		private static int accountCacheSize = 0;
		private static long accountCacheTtl = 0;
		private static bool disableAccountCache = false;
		private static Cache listCache;
		private static System.Object listCacheLock = new System.Object();
		private static int listCacheSize = 0;
		private static long listCacheTtl = 0;
		private static bool disableListCache = false;
		private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(FileDataAccessConnection)).getName());
		private System.String configurationType;
		
		/// <summary> Sets up configuration-type-specific caches, and sets static data
		/// directory.
		/// 
		/// </summary>
		/// <param name="properties">misc. properties
		/// </param>
		/// <param name="configurationType">configuration/account-set type
		/// </param>
		/// <exception cref="com.priravik.rate.RatingException">if properties file not found</exception>
		public FileDataAccessConnection(java.util.Properties properties, System.String configurationType)
		{
			dataDirectory = null;
			this.properties = null;
			if (configurationType == null)
				throw new RatingException("Configuration error, no configurationType passed to DataAccessConnection");
			this.configurationType = configurationType;
			lock (listCacheLock)
			{
				if (FileDataAccessConnection.listCache == null)
				{
					// The disable flag and list cache settings are read only by the first
					// connection that finds no list cache; later connections with other
					// configuration types share that cache and their own settings are ignored.
					FileDataAccessConnection.disableListCache = "true".Equals(properties.getProperty(configurationType + ".disableFileListCache", FileDataAccessConnection.disableListCache.ToString()), System.StringComparison.OrdinalIgnoreCase);
					if (!FileDataAccessConnection.disableListCache)
					{
						// An unset size or TTL falls back to the current static value, zero at
						// first, which setupCache treats as no limit given.
						FileDataAccessConnection.listCacheSize = System.Int32.Parse(properties.getProperty(configurationType + ".fileListCacheSize", FileDataAccessConnection.listCacheSize.ToString()));
						FileDataAccessConnection.listCacheTtl = System.Int64.Parse(properties.getProperty(configurationType + ".fileListCacheTtl", FileDataAccessConnection.listCacheTtl.ToString()));
						FileDataAccessConnection.listCache = setupCache(configurationType + "FileListCache", FileDataAccessConnection.listCacheSize, FileDataAccessConnection.listCacheTtl);
					}
				}
			}
			lock (accountCacheLock)
			{
				// Unlike the list flag, this flag is reread on every construction, but it only
				// matters while no account cache exists yet.
				FileDataAccessConnection.disableAccountCache = "true".Equals(properties.getProperty(configurationType + ".disableFileAccountCache", FileDataAccessConnection.disableAccountCache.ToString()), System.StringComparison.OrdinalIgnoreCase);
				if (FileDataAccessConnection.accountCache == null)
				{
					FileDataAccessConnection.accountCacheSize = System.Int32.Parse(properties.getProperty(configurationType + ".fileAccountCacheSize", FileDataAccessConnection.accountCacheSize.ToString()));
					FileDataAccessConnection.accountCacheTtl = System.Int64.Parse(properties.getProperty(configurationType + ".fileAccountCacheTtl", FileDataAccessConnection.accountCacheTtl.ToString()));
					if (!FileDataAccessConnection.disableAccountCache)
						FileDataAccessConnection.accountCache = setupCache(configurationType + "FileAccountCache", FileDataAccessConnection.accountCacheSize, FileDataAccessConnection.accountCacheTtl);
				}
			}
			// The directory is read after the static caches are set up, so a missing
			// data.directory still leaves those caches built.
			dataDirectory = properties.getProperty("data.directory");
			if (dataDirectory == null)
				throw new RatingException(212, "Properties file is missing data.directory property!");
			// Each configuration type gets its own subdirectory, for example data.directory
			// "/rates" and type "A" give "/rates/A".
			dataDirectory = dataDirectory + System.IO.Path.DirectorySeparatorChar + configurationType;
			this.properties = properties;
		}
		
		/// <summary> Determine if this file is readable
		/// 
		/// </summary>
		/// <param name="f">a File object
		/// </param>
		/// <returns> true if this file exists and is readable
		/// </returns>
		public virtual bool fileIsReadable(java.io.File f)
		{
			// A null file counts as unreadable rather than throwing.
			return f != null && f.canRead();
		}
		
		/// <summary> Clear all items in list cache
		/// </summary>
		public virtual void  dumpListCache()
		{
			lock (listCacheLock)
			{
				// This assumes the list cache was created; when list caching is disabled the field
				// stays null.
				listCache.clear();
			}
		}
		
		/// <summary> Clear all items in account cache, or clear specified items
		/// 
		/// </summary>
		/// <param name="accountNumber">either '*' or '' to clear entire cache; or the specified record
		/// </param>
		public virtual void  dumpAccountCache(System.String accountNumber)
		{
			lock (accountCacheLock)
			{
				// Both "*" and the empty string clear the whole cache; any other value removes
				// only entries matched by that account number.
				if (String.Equals(accountNumber, "*") || String.Equals(accountNumber, ""))
					accountCache.clear();
				else
					accountCache.removeMultiple(accountNumber);
			}
		}
		
		/// <summary> Clear a single cached item from either the list or account cache, if it resides in that cache.</summary>
		/// <param name="name">name of the item to remove
		/// </param>
		public virtual void  dumpSingleCachedItem(System.String name)
		{
			try
			{
				FileDataRepositoryFactory factory = (FileDataRepositoryFactory) DataRepositoryFactoryBuilder.getDataRepositoryFactory(this, null);
				factory.dumpFromCache((System.String) name);
			}
			catch (RatingException e)
			{
				logger.error("Unable to dumpSingleCachedItem with name [" + name + "] RatingException: " + e.Message);
			}
		}
		
		private Cache setupCache(System.String name, int cacheSize, long cacheTtl)
		{
			Cache cTmp = null;
			// A size or TTL of zero or less picks the Cache constructor without that limit, so
			// four combinations are possible.
			if (cacheSize > 0)
			{
				if (cacheTtl > 0)
					cTmp = new Cache(name, cacheSize, cacheTtl);
				else
					cTmp = new Cache(name, cacheSize);
			}
			else
			{
				if (cacheTtl > 0)
					cTmp = new Cache(name, cacheTtl);
				else
					cTmp = new Cache(name);
			}
			return cTmp;
		}
	}
}
