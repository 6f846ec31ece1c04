/*
 * Caches the per-account Smartpost oversize exception tables in front of another repository that
 * has the same interface. getAllOversizeExceptions picks a cache by account number and returns the
 * cached Hashtable when there is one. Otherwise it asks the wrapped repository and stores any
 * non-null result. getOversizeExceptions reads one entry from that table by type. dumpFromCache
 * evicts an account's entry with the same cache choice and key, so the next read reloads it.
 */
using com.priravik.rate.smartpost.Entities;
using com.priravik.rate.ground.Entities;
using OversizeExceptions = com.priravik.rate.smartpost.Entities.OversizeExceptions;
using java.util;
using com.priravik.rate.cache;

namespace com.priravik.rate.dao.cached
{
public class SmartpostOversizeExceptionsRepository : com.priravik.rate.dao.SmartpostOversizeExceptionsRepository, CachedDataRepository
{
    private com.priravik.rate.dao.SmartpostOversizeExceptionsRepository smartpostOversizeExceptionsRepository = null;
    /// <summary>
    /// Holds the tables for every account except "000000000", whose table goes to listCache;
    /// determineCacheToUse makes that choice.
    /// </summary>
    private com.priravik.rate.cache.Cache accountCache = null;
    private com.priravik.rate.cache.Cache listCache = null;

    public  SmartpostOversizeExceptionsRepository(com.priravik.rate.dao.SmartpostOversizeExceptionsRepository _smartpostOversizeExceptionsRepository, com.priravik.rate.cache.Cache _listCache, com.priravik.rate.cache.Cache _accountCache)
    {
	    smartpostOversizeExceptionsRepository = _smartpostOversizeExceptionsRepository;
	    listCache = _listCache;
	    accountCache = _accountCache;
    }

    public virtual OversizeExceptions getOversizeExceptions(string accountNumber, OversizeExceptionType oversizeExceptionType)
    {
	    OversizeExceptions targetOversizeExceptions = null;
	    Hashtable oversizeExceptionsList = getAllOversizeExceptions(accountNumber);
	    if (oversizeExceptionsList != null && !oversizeExceptionsList.isEmpty())
	    {
		// The table is keyed by oversizeExceptionType.getType(); a missing key or a value of
		// another type leaves the result null.
		object item = oversizeExceptionsList.get(oversizeExceptionType.getType());
		if (item != null && item is OversizeExceptions)
		{
			targetOversizeExceptions = (OversizeExceptions)item;
		}
	    }
	    return targetOversizeExceptions;
    }

    public virtual Hashtable getAllOversizeExceptions(string accountNumber)
    {
	    Hashtable returnValue = null;
	    bool targetFound = false;
	    string cacheKey = buildCacheKey(accountNumber);
	    Cache cache = determineCacheToUse(accountNumber);
	    object item = cache.get(cacheKey);
	    if (item != null && item is Hashtable)
	    {
		returnValue = (Hashtable)item;
		targetFound = true;
	    }

	    // A null result from the wrapped repository is never cached, so each later call for that
	    // account asks the repository again.
	    if (returnValue == null)
		    returnValue = smartpostOversizeExceptionsRepository.getAllOversizeExceptions(accountNumber);

	    // targetFound stops a table that came from the cache from being put back.
	    if (returnValue != null && !targetFound)
		cache.put(cacheKey, returnValue);

	    return returnValue;
    }

    private Cache determineCacheToUse(string accountNumber)
    {
        // Only the exact string "000000000" selects listCache; null and any other account use
        // accountCache.
        if (accountNumber != null && accountNumber.Equals("000000000"))
            return listCache;
        return accountCache;
    }

    public virtual void dumpFromCache(com.priravik.rate.dao.@file.FilenameParameters filenameParameters)
    {
	    Cache cache = determineCacheToUse(filenameParameters.getAccountNumber());
	    cache.remove(buildCacheKey(filenameParameters.getAccountNumber()));
    }

    private string buildCacheKey(string accountNumber)
    {
	    // Upper-casing makes keys case-insensitive: "ab12" and "AB12" both give
	    // "SmartpostOversizeExceptions-AB12".
	    return "SmartpostOversizeExceptions-" + accountNumber.ToUpper();
    }
}
}
