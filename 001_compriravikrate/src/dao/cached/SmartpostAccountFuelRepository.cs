/*
 * Serves account fuel records through a read-through cache placed in front of another account fuel
 * repository that has the same interface. getAccountFuel checks the cache first, asks the wrapped
 * repository only on a miss, and stores any non-null result. dumpFromCache drops one account's
 * entry, so the next lookup for that account reads through again. Both methods build their keys
 * with buildCacheKey.
 */
using System;

using com.priravik.rate.cache;
using com.priravik.rate.dao;
using com.priravik.rate.dao.file;
using com.priravik.rate.smartpost.Entities;


namespace com.priravik.rate.dao.cached
{
    public class SmartpostAccountFuelRepository : System.Object, com.priravik.rate.dao.SmartpostAccountFuelRepository, CachedDataRepository
    {

        private com.priravik.rate.dao.SmartpostAccountFuelRepository smartpostAccountFuelRepository;
        private Cache accountCache;

        public SmartpostAccountFuelRepository(com.priravik.rate.dao.SmartpostAccountFuelRepository _smartpostAccountFuelRepository, Cache _accountCache)
        {
            smartpostAccountFuelRepository = null;
            accountCache = null;
            this.smartpostAccountFuelRepository = _smartpostAccountFuelRepository;
            this.accountCache = _accountCache;
        }

        public virtual AccountFuel getAccountFuel(String accountNumber)
        {
            AccountFuel accountFuel = null;
            bool dataFromCache = false;
            String cacheKey = buildCacheKey(accountNumber);
            Object fromCache = accountCache.get(cacheKey);
            // A cached value of any other type counts as a miss. It is then replaced by whatever
            // non-null result the wrapped repository returns.
            if (fromCache != null && fromCache is AccountFuel)
            {
                accountFuel = (AccountFuel)fromCache;
                dataFromCache = true;
            }
            if (accountFuel == null)
            {
                accountFuel = smartpostAccountFuelRepository.getAccountFuel(accountNumber);
            }
            // A null result is not cached, so an account with no record goes to the wrapped
            // repository on every call.
            if (accountFuel != null && !dataFromCache)
            {
                accountCache.put(cacheKey, accountFuel);
            }

            return accountFuel;
        }

        public virtual void dumpFromCache(FilenameParameters filenameParameters)
        {
            accountCache.remove(buildCacheKey(filenameParameters.getAccountNumber()));
        }

        private String buildCacheKey(String accountNumber)
        {
            // Upper-casing makes lookups ignore case: "ab12" and "AB12" both map to
            // "SmartpostAccountFuel-AB12". A null account number throws a NullReferenceException
            // here.
            return "SmartpostAccountFuel-" + accountNumber.ToUpper();
        }

    }

}
