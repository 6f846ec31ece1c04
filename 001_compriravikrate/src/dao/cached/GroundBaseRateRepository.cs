using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.priravik.rate.dao.cached
{
	/// <summary>
	/// Title: GroundBaseRateRepository  Implements BaseRateDao </p>
	/// Description: </p>
	[JavaInterfaces("2;com/priravik/rate/dao/GroundBaseRateRepository;com/priravik/rate/dao/cached/CachedDataRepository;")]
	public class GroundBaseRateRepository : com.priravik.rate.dao.GroundBaseRateRepository, CachedDataRepository
	{

		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(GroundBaseRateRepository)).getName());
		private com.priravik.rate.dao.GroundBaseRateRepository groundBaseRateRepository = null;
		private com.priravik.rate.cache.Cache listCache = null;
		private com.priravik.rate.cache.Cache accountCache = null;
		private ListOrRetail listOrRetail = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public GroundBaseRateRepository(com.priravik.rate.dao.GroundBaseRateRepository _groundBaseRateRepository, com.priravik.rate.cache.Cache _listCache, com.priravik.rate.cache.Cache _accountCache, ListOrRetail _listOrRetail)
		{
			groundBaseRateRepository = _groundBaseRateRepository;
			listCache = _listCache;
			accountCache = _accountCache;
			listOrRetail = _listOrRetail;
		} 
        /// <summary>
        /// Get the base rate frmo the repository and return it to the caller.
        /// </summary>
        /// <param name="originCountryCode"></param>
        /// <param name="destinationCountryCode"></param>
        /// <param name="ratingTableCode"></param>
        /// <param name="zoneNumber"></param>
        /// <param name="weight"></param>
        /// <returns></returns>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual com.priravik.rate.ground.Entities.BaseRate getBaseRate(System.String originCountryCode, System.String destinationCountryCode, System.String ratingTableCode, int zoneNumber, int weight)
		{
			logger.debug("In getBaseRate");
			com.priravik.rate.ground.Entities.BaseRate baseRate = null;
			java.util.Hashtable ratesByWeight = getAllBaseRates(originCountryCode, destinationCountryCode, ratingTableCode, zoneNumber);
			if (ratesByWeight != null && !ratesByWeight.isEmpty())
			{
				logger.debug(new java.lang.StringBuffer().append("Looking in table for item [").append(StringImpl.valueOf(weight)).append("]").ToString());
				// Rates are keyed by the weight's string form, so weight 10 is looked up as "10".
				// Returns null when the table is missing or empty, or when it has no BaseRate for
				// that weight.
				System.Object temp = ratesByWeight.get(StringImpl.valueOf(weight));
				if (temp != null && temp is com.priravik.rate.ground.Entities.BaseRate)
				{
					logger.debug("Found item");
					baseRate = (com.priravik.rate.ground.Entities.BaseRate) temp;
				}
			}
			return baseRate;
		}

        /// <summary>
        /// Get the base rate frmo the repository and return it to the caller.
        /// </summary>
        /// <param name="originCountryCode"></param>
        /// <param name="destinationCountryCode"></param>
        /// <param name="ratingTableCode"></param>
        /// <param name="zoneNumber"></param>
        /// <returns></returns>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual java.util.Hashtable getAllBaseRates(System.String originCountryCode, System.String destinationCountryCode, System.String ratingTableCode, int zoneNumber)
		{
			GroundBaseRateRepository self_ = this;
			logger.debug("In getAllBaseRates");
			// The choice of cache depends on the table and origin only. Any key is therefore
			// stored in exactly one of the two caches.
			com.priravik.rate.cache.Cache cacheToUse = self_.determineCacheToUse(ratingTableCode, originCountryCode);

			java.util.Hashtable ratesByWeight = null;
			//flag to track whether cache or database was used
			bool cacheUsed = false;

			System.String key = self_.buildCacheKey(originCountryCode, destinationCountryCode, ratingTableCode, zoneNumber);
			logger.debug(new java.lang.StringBuffer().append("Cache key is ").append(key).ToString());
			//buffer out the base rates from a cache
			System.Object value_Renamed = cacheToUse.get(key);
			// An entry that is not a Hashtable is treated as a miss and is overwritten on the next
			// put.
			if (value_Renamed != null && value_Renamed is java.util.Hashtable)
			{
				logger.debug("Found it!");
				ratesByWeight = (java.util.Hashtable) value_Renamed;
				cacheUsed = true;
			}

			if (ratesByWeight == null)
			{
				logger.debug("Did not find it, going to the underlying repo.");
				ratesByWeight = groundBaseRateRepository.getAllBaseRates(originCountryCode, destinationCountryCode, ratingTableCode, zoneNumber);
			}
			// A value read from the cache is not put back. A null from the underlying store is
			// never cached, so a missing combination goes to the store on every call.
			if (ratesByWeight != null && !cacheUsed)
			{
				logger.debug("Putting it on the cache for next time");
				cacheToUse.put(key, ratesByWeight);
			}
			return ratesByWeight;
		}

		/// <summary>
		/// Determine if the GBRC or the Raw base rate to use. 
		/// List rates should use the GBRC, everything else should use raw
		/// </summary>
		/// <param name="ratingTableCode"></param>
		/// <returns></returns>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private com.priravik.rate.cache.Cache determineCacheToUse(System.String ratingTableCode, System.String originCountryCode)
		{
			// List or retail rates use the list cache. Every other table uses the account cache.
			if(this.listOrRetail.isBaseRateListOrRetail(ratingTableCode, originCountryCode))
			{
				logger.debug("Using list cache");
				return listCache;
			}
			else
			{
				logger.debug("Using account cache");
				return accountCache;
			}
		} 
        /// <summary>
        /// Given the supplied filename parameters remove the corresponding entry
        /// from the cache.
        /// </summary>
        /// <param name="filenameParameters"></param>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual void dumpFromCache(com.priravik.rate.dao.file.FilenameParameters filenameParameters)
		{
			GroundBaseRateRepository self_ = this;
			// The cache is chosen by the same rule that getAllBaseRates uses, so removal happens
			// in the cache the entries were put into.
			com.priravik.rate.cache.Cache cacheToUse = self_.determineCacheToUse(filenameParameters.getTableCode(), filenameParameters.getOriginCountryCode());
			// A zone of -1 leaves the zone out of the key, so the key is the shared start of every
			// zone's key for this rate file. This clears all zones at once instead of removing
			// them one by one.
			cacheToUse.removeMultiple(self_.buildCacheKey(filenameParameters.getOriginCountryCode(), filenameParameters.getDestinationCountryCode(), filenameParameters.getTableCode(), - 1));
		}

		/// <summary>
		/// Method to build the cache key from the supplied parameters
		/// </summary>
		/// <param name="ratingTableCode"></param>
		/// <param name="zoneNumber"></param>
		private System.String buildCacheKey(System.String originCountryCode, System.String destinationCountryCode, System.String ratingTableCode, int zoneNumber)
		{
			// Codes are upper-cased, so "us" and "US" map to the same entry. The dash after the
			// destination keeps one destination's key from being the start of a longer one's. For
			// example, table "abc", origin "us", destination "ca" gives
			// "GroundBaseRate-ABC-US-CA-". Zone 5 then gives "GroundBaseRate-ABC-US-CA-5", and a
			// negative zone leaves the trailing dash as the end of the key.
			System.String key = new java.lang.StringBuffer().append("GroundBaseRate-").append(StringImpl.toUpperCase(ratingTableCode)).append("-").append(StringImpl.toUpperCase(originCountryCode)).append("-").append(StringImpl.toUpperCase(destinationCountryCode)).append("-").ToString();
			if (zoneNumber >= 0) key = new java.lang.StringBuffer().append(key).append(zoneNumber).ToString();

			return key;
		} 
        /// <summary>
        /// Make sure we have no clone
        /// </summary>
        /// <returns></returns>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// The clone check runs first, so an object that may not be cloned fails before the
			// memberwise copy is made.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
}
}
