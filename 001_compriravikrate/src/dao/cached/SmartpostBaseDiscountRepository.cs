using com.priravik.rate.dao;
using com.priravik.rate.smartpost.Entities;
using com.priravik.rate.dao.file;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;
using Hashtable = java.util.Hashtable;

namespace com.priravik.rate.dao.cached
{
    /// <summary>
    ///     Implements the smartpost base discount repository with a repository layer cache.
    /// </summary>
    public class SmartpostBaseDiscountRepository : global::com.priravik.rate.dao.SmartpostBaseDiscountRepository, CachedDataRepository
    {
        /// <summary>
        /// Decorator: delegates to the wrapped repository and keeps whole per-account result tables
        /// in accountCache.
        /// </summary>
        private global::com.priravik.rate.dao.SmartpostBaseDiscountRepository smartpostBaseDiscountRepository;
        private global::com.priravik.rate.cache.Cache accountCache;

        public SmartpostBaseDiscountRepository(global::com.priravik.rate.dao.SmartpostBaseDiscountRepository _smartpostBaseDiscountRepository,
                                               global::com.priravik.rate.cache.Cache _accountCache)
        {
            this.smartpostBaseDiscountRepository = null;
            this.accountCache = null;

            this.smartpostBaseDiscountRepository = _smartpostBaseDiscountRepository;
            this.accountCache = _accountCache;
        }

        public virtual global::com.priravik.rate.smartpost.Entities.BaseDiscount getBaseDiscount(
            string accountNumber,
            string serviceCode,
            string countryCode,
            int zoneNumber)
        {
            global::com.priravik.rate.smartpost.Entities.BaseDiscount returnValue = null;

            //Don't mess around with getting individual cashable data of 1 at a time,
            //there are portions of the domain rating logic which only need access to all weight
            //breaks for a commodity to build a control group, beyond that there are already too
            //many layers to consider caching the end result anyway.

            //We do need to get the hashtable with one key from the cache because
            //if we used a custom object there would be horribly ugly special-casing
            //on the dump cache operation -or- the implementation of filesystem dumping.

            Hashtable allBaseDiscountHashtable = this.getAllBaseDiscounts(accountNumber, serviceCode, countryCode);

            //Our return value is only one from the larger hashtable, which was just retrieved, so get it out
            if ((allBaseDiscountHashtable != null) && (!allBaseDiscountHashtable.isEmpty()))
            {
                // Zone entries are keyed by the zone number as a string, so zone 5 is looked up
                // under "5".
                object returnResult = allBaseDiscountHashtable.get(StringImpl.valueOf(zoneNumber));

                if (returnResult != null && returnResult is global::com.priravik.rate.smartpost.Entities.BaseDiscount)
                {
                    returnValue = (global::com.priravik.rate.smartpost.Entities.BaseDiscount)returnResult;
                }
            }

            return returnValue;
        }

        public virtual Hashtable getAllBaseDiscounts(
            string accountNumber,
            string serviceCode,
            string countryCode)
        {
            Hashtable hashtable = null;
            bool structureRetrievedFromCache = false;

            //Start with getting instance of cache.
            string cacheKey = this.buildCacheKey(accountNumber, serviceCode, countryCode);

            //Return a hashtable if it's available in cache already . If not cached, build it.
            object cacheResult = this.accountCache.get(cacheKey);
            // Anything in the cache that is not a Hashtable is treated as a miss and falls through
            // to the wrapped repository.
            if (cacheResult != null && cacheResult is Hashtable)
            {
                hashtable = (Hashtable)cacheResult;
                structureRetrievedFromCache = true;
            }

            //Did we retrieve the result anywhere else?
            if (hashtable == null)
            {
                hashtable = this.smartpostBaseDiscountRepository.getAllBaseDiscounts(accountNumber, serviceCode, countryCode);
            }

            // A null result from the wrapped repository is never cached, so every call for that
            // key goes back to it.
            if ((hashtable != null) && (!structureRetrievedFromCache))
            {
                //Values from cache don't need caching again.
                this.accountCache.put(cacheKey, hashtable);
            }

            return hashtable;
        }

        public virtual void dumpFromCache(FilenameParameters filenameParameters)
        {
            // Removes only the entry for this account, service and origin country; the keys must
            // match the ones built in getAllBaseDiscounts.
            string cacheKey = this.buildCacheKey(
                filenameParameters.getAccountNumber(),
                filenameParameters.getServiceCode(),
                filenameParameters.getOriginCountryCode());

            this.accountCache.remove(cacheKey);
        }

        // Helper function that builds the Account cache key
        private string buildCacheKey(string accountNumber, string serviceCode, string countryCode)
        {
            // Key parts are uppercased, so lookups are case-insensitive. A null part becomes
            // "null" inside toUpperCase only if StringImpl tolerates it, so callers should pass
            // non-null values.
            return "SmartpostBaseDiscount" + "-" +
               StringImpl.toUpperCase(accountNumber) + "-" +
               StringImpl.toUpperCase(serviceCode) + "-" +
               StringImpl.toUpperCase(countryCode);
        }
    }
}
