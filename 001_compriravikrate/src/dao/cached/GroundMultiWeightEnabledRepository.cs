/*
 * Puts a cache in front of another multi-weight-enabled repository, keyed by account number.
 * getMultiWeightEnabled reads the shared account cache first. It asks the wrapped repository only
 * on a miss and stores what it gets. dumpFromCache evicts the entry for one account. Both build
 * the key through buildCacheKey, so a lookup and an eviction for the same account use the same
 * key.
 */
using System;
using com.priravik.rate;
using com.priravik.rate.cache;
using com.priravik.rate.dao;
using com.priravik.rate.dao.file;
using com.priravik.rate.util;

namespace com.priravik.rate.dao.cached{
	public class GroundMultiWeightEnabledRepository : com.priravik.rate.dao.cached.CachedDataRepository, com.priravik.rate.dao.GroundMultiWeightEnabledRepository{
	    private com.priravik.rate.dao.GroundMultiWeightEnabledRepository groundMultiWeightEnabledRepository;
        private com.priravik.rate.cache.Cache accountCache;

        public GroundMultiWeightEnabledRepository(com.priravik.rate.dao.GroundMultiWeightEnabledRepository _groundMultiWeightEnabledRepository, com.priravik.rate.cache.Cache _accountCache) : base()
        {
		    groundMultiWeightEnabledRepository = null;
		    accountCache = null;
		    groundMultiWeightEnabledRepository = _groundMultiWeightEnabledRepository;
		    accountCache = _accountCache;
	    }
	
	    public /*[]throws RatingException*/ virtual bool getMultiWeightEnabled(String accountNumber) 
        {
            GroundMultiWeightEnabledRepository _this = this;
            java.lang.Boolean cachedMultiWeightEnabled = null;
		    bool isCached = false;
		    String cacheKey = _this.buildCacheKey(accountNumber);
            Object obj = _this.accountCache.get(cacheKey);
		    // An entry that is missing or is not a java.lang.Boolean counts as a miss, so a
		    // foreign object under this key is overwritten by the next put.
		    if(obj != null && (obj is java.lang.Boolean)) {
			    cachedMultiWeightEnabled = (java.lang.Boolean)obj;
			    isCached = true;
		    } 
		    if(cachedMultiWeightEnabled == null)
			    cachedMultiWeightEnabled = new java.lang.Boolean(((com.priravik.rate.dao.GroundMultiWeightEnabledRepository) _this.groundMultiWeightEnabledRepository).getMultiWeightEnabled(accountNumber));
		    // Only freshly loaded values are written back; a cache hit leaves the cache untouched.
		    if(cachedMultiWeightEnabled != null && !isCached)
			    _this.accountCache.put(cacheKey, cachedMultiWeightEnabled);
		    return cachedMultiWeightEnabled.booleanValue();
	    }	    

	    public virtual void dumpFromCache(FilenameParameters filenameParameters)
        {
		    GroundMultiWeightEnabledRepository _this = this;
            _this.accountCache.remove(_this.buildCacheKey(filenameParameters.getAccountNumber()));
	    }	    

	    private String buildCacheKey(String accountNumber) 
        {
            // Upper-casing makes the key case-insensitive: "ab12" and "AB12" both map to
            // "GroundMultiWeightEnabled-AB12". A null account number throws here, before the cache
            // is touched.
            return new java.lang.StringBuffer().append("GroundMultiWeightEnabled-").append(accountNumber.ToUpper()).ToString();
	    }
    }
}
