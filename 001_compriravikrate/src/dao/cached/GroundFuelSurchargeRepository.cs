/*
 * Wraps another ground fuel surcharge repository with a read-through cache keyed by account number
 * and lookup code. getAllGroundFuelSurcharges checks the cache first, falls back to the wrapped
 * repository and stores any non-null result. getGroundFuelSurcharge builds on it to pick the entry
 * whose date range covers a ship date. dumpFromCache removes entries using the key built without a
 * lookup code.
 */
using System;
using System.Collections;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.dao;
using com.priravik.rate.cache;
using com.priravik.rate.dao.file;
namespace com.priravik.rate.dao.cached{ 
	public class GroundFuelSurchargeRepository:com.priravik.rate.dao.GroundFuelSurchargeRepository, CachedDataRepository{
		private com.priravik.rate.dao.GroundFuelSurchargeRepository groundFuelSurchargeRepository = null;
		private com.priravik.rate.cache.Cache accountCache = null;
		public GroundFuelSurchargeRepository(com.priravik.rate.dao.GroundFuelSurchargeRepository _groundFuelSurchargeRepository, com.priravik.rate.cache.Cache _accountCache){
			this.groundFuelSurchargeRepository = _groundFuelSurchargeRepository;
			this.accountCache = _accountCache;
		}
	 /// <summary>
	 /// Returns the first surcharge found in the account's table with startDate &lt;= shipDate
	 /// &lt;= endDate, or null when the table is null, empty or has no covering entry. The
	 /// comparison is ordinal, so it follows chronological order only for fixed-width,
	 /// most-significant-first date strings. With overlapping ranges, the entry picked depends on
	 /// the table's iteration order.
	 /// </summary>
	 public virtual GroundFuelSurcharge getGroundFuelSurcharge(String accountNumber, GroundFuelLookupCodeType groundFuelLookupCode, String shipDate) {
		GroundFuelSurcharge groundFuelSurcharge = (GroundFuelSurcharge)null;
		java.util.Hashtable groundFuelSurcharges = this.getAllGroundFuelSurcharges(accountNumber, groundFuelLookupCode);
		if ((groundFuelSurcharges != null) && (!groundFuelSurcharges.isEmpty())) {
			for (java.util.Iterator it = groundFuelSurcharges.values().iterator(); it.hasNext();) {
				Object oObject = it.next();
				if ((oObject != null) && (oObject is GroundFuelSurcharge)) {
					GroundFuelSurcharge gfsTemp = (GroundFuelSurcharge) oObject;
					if ((String.CompareOrdinal(gfsTemp.getStartDate(), shipDate) <= 0) && (String.CompareOrdinal(gfsTemp.getEndDate(), shipDate) >= 0)) {
						groundFuelSurcharge = gfsTemp;
						break;
					}
				}
			}
		}
    return groundFuelSurcharge;
  }
	 
	 public virtual java.util.Hashtable getAllGroundFuelSurcharges(String accountNumber, GroundFuelLookupCodeType groundFuelLookupCode) {
		java.util.Hashtable groundFuelSurcharges = null;
		// Records whether the table came from the cache so it is not put back. A null result from
		// the wrapped repository is never cached, so such lookups reach the wrapped repository on
		// every call.
		bool gottenFromCache = false;
		// build the key to retrieve from the cache
		String key = buildCacheKey(accountNumber, groundFuelLookupCode);
		// try to get it from the cache first
		Object oObject = accountCache.get(key);
		// A cached value of any other type is ignored and handled as a miss.
		if ((oObject != null) && (oObject is java.util.Hashtable)) {
			groundFuelSurcharges = (java.util.Hashtable) oObject;
			gottenFromCache = true;
		}
		// if the fuel surcharges weren't found in the cache, get it using the groundFuelSurchargeRepository
		if (groundFuelSurcharges == null)
			groundFuelSurcharges = this.groundFuelSurchargeRepository.getAllGroundFuelSurcharges(accountNumber, groundFuelLookupCode);
		// if the groundFuelSurcharges were retrieved from the database, 
		// e.g. weren't from the cache, put them in the cache
		if ((groundFuelSurcharges != null) && (!gottenFromCache))
			accountCache.put(key, groundFuelSurcharges);
    		return groundFuelSurcharges;
  }
  
    public virtual void dumpFromCache(FilenameParameters filenameParameters) {
        accountCache.removeMultiple(buildCacheKey(filenameParameters.getAccountNumber(), null));
    }

    /// <summary>
    /// Builds the prefix plus the upper-cased account number and lookup code: account "ab1" with
    /// code "x" gives "GroundFuelSurcharge-AB1-X". A null code leaves "GroundFuelSurcharge-AB1-",
    /// the prefix every key for that account starts with. accountNumber must be non-null because
    /// ToUpper is called on it.
    /// </summary>
    private String buildCacheKey(String accountNumber, GroundFuelLookupCodeType groundFuelLookupCode) {
		String cacheKey = "GroundFuelSurcharge-" + accountNumber.ToUpper() + "-";
		if (groundFuelLookupCode != null)
			cacheKey = cacheKey + groundFuelLookupCode.getLookupCodeType().ToUpper();
    return cacheKey;
  }
 }
}
