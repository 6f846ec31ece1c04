/*
 * Puts a read-through cache in front of another smartpost base rate repository, holding whole
 * per-zone rate tables, each a Hashtable of rates keyed by weight text. getBaseRate goes through
 * getAllBaseRates, so a single rate lookup loads and caches the zone's full table on a miss. Which
 * cache holds an entry depends on listOrRetail's answer for the table code and origin country.
 * dumpFromCache asks the same question, so it evicts from the cache the entries went into.
 */
using com.priravik.rate.cache;
using com.priravik.rate.dao.file;
using SmartpostBaseRate = com.priravik.rate.smartpost.Entities.BaseRate;

namespace com.priravik.rate.dao.cached
{
	/// <summary>
	/// Caching decorator of the smartpost base rate repository: list and retail rate tables go to
	/// the list cache, account tables to the account cache; rates are keyed by weight.
	/// </summary>
	public class SmartpostBaseRateRepository : com.priravik.rate.dao.SmartpostBaseRateRepository, CachedDataRepository
	{
		private com.priravik.rate.dao.SmartpostBaseRateRepository smartpostBaseRateRepository;
		private Cache listCache;
		private Cache accountCache;
		private ListOrRetail listOrRetail;

		public SmartpostBaseRateRepository(com.priravik.rate.dao.SmartpostBaseRateRepository _smartpostBaseRateRepository, Cache _listCache, Cache _accountCache, ListOrRetail _listOrRetail)
		{
			smartpostBaseRateRepository = _smartpostBaseRateRepository;
			listCache = _listCache;
			accountCache = _accountCache;
			listOrRetail = _listOrRetail;
		}

		public virtual SmartpostBaseRate getBaseRate(string originCountryCode, string destinationCountryCode, string ratingTableCode, int zoneNumber, int weight)
		{
			java.util.Hashtable ratesByWeight = getAllBaseRates(originCountryCode, destinationCountryCode, ratingTableCode, zoneNumber);
			// The weight becomes its decimal text, which has to equal the key the wrapped
			// repository stored; weight 12 looks up "12".
			return ratesByWeight == null ? null : ratesByWeight.get(com.ms.vjsharp.lang.StringImpl.valueOf(weight)) as SmartpostBaseRate;
		}

		public virtual java.util.Hashtable getAllBaseRates(string originCountryCode, string destinationCountryCode, string ratingTableCode, int zoneNumber)
		{
			Cache cache = determineCacheToUse(ratingTableCode, originCountryCode);
			string key = buildCacheKey(originCountryCode, destinationCountryCode, ratingTableCode, zoneNumber);
			java.util.Hashtable ratesByWeight = cache.get(key) as java.util.Hashtable;
			// Only a non-null table is cached, so a null reply is requested again on the next
			// call.
			if (ratesByWeight == null)
			{
				ratesByWeight = smartpostBaseRateRepository.getAllBaseRates(originCountryCode, destinationCountryCode, ratingTableCode, zoneNumber);
				if (ratesByWeight != null)
					cache.put(key, ratesByWeight);
			}
			return ratesByWeight;
		}

		public virtual void dumpFromCache(FilenameParameters filenameParameters)
		{
			// Evicts every cached zone of this table and country pair from whichever cache
			// getAllBaseRates would have used for the same table code and origin.
			determineCacheToUse(filenameParameters.getTableCode(), filenameParameters.getOriginCountryCode()).removeMultiple(buildCacheKey(filenameParameters.getOriginCountryCode(), filenameParameters.getDestinationCountryCode(), filenameParameters.getTableCode(), -1));
		}

		private Cache determineCacheToUse(string ratingTableCode, string originCountryCode)
		{
			return listOrRetail.isBaseRateListOrRetail(ratingTableCode, originCountryCode) ? listCache : accountCache;
		}

		/// <summary>
		/// A zone of -1 gives the pattern of every zone of the table, for removeMultiple.
		/// </summary>
		private string buildCacheKey(string originCountryCode, string destinationCountryCode, string ratingTableCode, int zoneNumber)
		{
			// Unlike the other cached keys this one is not upper-cased; table "T1", origin "US",
			// destination "CA" and zone 5 give "SmartpostBaseRate-T1-US-CA-5".
			return "SmartpostBaseRate-" + ratingTableCode + "-" + originCountryCode + "-" + destinationCountryCode + "-" + (zoneNumber < 0 ? "*" : com.ms.vjsharp.lang.StringImpl.valueOf(zoneNumber));
		}
	}
}
