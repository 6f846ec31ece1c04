/*
 * Wraps another ground base discount repository with a read-through cache keyed by account,
 * service code and country. getAllBaseDiscounts looks in the Cache first and, on a miss, loads the
 * table from the wrapped repository and stores it. getBaseDiscount picks one zone's entry out of
 * that same table, so both methods share the cached copy. dumpFromCache evicts the entry for a
 * file's account, service and origin country so the next read reloads it from the wrapped
 * repository.
 */
namespace com.priravik.rate.dao.cached
{
    using com.priravik.rate;
    using com.priravik.rate.cache;
    using com.priravik.rate.dao;
    using com.priravik.rate.dao.file;
    using com.priravik.rate.ground.Entities;
    using com.priravik.rate.util;
    using java.util;

    [com.ms.vjsharp.cor.JavaInterfaces("2;com/priravik/rate/dao/GroundBaseDiscountRepository;com/priravik/rate/dao/cached/CachedDataRepository;")]
    public class GroundBaseDiscountRepository : com.priravik.rate.dao.GroundBaseDiscountRepository, CachedDataRepository
    {
        /// <summary>
        /// Repository consulted only when the cache has no usable table for a key.
        /// </summary>
        private com.priravik.rate.dao.GroundBaseDiscountRepository groundBaseDiscountRepository = null;
        /// <summary>
        /// Holds one Hashtable per key built by buildCacheKey; getAllBaseDiscounts reads and fills
        /// it, and dumpFromCache evicts from it.
        /// </summary>
        private Cache accountCache = null;
    
        public GroundBaseDiscountRepository(com.priravik.rate.dao.GroundBaseDiscountRepository _groundBaseDiscountRepository, Cache _accountCache)
        {
            this.groundBaseDiscountRepository = null;
            this.accountCache = null;
            this.groundBaseDiscountRepository = _groundBaseDiscountRepository;
            this.accountCache = _accountCache;
        }
    
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual BaseDiscount getBaseDiscount(string accountNumber, int serviceCode, string countryCode, int zoneNumber)
        {
            BaseDiscount baseDiscount = null;
            // Goes through the cache, so looking up a single zone can load and cache the whole
            // table for that account, service and country.
            Hashtable baseDiscounts = this.getAllBaseDiscounts(accountNumber, serviceCode, countryCode);
            if (baseDiscounts != null && !baseDiscounts.isEmpty())
            {
                // The table is keyed by the zone number as a string, e.g. zone 5 is looked up
                // under "5"; a missing key or a value of another type gives null.
                object value = baseDiscounts.get(com.ms.vjsharp.lang.StringImpl.valueOf(zoneNumber));
                if (value != null && value is BaseDiscount)
                {
                    baseDiscount = (BaseDiscount) value;
                }
            }
            return baseDiscount;
        }
    
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual Hashtable getAllBaseDiscounts(string accountNumber, int serviceCode, string countryCode)
        {
            Hashtable baseDiscountsFromCache = null;
            bool fromCache = false;
            string key = this.buildCacheKey(accountNumber, serviceCode, countryCode);
            object cachedObject = this.accountCache.get(key);
            if (cachedObject != null)
            {
                // An entry of any other type counts as a miss, so it is replaced by the table
                // reloaded below.
                if (cachedObject is Hashtable)
                {
                    baseDiscountsFromCache = (Hashtable) cachedObject;
                    fromCache = true;
                }
            }
            if (baseDiscountsFromCache == null)
            {
                baseDiscountsFromCache = this.groundBaseDiscountRepository.getAllBaseDiscounts(accountNumber, serviceCode, countryCode);
            }
            // Only freshly loaded tables are stored; a null result is not cached, so every later
            // call for that key asks the wrapped repository again, while an empty table is cached.
            if ((baseDiscountsFromCache != null && !fromCache))
            {
                this.accountCache.put(key, baseDiscountsFromCache);
            }
            return baseDiscountsFromCache;
        }
    
        public virtual void dumpFromCache(FilenameParameters filenameParameters)
        {
            // Builds the same key as the reads by parsing the service code text to an int; the
            // origin country code stands in the countryCode position.
            this.accountCache.remove(this.buildCacheKey(filenameParameters.getAccountNumber(), Text.parseInt(filenameParameters.getServiceCode()), filenameParameters.getOriginCountryCode()));
        }
    
        private string buildCacheKey(string accountNumber, int serviceCode, string countryCode)
        {
            // Account and country are upper-cased, so lookups ignore their case: account "ab12",
            // service 3, country "us" give "GroundBaseDiscount-AB12-3-US".
            return new java.lang.StringBuffer().append("GroundBaseDiscount-").append(com.ms.vjsharp.lang.StringImpl.toUpperCase(accountNumber)).append("-").append(serviceCode).append("-").append(com.ms.vjsharp.lang.StringImpl.toUpperCase(countryCode)).ToString();
        }
    
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
