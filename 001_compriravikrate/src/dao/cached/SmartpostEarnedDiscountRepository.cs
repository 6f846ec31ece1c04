/*
 * Puts a cache in front of another earned-discount repository. getAllEarnedDiscounts returns the
 * account-and-service map from the cache when it is there. On a miss it loads the map from the
 * wrapped repository and stores it. getEarnedDiscount takes one entry out of that map by discount
 * type, and dumpFromCache evicts by account. Every key comes from buildCacheKey, and the
 * account-only key is the leading part of every key for that account.
 */
using System;
using System.Collections;
using com.priravik.rate.service;
using com.priravik.rate.smartpost.Entities;
using com.priravik.rate.cache;
using com.priravik.rate.dao.file;
using com.ms.vjsharp;

namespace com.priravik.rate.dao.cached
{
    [com.ms.vjsharp.cor.JavaInterfaces("2;com/priravik/rate/dao/SmartpostEarnedDiscountRepository;com/priravik/rate/dao/cached/CachedDataRepository;")]
    public class SmartpostEarnedDiscountRepository : com.priravik.rate.dao.SmartpostEarnedDiscountRepository, CachedDataRepository
    {
        /// <summary>
        /// Wrapped repository, used only on a cache miss in getAllEarnedDiscounts.
        /// </summary>
        private com.priravik.rate.dao.SmartpostEarnedDiscountRepository smartpostEarnedDiscountRepository = null;
        /// <summary>
        /// Shared cache that holds one Hashtable of earned discounts per account-and-service key.
        /// </summary>
        private com.priravik.rate.cache.Cache accountCache = null;

        public SmartpostEarnedDiscountRepository(com.priravik.rate.dao.SmartpostEarnedDiscountRepository _smartpostEarnedDiscountRepository, com.priravik.rate.cache.Cache _accountCache)
        {
            smartpostEarnedDiscountRepository = _smartpostEarnedDiscountRepository;
            accountCache = _accountCache;
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual EarnedDiscount getEarnedDiscount(string accountNumber, string serviceCode, EarnedDiscountType earnedDiscountType)
        {
            com.priravik.rate.smartpost.Entities.EarnedDiscount earnedDiscount = null;
            java.util.Hashtable earnedDiscounts;
            object value;
            earnedDiscounts = getAllEarnedDiscounts(accountNumber, serviceCode);
            if (earnedDiscounts != null && !earnedDiscounts.isEmpty())
            {
                value = earnedDiscounts.get(earnedDiscountType.getType());
                if (value != null && value is EarnedDiscount)
                    earnedDiscount = (EarnedDiscount)value;
            }
            return earnedDiscount;
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual java.util.Hashtable getAllEarnedDiscounts(string accountNumber, string serviceCode)
        {
            java.util.Hashtable earnedDiscounts = null;
            bool foundInCache = false;
            string cacheKey = buildCacheKey(accountNumber, serviceCode);
            object cachedValue = accountCache.get(cacheKey);
            if (cachedValue != null && cachedValue is java.util.Hashtable)
            {
                earnedDiscounts = (java.util.Hashtable)cachedValue;
                foundInCache = true;
            }
            if (earnedDiscounts == null)
                earnedDiscounts = smartpostEarnedDiscountRepository.getAllEarnedDiscounts(accountNumber, serviceCode);
            // A value that came from the cache is not put back, so a hit never writes to the
            // cache.
            if (earnedDiscounts != null && !foundInCache)
                accountCache.put(cacheKey, earnedDiscounts);
            return earnedDiscounts;
        }

        public virtual void dumpFromCache(FilenameParameters filenameParameters)
        {
            // A null service code yields the account-only key, for example
            // "SmartpostEarnedDiscount-AB12-". Every service key for that account begins with it.
            accountCache.removeMultiple(buildCacheKey(filenameParameters.getAccountNumber(), null));
        }

        /// <summary>
        /// Upper-cases both parts, so "ab12" and "x" give "SmartpostEarnedDiscount-AB12-X".
        /// accountNumber must not be null because ToUpper is called on it. A null serviceCode keeps
        /// the trailing dash with nothing after it.
        /// </summary>
        private string buildCacheKey(string accountNumber, string serviceCode)
        {
            string s = new System.Text.StringBuilder().Append("SmartpostEarnedDiscount-").Append(accountNumber.ToUpper()).Append("-").ToString();
            if (serviceCode != null)
                s = new System.Text.StringBuilder().Append(s).Append(serviceCode.ToUpper()).ToString();
            return s;
        }
    }
}
