/*
 * Caches extra-service tables in front of another SmartpostExtraServiceRepository that it wraps.
 * getAllExtraServices builds a key from the table code and the origin and destination countries,
 * and picks the list cache or the account cache through listOrRetail. On a miss it asks the
 * wrapped repository and stores the result. getExtraService then picks one entry out of that
 * table. dumpFromCache evicts by building the same key and choosing the same cache, so
 * buildCacheKey and determineCacheToUse must stay shared between reads and eviction.
 */
using com.priravik.rate.cache;
using com.priravik.rate.dao;
using com.priravik.rate.dao.file;
using com.priravik.rate.logging;
using com.priravik.rate.smartpost.Entities;
using java.util;
using System;
using System.Text;
using CSharp = com.ms.vjsharp.lang;
namespace com.priravik.rate.dao.cached
{


    public class SmartpostExtraServiceRepository : com.priravik.rate.dao.SmartpostExtraServiceRepository, CachedDataRepository
    {
        /// <summary>
        /// Source of the tables on a cache miss; it implements the same interface as this class,
        /// which is how this class can stand in for it.
        /// </summary>
        private com.priravik.rate.dao.SmartpostExtraServiceRepository smartpostExtraServiceRepository;
        /// <summary>
        /// Holds tables for which listOrRetail answers true; every other table goes into
        /// accountCache.
        /// </summary>
        private Cache listCache;
        private Cache accountCache;
        private ListOrRetail listOrRetail;
        private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(SmartpostExtraServiceRepository)).getName());

        public SmartpostExtraServiceRepository(com.priravik.rate.dao.SmartpostExtraServiceRepository _smartpostExtraServiceRepository, Cache _listCache, Cache _accountCache, ListOrRetail _listOrRetail)
        {
            smartpostExtraServiceRepository = null;
            listCache = null;
            accountCache = null;
            listOrRetail = null;
            this.smartpostExtraServiceRepository = _smartpostExtraServiceRepository;
            this.listCache = _listCache;
            this.accountCache = _accountCache;
            this.listOrRetail = _listOrRetail;
        }

        /// <summary>
        /// Returns null when no table is found, when the code has no entry, or when the entry is
        /// not an ExtraService. The entry code is looked up exactly as given, while the table
        /// itself is found case-insensitively through the upper-cased cache key.
        /// </summary>
        public virtual ExtraService getExtraService(String extraServiceCode, String extraServiceTableCode, String originCountryCode, String destinationCountryCode)
        {
            ExtraService extraService = null;
            Hashtable extraServiceTable = getAllExtraServices(extraServiceTableCode, originCountryCode, destinationCountryCode);
            if (extraServiceTable != null)
            {
                Object obj = extraServiceTable.get(extraServiceCode);
                if (obj != null && obj is ExtraService)
                    extraService = (ExtraService)obj;
            }
            return extraService;
        }

        /// <summary>
        /// A null result from the wrapped repository is never cached, so each request for a missing
        /// table goes back to it. A table already taken from the cache is not put again.
        /// </summary>
        public virtual Hashtable getAllExtraServices(String extraServiceTableCode, String originCountryCode, String destinationCountryCode)
        {
            Hashtable extraServiceTable = null;
            bool loadedFromCache = false;
            // For example ("ab", "us", "ca") gives "SmartpostExtraService-AB-US-CA".
            String cacheKey = this.buildCacheKey(extraServiceTableCode, originCountryCode, destinationCountryCode);
            Cache cache = this.determineCacheToUse(extraServiceTableCode, originCountryCode);
            Object obj = cache.get(cacheKey);
            if (obj != null && obj is Hashtable)
            {
                extraServiceTable = (Hashtable)obj;
                loadedFromCache = true;
            }
            if (extraServiceTable == null)
                extraServiceTable = this.smartpostExtraServiceRepository.getAllExtraServices(extraServiceTableCode, originCountryCode, destinationCountryCode);
            if ((extraServiceTable != null) && (!loadedFromCache))
                cache.put(cacheKey, extraServiceTable);
            return extraServiceTable;
        }

        private Cache determineCacheToUse(String extraServiceTableCode, String originCountryCode)
        {
            if (this.listOrRetail.isExtraServiceListOrRetail(extraServiceTableCode, com.priravik.rate.ground.Entities.GroundOperatingCompany.SMARTPOST, originCountryCode))
                return this.listCache;
            return this.accountCache;
        }

        public virtual void dumpFromCache(FilenameParameters filenameParameters)
        {
            Cache cache = this.determineCacheToUse(filenameParameters.getTableCode(), filenameParameters.getOriginCountryCode());
            cache.remove(this.buildCacheKey(filenameParameters.getTableCode(), filenameParameters.getOriginCountryCode(), filenameParameters.getDestinationCountryCode()));
        }

        /// <summary>
        /// Every part is upper-cased, so a null code throws a NullReferenceException here before
        /// any cache is touched.
        /// </summary>
        private String buildCacheKey(String extraServiceTableCode, String originCountryCode, String destinationCountryCode)
        {
            return new StringBuilder().Append("SmartpostExtraService-").Append(extraServiceTableCode.ToUpper()).Append("-").Append(originCountryCode.ToUpper()).Append("-").Append(destinationCountryCode.ToUpper()).ToString();
        }

        /// <summary>
        /// The returned copy is shallow and shares the wrapped repository, both caches and
        /// listOrRetail with this instance.
        /// </summary>
        public virtual object MemberwiseClone()
        {
            CSharp.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString()
        {
            return CSharp.ObjectImpl.jloToString(this);
        }
    }
}
