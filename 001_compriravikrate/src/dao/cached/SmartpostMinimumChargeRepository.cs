/*
 * Wraps another minimum-charge repository with a cache so that each account, country and service
 * combination is loaded from it only once. getAllMinimumCharges checks accountCache first and asks
 * the wrapped repository only on a miss, then stores what it got. getMinimumCharge reads the
 * per-zone entry from that same table. dumpFromCache removes an entry so that the next request
 * reloads it.
 */
using System;
using java.util;
using com.priravik.rate;
using com.priravik.rate.cache;
using com.priravik.rate.dao;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.dao.cached {
    [JavaInterfaces("2;com/priravik/rate/dao/SmartpostMinimumChargeRepository;com/priravik/rate/dao/cached/CachedDataRepository;")]
    public class SmartpostMinimumChargeRepository : com.priravik.rate.dao.SmartpostMinimumChargeRepository, CachedDataRepository {
        /// <summary>
        /// Wrapped repository, called only when accountCache has no usable entry for the key.
        /// </summary>
        private com.priravik.rate.dao.SmartpostMinimumChargeRepository smartpostMinimumChargeRepository;
        private Cache accountCache;
        public SmartpostMinimumChargeRepository(com.priravik.rate.dao.SmartpostMinimumChargeRepository _smartpostMinimumChargeRepository, Cache _accountCache){
            this.smartpostMinimumChargeRepository = null;
            this.accountCache = null;
            this.smartpostMinimumChargeRepository = _smartpostMinimumChargeRepository;
            this.accountCache = _accountCache;
        }
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.smartpost.Entities.MinimumCharge getMinimumCharge(String accountNumber, String countryCode, String serviceCode, int zoneNumber) {
            com.priravik.rate.smartpost.Entities.MinimumCharge minimumCharge = null;
            Hashtable minimumChargeTable = this.getAllMinimumCharges(accountNumber, countryCode, serviceCode);
            if (minimumChargeTable != null && !minimumChargeTable.isEmpty()) {
                Object obj = minimumChargeTable.get(StringImpl.valueOf(zoneNumber));
                if (obj != null && obj is com.priravik.rate.smartpost.Entities.MinimumCharge) minimumCharge = ((com.priravik.rate.smartpost.Entities.MinimumCharge)(obj));
            }
            return minimumCharge;
        }
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual Hashtable getAllMinimumCharges(String accountNumber, String countryCode, String serviceCode) {
            Hashtable minimumChargeTable = null;
            bool fromCache = false;
            String key = this.buildCacheKey(accountNumber, countryCode, serviceCode);
            Object obj = this.accountCache.get(key);
            // An entry that is not a Hashtable counts as a miss, and the put below overwrites it.
            if (obj != null && obj is Hashtable) {
                minimumChargeTable = ((Hashtable)(obj));
                fromCache = true;
            }
            if (minimumChargeTable == null) minimumChargeTable = this.smartpostMinimumChargeRepository.getAllMinimumCharges(accountNumber, countryCode, serviceCode);
            // A table that came from the cache is not put again. A null result is never cached, so
            // the next call asks the wrapped repository again. An empty table is cached.
            if (minimumChargeTable != null && !fromCache) this.accountCache.put(key, minimumChargeTable);
            return minimumChargeTable;
        }
        public virtual void dumpFromCache(com.priravik.rate.dao.@file.FilenameParameters filenameParameters) {
            // The key is built from the file's origin country, so only entries cached under that
            // country are removed. The next getAllMinimumCharges call for them reloads from the
            // wrapped repository.
            this.accountCache.remove(this.buildCacheKey(filenameParameters.getAccountNumber(), filenameParameters.getOriginCountryCode(), filenameParameters.getServiceCode()));
        }
        String buildCacheKey(String accountNumber, String countryCode, String serviceCode) {
            // Service comes before country, and every part is upper-cased. Account "a1", country
            // "us", service "sp" gives "SmartpostMinimumCharge-A1-SP-US", so lookups that differ
            // only in case share one entry.
            return (new java.lang.StringBuffer()).append("SmartpostMinimumCharge-").append(StringImpl.toUpperCase(accountNumber)).append("-").append(StringImpl.toUpperCase(serviceCode)).append("-").append(StringImpl.toUpperCase(countryCode)).ToString();
        }
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227077)]
        public virtual Object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
        public override String ToString() {
            return ObjectImpl.jloToString(this);
        }
    }
}
