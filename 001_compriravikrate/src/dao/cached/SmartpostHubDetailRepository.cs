/*
 * Caches the whole table of hub details under one fixed key, in front of another repository with
 * the same interface. getHubDetail reads through getAllHubDetails, which checks the cache, asks
 * the wrapped repository on a miss and stores what it returns. dumpFromCache drops that entry so
 * the next read reloads it. The caller supplies both the cache and the wrapped repository, and
 * this class keeps them without copying.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.priravik.rate.cache;
using com.priravik.rate.dao.file;
using com.priravik.rate.smartpost.Entities;
namespace com.priravik.rate.dao.cached
{
	[JavaInterfaces("2;com/priravik/rate/dao/SmartpostHubDetailRepository;com/priravik/rate/dao/cached/CachedDataRepository;")]
	public class SmartpostHubDetailRepository : System.Object, com.priravik.rate.dao.SmartpostHubDetailRepository, CachedDataRepository
	{
		private com.priravik.rate.dao.SmartpostHubDetailRepository smartpostHubDetailRepository;
		
		// this is the cache itself
		private com.priravik.rate.cache.Cache listCache;
		
		public SmartpostHubDetailRepository(com.priravik.rate.dao.SmartpostHubDetailRepository _smartpostDetailRepository, com.priravik.rate.cache.Cache _listCache)
		{
			smartpostHubDetailRepository = null;
			listCache = null;
			smartpostHubDetailRepository = _smartpostDetailRepository;
			listCache = _listCache;
		}
		
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual HubDetail getHubDetail(int hubId)
		{
			HubDetail retval = null;
			
			java.util.Hashtable data = getAllHubDetails();
			if (data != null && !data.isEmpty())
			{
				// Keys are the decimal string of the id, so hub 42 is looked up as "42"; a missing
				// key or a value that is not a HubDetail gives null.
				System.Object value = data.get(com.ms.vjsharp.lang.StringImpl.valueOf(hubId));
				if (value != null && value is HubDetail)
					retval = (HubDetail) value;
			}
			
			return retval;
		}
		
		
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual java.util.Hashtable getAllHubDetails()
		{
			java.util.Hashtable newHashtable = null;
			bool cacheHit = false;
			
			System.String cacheKey = buildCacheKey();
			System.Object cachedObject = listCache.get(cacheKey);
			if (cachedObject != null && cachedObject is java.util.Hashtable)
			{
				newHashtable = (java.util.Hashtable) cachedObject;
				cacheHit = true;
			}
			
			if (newHashtable == null)
				newHashtable = smartpostHubDetailRepository.getAllHubDetails();
			
			// Only a table fetched from the wrapped repository is stored, and a hit is not written
			// back. A null table is never cached, so each call asks the wrapped repository again
			// until it returns one.
			if (newHashtable != null && !cacheHit)
				listCache.put(cacheKey, newHashtable);
			
			return newHashtable;
		}
		
		public virtual void  dumpFromCache(FilenameParameters filenameParameters)
		{
			// The filename parameters play no part: there is one cache entry for all hubs, and
			// this removes it whatever is passed.
			System.String cacheKey = buildCacheKey();
			listCache.remove(cacheKey);
		}
		
		private System.String buildCacheKey()
		{
			return "SmartpostMasterHub";
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
