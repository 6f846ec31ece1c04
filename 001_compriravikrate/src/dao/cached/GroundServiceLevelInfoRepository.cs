/*
 * Serves ground service level records through a cache placed in front of another
 * GroundServiceLevelInfoRepository. The whole table of records is kept under one fixed cache key.
 * getAllServiceLevelInfo reads that entry and, on a miss, loads the table from the wrapped
 * repository and stores it. getServiceLevelInfo looks a single code up in that same table, so it
 * fills the cache too. dumpFromCache evicts the entry, so the next lookup reloads it from the
 * wrapped repository.
 */
using System;
using com.priravik.rate.cache;
using com.priravik.rate.dao.@file;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.logging;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using Hashtable = java.util.Hashtable;

namespace com.priravik.rate.dao.cached
{
	[JavaInterfaces("2;com/priravik/rate/dao/GroundServiceLevelInfoRepository;com/priravik/rate/dao/cached/CachedDataRepository;")]
	public class GroundServiceLevelInfoRepository:com.priravik.rate.dao.GroundServiceLevelInfoRepository, CachedDataRepository
	{
		private com.priravik.rate.dao.GroundServiceLevelInfoRepository groundServiceLevelInfoRepository;
		private Cache listCache = null;

		public GroundServiceLevelInfoRepository(com.priravik.rate.dao.GroundServiceLevelInfoRepository _groundGroundServiceLevelInfoRepository, Cache _listCache)
		{
			groundServiceLevelInfoRepository = null;
			listCache = null;
			groundServiceLevelInfoRepository = _groundGroundServiceLevelInfoRepository;
			listCache = _listCache;
		}

		/// <summary> Method getServiceLevelInfo. This method fetches ServiceLevelInfo for their corresponding Service code from Hashtable
		/// </summary>
		/// <param name="sliCode">the service level code
		/// </param>
		/// <returns> Object ServiceLevelInfo
		/// </returns>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual ServiceLevelInfo getServiceLevelInfo(System.String sliCode)
		{
			ServiceLevelInfo as_Renamed = null;
			Hashtable h = getAllServiceLevelInfo();
			// Yields null when no table is available, when the code is absent, or when its entry
			// is not a ServiceLevelInfo.
			if (h != null)
			{
				System.Object o = h.get(sliCode);
				if ((o != null) && (o is ServiceLevelInfo))
				{
					as_Renamed = (ServiceLevelInfo) o;
				}
			}
			return as_Renamed;
		}

		/// <summary> Method getAllServiceLevelInfo. This method fetches all the Service code objects from Hashtable ServiceLevelInfo
		/// </summary>
		/// <returns> Hashtable
		/// </returns>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual Hashtable getAllServiceLevelInfo()
		{
			GroundServiceLevelInfoRepository gr = this;
			Hashtable h = null;
			bool from_cache = false;
			System.String cache_key = gr.buildCacheKey();
			System.Object cache_val = listCache.get(cache_key);
			// An entry of any other type counts as a miss, and the reloaded table then replaces
			// it.
			if (cache_val != null && cache_val is Hashtable)
			{
				h = (Hashtable) cache_val;
				from_cache = true;
			}
			if (h == null)
				h = groundServiceLevelInfoRepository.getAllServiceLevelInfo();
			// Only a freshly loaded, non-null table is stored. A null result is not cached, so the
			// wrapped repository is asked again on the next call.
			if (h != null && !from_cache)
				listCache.put(cache_key, h);
			return h;
		}

		public virtual void  dumpFromCache(FilenameParameters filenameParameters)
		{
			GroundServiceLevelInfoRepository gr = this;
			System.String cache_key = gr.buildCacheKey();
			// The parameters are not consulted; the single table entry is removed whatever is
			// passed.
			listCache.remove(cache_key);
		}

		private System.String buildCacheKey()
		{
			return "GroundServiceLevelInfo";
		}
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone((System.Object) this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString((System.Object) this);
		}
	}
}
