using System;
using com.priravik.rate.cache;
using com.priravik.rate.smartpost.Entities;
using com.priravik.rate.dao;
using com.priravik.rate.dao.cached;
using com.priravik.rate.dao.@file;

namespace com.priravik.rate.dao.cached {
		
	/// <summary>
	/// A caching repository for SmartpostHubConfig based on the datafile they are read from 
	/// and on a Cache that will hold them until they need re-reading.  They are maintained 
	/// in a cache by name based on the filename that they are read from.
	/// </summary>
	public class SmartpostHubConfigRepository : 
			com.priravik.rate.dao.SmartpostHubConfigRepository, 
		CachedDataRepository
	{
		
		private com.priravik.rate.dao.SmartpostHubConfigRepository smartpostHubConfigRepository;
		private Cache accountCache;
		
		public SmartpostHubConfigRepository(com.priravik.rate.dao.SmartpostHubConfigRepository _smartpostHubConfigRepository, Cache _accountCache)
			:base()
		{
			smartpostHubConfigRepository = _smartpostHubConfigRepository;
			accountCache = _accountCache;
		}

		public virtual HubConfig getHubConfig(String accountNumber) 

// throws RatingException 
		{
			HubConfig smartposthubconfig = null;
			bool fetchedFromDisk = false;
			
			// Keys are upper-cased, so account numbers differing only in case share one entry.
			String key = buildCacheKey(accountNumber);
		
			Object obj = accountCache.get(key);
			if (obj != null && obj is HubConfig )
			{
				smartposthubconfig = (HubConfig) obj;
				// fetchedFromDisk is set on a cache hit; it only stops a value already cached from
				// being put again.
				fetchedFromDisk = true;
			}
			if (smartposthubconfig == null)
			{
				smartposthubconfig = ((com.priravik.rate.dao.SmartpostHubConfigRepository) (smartpostHubConfigRepository)).getHubConfig(accountNumber);
			}
			// Null results are not cached, so a missing config is looked up again on every call.
			if (smartposthubconfig != null && !(fetchedFromDisk))
			{
				accountCache.put(key, smartposthubconfig);
			}
			
			return smartposthubconfig;
		}
		
		public virtual void  dumpFromCache(FilenameParameters filenameParameters)
		{
			// Evicts the account's entry so the next call reloads it through the wrapped
			// repository.
			accountCache.remove(buildCacheKey(filenameParameters.getAccountNumber()));
		}
    
		
		private string buildCacheKey(String accountNumber) 
		{
			return "SmartpostHubConfig-" + ((accountNumber).ToUpper());
		}
		
	}
}
