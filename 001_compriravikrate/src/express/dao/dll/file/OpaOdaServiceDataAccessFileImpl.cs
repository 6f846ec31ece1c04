/*
 * Reads service entries from a tilde-delimited table file and uses a cached index so that a lookup
 * can seek straight to a key's lines instead of scanning the whole file. initServiceHashToCache
 * builds the index, a map from each key to the byte offset of its first line, and stores it in the
 * shared cache. getOpaOdaServiceCollectionFromFile seeks to that offset and reads lines for as
 * long as they start with the key. getServicesByKey adds a second, per-key cache of parsed
 * results, and clearServiceCache drops the index so that the next lookup rebuilds it.
 */
using System;
using com.priravik.rate.cache;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using com.priravik.rate.util;
using com.ms.vjsharp.lang;

namespace com.priravik.rate.express.dao.dll.file {
	
	public class OpaOdaServiceDataAccessFileImpl : OpaOdaServiceDataAccessBase {
		
		private DataAccessHelper dah;
		private java.util.HashMap serviceHash;
		
		public OpaOdaServiceDataAccessFileImpl(DataAccessHelper dah) : base(dah) {
			this.serviceHash = null;
			this.dah = null;
			this.dah = dah;
		}
		public virtual java.util.ArrayList getOpaOdaServiceCollectionFromFile(String filename, String key, bool validateOnly) {
			if (!validateOnly && key == null) return null;

			// The index is fetched from the cache on every call, so a clear or a rebuild made
			// between calls is seen here.
			serviceHash = (java.util.HashMap)dah.getCache().get(CACHE_OPAODA_SERVICE_FILE_HASH);
			if (serviceHash == null) {
				logger.warn("initing serviceHash during a rate, should have inited during startup or implementRates.");
				initServiceHashToCache(dah);
				serviceHash = (java.util.HashMap)dah.getCache().get(CACHE_OPAODA_SERVICE_FILE_HASH);
			}

			// get a random access file that's buffered.
			BufferedRaf file = null;
			try {
				file = new BufferedRaf(new java.io.File(filename), "r");
			} catch (java.io.FileNotFoundException fnfe) {
				throw new RatingException(-45, filename + " doesn't exist");
			} catch (java.io.IOException ioe) {
				throw new RatingException(-45, filename + " threw IOException");
			}

			java.util.ArrayList retArray = new java.util.ArrayList();

			// Each line after the first is parsed and then discarded, and nothing is added to
			// retArray. This path therefore ends in the null return below unless reading or
			// parsing raises an exception.
			if (validateOnly) {
				try {
					// have to skip the format line (first line of the file)
					file.seek(0);
					file.readLine();
					String line = null;
					while ((line = file.readLine()) != null) {
						OpaOdaService anOpaOdaService = new OpaOdaService(line);
					}
				} catch (java.io.IOException ioe) {
					throw new RatingException(-48, filename + " threw IOException:" + ioe.getLocalizedMessage());
				} finally {
					try {
						file.close();
					} catch (java.io.IOException ioe) {
						logger.error("IOException during closing of serviceFile");
						logger.error(ioe);
					}
				}
			}
			else {
				// Reading starts at the key's first line and stops at the first line that no
				// longer starts with the key. All lines sharing a key must therefore sit together
				// in the file, and the prefix test is ordinal and case-sensitive.
				if (serviceHash.containsKey(key)) {
					java.lang.Long seekTo = (java.lang.Long)serviceHash.get(key);
					try {
						file.seek(seekTo.longValue());
						String line = null;
						while ((line = file.readLine()) != null && line.StartsWith(key, StringComparison.Ordinal)) {
							OpaOdaService anOpaOdaService = new OpaOdaService(line);
							retArray.add(anOpaOdaService);
						}
					} catch (java.io.IOException ioe) {
						throw new RatingException(-48, filename + " threw IOException:" + ioe.getLocalizedMessage());
					} finally {
						// close the file when exiting the loop
						try {
							file.close();
						} catch (java.io.IOException ioe) {
							logger.error("IOException during closing of serviceFile");
							logger.error(ioe);
						}
					}
				} else {
					try {
						file.close();
					} catch (java.io.IOException ioe) {
						logger.error("IOException during closing of serviceFile");
						logger.error(ioe);
					}
				}
			}
			// An unknown key, validation, or a block that yields no lines all come back as null
			// rather than as an empty list.
			if (retArray.size() == 0) return null;
			
			return retArray;
		}
		
		/// <summary>
		/// Scans the whole file without the index. It skips lines beginning with "default", matches
		/// the key as a case-insensitive prefix, and keeps only entries whose internal service type
		/// is not an empty string.
		/// </summary>
		public virtual java.util.ArrayList getOpaOdaServiceCollectionFromFile_old(String filename, String key, bool validateOnly) {
			if (!validateOnly && key == null) return null;

			java.util.ArrayList retArray = new java.util.ArrayList();

			java.io.BufferedReader reader = null;
			try {
				reader = new java.io.BufferedReader(new java.io.FileReader(filename));
			} catch (java.io.FileNotFoundException fnfe) {
				throw new RatingException(-45, filename + " doesn't exist");
			}
			String line = null;
			
			try {
				while ((line = reader.readLine()) != null) {
					if (line.StartsWith("default", StringComparison.Ordinal)) { } //do nothing
					else if (validateOnly) new OpaOdaService(line);
					else if (line.ToUpper().StartsWith(key.ToUpper(), StringComparison.Ordinal)) {
						OpaOdaService anOpaOdaService = new OpaOdaService(line);
						if (!anOpaOdaService.getInternalServiceType().Equals(""))
							retArray.add(anOpaOdaService);
					}
				}
				reader.close();
			} catch (java.io.IOException ioe) {
				throw new RatingException(-48, filename + " threw IOException:" + ioe.getLocalizedMessage());
			} catch (RatingException re) {
				logger.error("Error creating OpaOdaServiceCollection from: " + filename + ".  Problematic line was: " + line);
				throw;
			}
			
			if (retArray.size() == 0) return null;
			
			return retArray;
		}

		public override java.util.ArrayList getServicesByKey(String key) {
			if (key == null) {
				logger.error("getServicesByKey was passed a null");
				throw new RatingException("getServicesByKey was passed a null");
			}

			// Keys are upper-cased before both caches are used, so the index and the prefix test
			// only match keys written in upper case in the file.
			key = key.ToUpper();
			String cacheName = "OASERVICE";
			Cache serviceCache = (Cache) cache.get(cacheName);
			if (serviceCache == null) {
				serviceCache = new Cache("OASERVICE", 200);
				cache.put(cacheName, serviceCache, -1);
			}
			java.util.ArrayList al = (java.util.ArrayList) serviceCache.get(key);
			// Only non-null results are cached, so a key with no entries goes back to the file on
			// every call.
			if (al == null) {
				al = this.getOpaOdaServiceCollectionFromFile(opaOdaBasePath + "/" + serviceTableFilename, key, false);
				if (al == null) {
					logger.debug("No entries in ServiceTreeMap for key: " + key + ". Surcharge not assessed.");
					return null;
				}
				logger.debug("Adding: " + key + " to " + cacheName);
				serviceCache.put(key, al);
			}
			return al;
		}

		public const String CACHE_OPAODA_SERVICE_FILE_HASH		= "SERVICE_FILE_HASH";

		// build serviceHash and stuff into cache
		public static void initServiceHashToCache(DataAccessHelper dah) {
			String serviceFilename = dah.getDataDirectory() + "/" + serviceTableFilename;
			java.util.HashMap localHash = new java.util.HashMap();
			BufferedRaf file = null;
			long currentPosition = 0;
			String line = "";

			lock (dah.getCache()) {
				try {
					if (file == null) {
						try {
							file = new BufferedRaf(new java.io.File(serviceFilename), "r");
						} catch (java.io.FileNotFoundException fnfe) {
							throw new RatingException(-45, serviceFilename + " doesn't exist");
						} catch (java.io.IOException ioe) {
							throw new RatingException(-45, serviceFilename + " threw IOException");
						}
					}
					file.seek(0); // there is no header line for this tbl file
					// currentPosition is the offset where the line just read began, so each key
					// maps to the start of its first line. Later lines with a key already stored
					// are ignored.
					while ((line = file.readLine2()) != null) {
						// the key is everything before the sixth '~'.
						int tilde1 = line.IndexOf('~');
						// For "A~B~C~D~E~F~rest" the key is "A~B~C~D~E~F". A line with no '~', or
						// one starting with '~', drives the chain to 0, gives an empty key, and is
						// skipped.
						int tilde2 = tilde1 <= 0 ? 0 : line.IndexOf('~', tilde1 + 1);
						int tilde3 = tilde2 <= 0 ? 0 : line.IndexOf('~', tilde2 + 1);
						int tilde4 = tilde3 <= 0 ? 0 : line.IndexOf('~', tilde3 + 1);
						int tilde5 = tilde4 <= 0 ? 0 : line.IndexOf('~', tilde4 + 1);
						int tilde6 = tilde5 <= 0 ? 0 : line.IndexOf('~', tilde5 + 1);
						String key = line.Substring(0, tilde6);
						if (!key.Equals("") && !localHash.containsKey(key))
							localHash.put(key, new java.lang.Long(currentPosition));
						// save where the next line begins, for next run through the loop
						currentPosition = file.getFilePointer();
					}
				} catch (java.io.IOException ioe) {
					throw new RatingException(-48, "populateServiceHash threw IOException:" + ioe.getLocalizedMessage());
				} finally {
					if (file != null) {
						try {
							file.close();
						} catch (java.io.IOException ioe) {
							logger.error("couldn't close cache postal file during init of postal tbl.");
						}
					}
				}
				// The map is put into the cache only once it is complete, so readers see either
				// the old index or the new one.
				dah.getCache().remove(CACHE_OPAODA_SERVICE_FILE_HASH);
				dah.getCache().put(CACHE_OPAODA_SERVICE_FILE_HASH, localHash, -1);
			}
		}
		
		// The ClearServiceCache method removes the serviceHash from the cache.
		public static void clearServiceCache(DataAccessHelper dah) {
			// The map object itself is cleared before it is removed, so a lookup that already
			// holds it finds every key missing and returns null.
			java.util.HashMap cacheLocalServiceHash;
			lock (dah.getCache()) {
				cacheLocalServiceHash = (java.util.HashMap) dah.getCache().get(CACHE_OPAODA_SERVICE_FILE_HASH);
				if (cacheLocalServiceHash != null) {
					cacheLocalServiceHash.clear();
					cacheLocalServiceHash = null;
				}
				dah.getCache().remove(CACHE_OPAODA_SERVICE_FILE_HASH);
			}
		}
	} // end of OpaOdaServiceDataAccessFileImpl
}
