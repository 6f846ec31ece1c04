using com.priravik.rate.dao;
using com.priravik.rate.dao.file;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;

namespace com.priravik.rate.dao.cached
{
	/// <summary>
	///     Implements the ground tax repository with a repository layer cache.
	/// </summary>
    public class GroundTaxRepository : global::com.priravik.rate.dao.GroundTaxRepository, CachedDataRepository
    {
        /// <summary>
        /// Decorator over the ground tax repository that caches whole tables per origin and
        /// destination pair in listCache.
        /// </summary>
        private global::com.priravik.rate.dao.GroundTaxRepository groundTaxRepository;
        private global::com.priravik.rate.cache.Cache listCache;

        public GroundTaxRepository(global::com.priravik.rate.dao.GroundTaxRepository _groundTaxRepository, global::com.priravik.rate.cache.Cache _listCache)
        {
            this.groundTaxRepository = null;
            this.listCache = null;

            this.groundTaxRepository = _groundTaxRepository;
            this.listCache = _listCache;
        }

        public virtual Hashtable getAllGroundTaxes(string originCountryCode, string destinationCountryCode)
        {
            Hashtable hashtable = null;
            bool structureRetrievedFromCache = false;

            //Start with getting instance of cache.
            string cacheKey = this.buildCacheKey(originCountryCode, destinationCountryCode);

            //Return a hashtable if it's available in cache already . If not cached, build it.
            object cacheResult = this.listCache.get(cacheKey);
            // A cached value that is not a Hashtable counts as a miss.
            if (cacheResult != null && cacheResult is Hashtable)
            {
                hashtable = (Hashtable)cacheResult;
                structureRetrievedFromCache = true;
            }

            //Did we retrieve the result anywhere else?
            if (hashtable == null)
            {
                hashtable = this.groundTaxRepository.getAllGroundTaxes(originCountryCode, destinationCountryCode);
            }

            // Null results are not cached and are fetched again on every call.
            if ((hashtable != null) && (!structureRetrievedFromCache))
            {
                //Values from cache don't need caching again.
                this.listCache.put(cacheKey, hashtable);
            }

            return hashtable;
        }

        public virtual void dumpFromCache(FilenameParameters filenameParameters)
        {
            // With null codes the key is just the "GroundTax-" prefix, and removeMultiple clears
            // every country pair, whatever the file parameters say.
            string cacheKey = this.buildCacheKey(null, null); //Get all

            this.listCache.removeMultiple(cacheKey);
        }
        // Helper function that builds the Ground Tax cache key
        private string buildCacheKey(string originCountryCode, string destinationCountryCode)
        {
            string cacheKey = "GroundTax" + "-";

            // A pair is appended only when both codes are present; if only one is given, the key
            // falls back to the bare prefix.
            if (originCountryCode != null && destinationCountryCode != null)
                cacheKey += StringImpl.toUpperCase(originCountryCode) + "-" +
               StringImpl.toUpperCase(destinationCountryCode);
            
            return cacheKey;
        }
    }
}
