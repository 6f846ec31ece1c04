/*
 * Puts a cache in front of another clearance entry fee waiver repository.
 * getAllClearanceEntryFeeWaivers builds a key from the account and country pair and returns a
 * cached Hashtable when one is stored. Otherwise it asks the wrapped repository and caches any
 * non-null answer. getClearanceEntryFeeWaiver sits on top of it and picks a waiver whose date
 * window covers the ship date. dumpFromCache evicts by the account-only key, and both fields are
 * fixed by the constructor and shared by every call.
 */
namespace com.priravik.rate.dao.cached
{
    using System;
    using ms = com.ms.vjsharp.lang;
    using java.util;
    using com.priravik.rate;
    using com.priravik.rate.cache;
    using com.priravik.rate.dao.file;
    using com.priravik.rate.ground.Entities;
    [com.ms.vjsharp.cor.JavaInterfaces("2;com/priravik/rate/dao/GroundClearanceEntryFeeWaiverRepository;com/priravik/rate/dao/cached/CachedDataRepository;")]
    public class GroundClearanceEntryFeeWaiverRepository : com.priravik.rate.dao.GroundClearanceEntryFeeWaiverRepository, CachedDataRepository
    {
        /// <summary>
        /// Wrapped repository, reached only on a cache miss.
        /// </summary>
        private com.priravik.rate.dao.GroundClearanceEntryFeeWaiverRepository groundClearanceEntryFeeWaiverRepository;
        /// <summary>
        /// Cache shared by all lookups of this object; values are stored under keys built by
        /// buildCacheKey.
        /// </summary>
        private Cache accountCache;
        public GroundClearanceEntryFeeWaiverRepository(com.priravik.rate.dao.GroundClearanceEntryFeeWaiverRepository _groundClearanceEntryFeeWaiverRepository, Cache _accountCache)
            : base()
        {
            groundClearanceEntryFeeWaiverRepository = null;
            accountCache = null;
            groundClearanceEntryFeeWaiverRepository = _groundClearanceEntryFeeWaiverRepository;
            accountCache = _accountCache;
        }
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual ClearanceEntryFeeWaiver getClearanceEntryFeeWaiver(string accountNumber, string originCountry, string destinationCountry, long shipDate)
        {
            ClearanceEntryFeeWaiver clearanceEntryFeeWaiver = null;
            Hashtable clearanceEntryFeeWaivers = getAllClearanceEntryFeeWaivers(accountNumber, originCountry, destinationCountry);
            if (clearanceEntryFeeWaivers != null && !clearanceEntryFeeWaivers.isEmpty())
            {
                // If several waivers cover the ship date, the one returned is the first met in the
                // Hashtable's iteration order. Null is returned when none covers it or when the
                // table is null or empty.
                Iterator it = clearanceEntryFeeWaivers.values().iterator();
                while (it.hasNext())
                {
                    Object obj = it.next();
                    if (obj != null && obj is ClearanceEntryFeeWaiver)
                    {
                        ClearanceEntryFeeWaiver waiver = (ClearanceEntryFeeWaiver)obj;
                        // Both ends are inclusive: with effective date 100 and expiration 200,
                        // ship dates 100 and 200 match and 201 does not. Values in the table that
                        // are not waivers are skipped.
                        if (waiver.getEffectiveDate() <= shipDate && waiver.getExpirationDate() >= shipDate)
                        {
                            clearanceEntryFeeWaiver = waiver;
                            break;
                        }
                    }
                }
            }
            return clearanceEntryFeeWaiver;
        }
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual Hashtable getAllClearanceEntryFeeWaivers(string accountNumber, string originCountry, string destinationCountry)
        {
            Hashtable allClearanceEntryFeeWaivers;
            bool cacheFound = false;
            String key;
            Object value;
            allClearanceEntryFeeWaivers = null;
            key = buildCacheKey(accountNumber, originCountry, destinationCountry);
            value = accountCache.get(key);
            // A cached value that is not a Hashtable is ignored, so the wrapped repository is
            // asked as if nothing were cached.
            if (value != null && value is Hashtable)
            {
                allClearanceEntryFeeWaivers = (Hashtable)value;
                cacheFound = true;
            }
            if (allClearanceEntryFeeWaivers == null)
            {
                allClearanceEntryFeeWaivers = groundClearanceEntryFeeWaiverRepository.getAllClearanceEntryFeeWaivers(accountNumber, originCountry, destinationCountry);
            }
            // A null answer is never cached, so every later call for that key reaches the wrapped
            // repository again; a cache hit is not put back.
            if (allClearanceEntryFeeWaivers != null && !cacheFound)
            {
                accountCache.put(key, allClearanceEntryFeeWaivers);
            }
            return allClearanceEntryFeeWaivers;
        }
        public virtual void dumpFromCache(FilenameParameters filenameParameters)
        {
            // Null countries make buildCacheKey return only the account part, which is the start
            // of every country-specific key for that account.
            accountCache.removeMultiple(buildCacheKey(filenameParameters.getAccountNumber(), null, null));
        }
        private String buildCacheKey(String accountNumber, String originCountry, String destinationCountry)
        {
            // Values are upper-cased, so "abc", "us" and "ca" give
            // "GroundClearanceEntryFeeWaiver-ABC-US-CA". If either country is null, only
            // "GroundClearanceEntryFeeWaiver-ABC-" is returned.
            String key = new java.lang.StringBuffer().append("GroundClearanceEntryFeeWaiver-").append(ms.StringImpl.toUpperCase(accountNumber)).append("-").ToString();
            if (originCountry != null && destinationCountry != null)
            {
                key = new java.lang.StringBuffer().append(key).append(ms.StringImpl.toUpperCase(originCountry)).append("-").append(ms.StringImpl.toUpperCase(destinationCountry)).ToString();
            }
            return key;
        }
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            ms.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return ms.ObjectImpl.jloToString(this);
        }
    }
}
