/*
 * Finds postal records in a `~`-separated postal table file without loading the whole file.
 * initPostalHashToCache scans the file once and stores, in the shared cache under
 * CACHE_OPAODA_POSTAL_FILE_HASH, a map from key prefixes to the byte offset of the first line with
 * each prefix. getOpaOdaPostalCollectionFromFile seeks to that offset and parses the consecutive
 * lines that start with the key. getPostalsByKey keeps those results per key in a nested
 * "OAPOSTAL" cache. If the index is missing at lookup time, it is built then and a warning is
 * logged. clearPostalCache drops the index, and init and clear both lock on the cache object.
 */
using System;
using System.Runtime.CompilerServices;

using com.priravik.rate.cache;
using com.priravik.rate.logging;
using com.priravik.rate.service;
using com.priravik.rate.util;
using com.priravik.rate.express.Entities;
using com.priravik.rate.express.dao.dll;

namespace com.priravik.rate.express.dao.dll.file
{
	using System;
	using RatingException = com.priravik.rate.RatingException;
	using com.ms.vjsharp.cor;

	
	/* Imports for this file (from original file) */
	using java.io;
	using java.lang;
	using java.util;
	
	public class OpaOdaPostalDataAccessFileImpl:OpaOdaPostalDataAccessBase
	{
		private HashMap postalHash;
		private DataAccessHelper dah;
		public const global::System.String CACHE_OPAODA_POSTAL_FILE_HASH = "POSTAL_FILE_HASH";
		
		public OpaOdaPostalDataAccessFileImpl(DataAccessHelper dah):base(dah)
		{
			postalHash = null;
			this.dah = null;
			this.dah = dah;
		}
		
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		[JavaFlags(0x4)]
		public virtual ArrayList getOpaOdaPostalCollectionFromFile(global::System.String filename, global::System.String key, bool validateOnly)
		{
			if (!validateOnly && key == null)
				return null;
			postalHash = (HashMap) dah.getCache().get(CACHE_OPAODA_POSTAL_FILE_HASH);
			if (postalHash == null)
			{
				logger.warn("initing postalHash during a rate, should have inited during startup or implementRates.");
				initPostalHashToCache(dah);
				postalHash = (HashMap) dah.getCache().get(CACHE_OPAODA_POSTAL_FILE_HASH);
			}
			BufferedRaf postalFile = null;
			try
			{
				postalFile = new BufferedRaf(new java.io.File(filename), "r");
			}
			catch (java.io.FileNotFoundException e)
			{
				throw new RatingException(- 47, new StringBuffer().append(filename).append(" doesn't exist").ToString());
			}
			catch (java.io.IOException e)
			{
				throw new RatingException(- 47, new StringBuffer().append(filename).append(" threw IOException").ToString());
			}
			ArrayList postalEntries = new ArrayList();
			// Validation skips the first line and builds an OpaOdaPostal from each remaining line,
			// then discards it; nothing goes into postalEntries, so this branch ends by returning
			// null.
			if (validateOnly)
			{
				global::System.String line;
				try
				{
					postalFile.seek(0);
					postalFile.readLine();
					line = null;
					while ((line = postalFile.readLine()) != null)
					{
						new OpaOdaPostal(line);
					}
				}
				catch (java.io.IOException e)
				{
					throw new RatingException(- 50, new StringBuffer().append(filename).append(" threw IOException:").append(e.getLocalizedMessage()).ToString());
				}
				finally
				{
					try
					{
						postalFile.close();
					}
					catch (java.io.IOException e)
					{
						logger.error("IOException during closing of postalFile");
						logger.error(e);
					}
				}
			}
			else if (postalHash.containsKey(key))
			{
				java.lang.Long lineNumber = (java.lang.Long) postalHash.get(key);
				try
				{
					postalFile.seek(lineNumber.longValue());
					global::System.String line = null;
					// Reading stops at the first line that does not start with the key, so lines
					// sharing a key must be contiguous and the stored offset must be that of the
					// first of them.
					while ((line = postalFile.readLine()) != null && line.StartsWith(key, global::System.StringComparison.Ordinal))
					{
						OpaOdaPostal postal = new OpaOdaPostal(line);
						postalEntries.add(postal);
					}
				}
				catch (java.io.IOException e)
				{
					throw new RatingException(- 50, new StringBuffer().append(filename).append(" threw IOException:").append(e.getLocalizedMessage()).ToString());
				}
				finally
				{
					try
					{
						postalFile.close();
					}
					catch (java.io.IOException e)
					{
						logger.error("IOException during closing of postalFile");
						logger.error(e);
					}
				}
			}
			else
			{
				// A key absent from the index means there are no records: the file is only closed
				// and the method returns null.
				try
				{
					postalFile.close();
				}
				catch (java.io.IOException e)
				{
					logger.error("IOException during closing of postalFile");
					logger.error(e);
				}
			}
			// An empty result is returned as null rather than an empty list; getPostalsByKey uses
			// this to detect a miss.
			if (postalEntries.size() == 0)
				return null;
			return postalEntries;
		}
		
		public static void  clearPostalCache(DataAccessHelper dah)
		{
			global::System.Object cacheLock = dah.getCache();
			global::System.Threading.Monitor.Enter(cacheLock);
			try
			{
				HashMap postalHash = (HashMap) dah.getCache().get(CACHE_OPAODA_POSTAL_FILE_HASH);
				if (postalHash != null)
				{
					// Clearing the map before removing it also empties it for any instance whose
					// postalHash field still refers to it from an earlier lookup.
					postalHash.clear();
					postalHash = null;
				}
				dah.getCache().remove(CACHE_OPAODA_POSTAL_FILE_HASH);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(cacheLock);
			}
		}
		
		/// <summary>
		/// The whole file is read while the cache lock is held, and the cached map is replaced only
		/// after the read succeeds; an IOException is rethrown before the replacement, so the
		/// previous index stays in place.
		/// </summary>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public static void  initPostalHashToCache(DataAccessHelper dah)
		{
			global::System.String filename = dah.getDataDirectory() + "/" + postalTableFilename;
			HashMap postalHash = new HashMap();
			BufferedRaf postalFile = null;
			long lineNumber = 0;
			global::System.String line = "";
			global::System.Object cacheLock = dah.getCache();
			global::System.Threading.Monitor.Enter(cacheLock);
			try
			{
				try
				{
					if (postalFile == null)
					{
						try
						{
							postalFile = new BufferedRaf(new java.io.File(filename), "r");
						}
						catch (java.io.FileNotFoundException e)
						{
							throw new RatingException(- 47, new StringBuffer().append(filename).append(" doesn't exist").ToString());
						}
						catch (java.io.IOException e)
						{
							throw new RatingException(- 47, new StringBuffer().append(filename).append(" threw IOException").ToString());
						}
					}
					postalFile.seek(0);
					while ((line = postalFile.readLine2()) != null)
					{
						// idx1 to idx6 are the positions of the first six `~` characters; once one
						// is not found, each later one becomes 0.
						int idx1 = line.IndexOf('~');
						int idx2 = idx1 <= 0?0:line.IndexOf('~', idx1 + 1);
						int idx3 = idx2 <= 0?0:line.IndexOf('~', idx2 + 1);
						int idx4 = idx3 <= 0?0:line.IndexOf('~', idx3 + 1);
						int idx5 = idx4 <= 0?0:line.IndexOf('~', idx4 + 1);
						int idx6 = idx5 <= 0?0:line.IndexOf('~', idx5 + 1);
						// The three index keys are the text before the fourth, fifth and sixth
						// `~`: for "A~B~C~D~E~F~G" they are "A~B~C~D", "A~B~C~D~E" and
						// "A~B~C~D~E~F".
						global::System.String recordKeyPrefix1 = line.Substring(0, idx4);
						global::System.String recordKeyPrefix2 = line.Substring(0, idx5);
						global::System.String recordKeyPrefix3 = line.Substring(0, idx6);
						// Only the first line with a given prefix is recorded. The longer prefixes
						// are skipped when their last field is empty: for "A~B~C~D~~F~G", idx5 -
						// idx4 is 1, so "A~B~C~D~" is not stored.
						if (!recordKeyPrefix1.Equals("") && !postalHash.containsKey(recordKeyPrefix1))
							postalHash.put(recordKeyPrefix1, new java.lang.Long(lineNumber));
						if (!recordKeyPrefix2.Equals("") && !postalHash.containsKey(recordKeyPrefix2) && idx5 - idx4 > 1)
							postalHash.put(recordKeyPrefix2, new java.lang.Long(lineNumber));
						if (!recordKeyPrefix3.Equals("") && !postalHash.containsKey(recordKeyPrefix3) && idx6 - idx5 > 1)
							postalHash.put(recordKeyPrefix3, new java.lang.Long(lineNumber));
						// The pointer taken after reading is where the next line starts, and the
						// next iteration stores it; the first line's offset is 0.
						lineNumber = postalFile.getFilePointer();
					}
				}
				catch (java.io.IOException e)
				{
					throw new RatingException(- 50, new StringBuffer().append("populatePostalHash threw IOException:").append(e.getLocalizedMessage()).ToString());
				}
				finally
				{
					if (postalFile != null)
					{
						try
						{
							postalFile.close();
						}
						catch (java.io.IOException e)
						{
							logger.error("couldn't close cache postal file during init of postal tbl.");
						}
					}
				}
				dah.getCache().remove(CACHE_OPAODA_POSTAL_FILE_HASH);
				dah.getCache().put(CACHE_OPAODA_POSTAL_FILE_HASH, postalHash, -1L);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(cacheLock);
			}
		}
		
		/// <summary>Get postals from the file impl...do a file read based upon key</summary>
		/// <param name="key">key</param>
		/// <returns>arraylist of postal</returns>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		[JavaFlags(0x4)]
		public override ArrayList getPostalsByKey(global::System.String key)
		{
			// Results are cached per key in a Cache that is created on first use and kept in
			// this.cache under "OAPOSTAL". A key with no records is not cached, so each request
			// for it reads the file again.
			global::System.String cacheName = "OAPOSTAL";
			Cache CACHE = (Cache) this.cache.get(cacheName);
			if (CACHE == null)
			{
				CACHE = new Cache("OAPOSTAL");
				this.cache.put(cacheName, CACHE, -1L);
			}


			ArrayList ar = (ArrayList) CACHE.get(key);
			if (ar == null)
			{
				// This reads from opaOdaBasePath, while the index is built from
				// dah.getDataDirectory(); the stored offsets only fit if both name the same file.
				ar = getOpaOdaPostalCollectionFromFile(opaOdaBasePath + "/" + postalTableFilename, key, false);

				if (ar == null)
				{
					logger.debug("No entries in PostalTreeMap for key: " + key + ". Surcharge not assessed.");
					return null;
				}
				logger.debug("Adding: " + key + " to " + cacheName);
				CACHE.put(key, ar);

			}
			return ar;
		}
	}
}
