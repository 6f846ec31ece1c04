/*
 * Wraps another ground extra-service repository with a read-through cache. A request for a table's
 * services builds an upper-cased key and picks one of two caches through the list-or-retail check.
 * The wrapped repository is called only on a miss, and what it returns is stored. Single-service
 * lookups take the same path and then pick one entry from the table. Eviction rebuilds the key and
 * cache choice from file parameters, so the next read reloads the table.
 */
using com;
using java.io;
using java.lang;
using java.util;
using com.priravik.rate.cache;
using com.priravik.rate.dao;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.util;
namespace com.priravik.rate.dao.cached
{
	
	public class GroundExtraServiceRepository:com.priravik.rate.dao.GroundExtraServiceRepository, CachedDataRepository
	{
		private void  InitBlock()
		{
			accountCache = null;
		}
		
		/// <summary>
		/// The wrapped repository, reached only when the chosen cache has no usable entry.
		/// </summary>
		private com.priravik.rate.dao.GroundExtraServiceRepository groundExtraServiceRepository;
		
		/// <summary>
		/// Tables the list-or-retail check flags go in listCache; all others go in accountCache.
		/// </summary>
		private com.priravik.rate.cache.Cache listCache;
		private com.priravik.rate.cache.Cache accountCache;
		
		private ListOrRetail listOrRetail;
		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(GroundExtraServiceRepository)).getName());
		public GroundExtraServiceRepository(com.priravik.rate.dao.GroundExtraServiceRepository _groundExtraServiceRepository, com.priravik.rate.cache.Cache _listCache, com.priravik.rate.cache.Cache _accountCache, ListOrRetail _listOrRetail)
		{
			// InitBlock clears accountCache first. The assignments below then set each instance
			// field from the arguments.
			InitBlock();
			this.groundExtraServiceRepository = null;
			this.listCache = null;
			this.listOrRetail = null;
			groundExtraServiceRepository  = _groundExtraServiceRepository;
			listCache = _listCache;
			accountCache = _accountCache;
			listOrRetail = _listOrRetail;
		}
		/// <summary>
		/// <pre>
		/// Method Calling Sequence:
		/// getGroundExtraService
		///    |--getAllGroundExtraServices
		///
		/// Method Name                 : getGroundExtraService
		/// Parameters                   : extraServiceCode (String)
		///                              :extraServiceTableCode (String)
		///                              :operatingCompany (GroundOperatingCompany)
		///                              :originCountryCode (String)
		///                              :destinationCountryCode (String)
		/// Returns                      : GroundExtraService
		/// Method Description           : Returns an individual extra service 
		///                              :based on the input parameters, or null.
		/// </pre>
		/// </summary>
		/// <exception cref="com.priravik.rate.RatingException"> Captures at Function Level exception.
		/// </exception>
		public virtual GroundExtraService getGroundExtraService(System.String extraServiceCode, System.String extraServiceTableCode, GroundOperatingCompany operatingCompany, System.String originCountryCode, System.String destinationCountryCode)
		{
			
			com.priravik.rate.ground.Entities.GroundExtraService groundExtraService = null;
			
			// Going through the cached path means a single-code lookup also caches the whole
			// table.
			java.util.Hashtable groundExtraServices = this.getAllGroundExtraServices(extraServiceTableCode, operatingCompany, originCountryCode, destinationCountryCode);
			
			if (groundExtraServices != null && !groundExtraServices.isEmpty())
			{
				// The code is used as given, not upper-cased, so this match is case-sensitive. An
				// absent code or a value of another type leaves the result null.
				System.Object o = groundExtraServices.get(extraServiceCode);
				if (o != null && o is com.priravik.rate.ground.Entities.GroundExtraService)
					groundExtraService = (com.priravik.rate.ground.Entities.GroundExtraService) o;
			}
			return groundExtraService;
		}
		
		/// <summary>
		/// <pre>
		/// Method Name                 : getAllGroundExtraServices
		/// Parameters                   : extraServiceTableCode (String)
		///                              :operatingCompany (GroundOperatingCompany)
		///                              :originCountryCode (String)
		///                              :destinationCountryCode (String)
		/// Returns                      : java.util.Hashtable
		/// Method Description           : Returns all the extra services in a Hashtable,
		///                              :taken from the cache or loaded and then cached.
		/// </pre>
		/// </summary>
		/// <exception cref="com.priravik.rate.RatingException"> Captures at Function Level exception.
		/// </exception>
		public virtual java.util.Hashtable getAllGroundExtraServices(System.String extraServiceTableCode, GroundOperatingCompany operatingCompany, System.String originCountryCode, System.String destinationCountryCode)
		{
			GroundExtraServiceRepository self = this;
			
			java.util.Hashtable groundExtraServices = null;
			bool isCached = false;
			// Example: table "abc", company type "x", origin "us", destination "ca" give
			// "GroundExtraService-ABC-X-US-CA". Callers differing only in letter case therefore
			// share one entry.
			System.String key = self.buildCacheKey(originCountryCode, destinationCountryCode, operatingCompany, extraServiceTableCode);
				
			com.priravik.rate.cache.Cache destinationCache = self.determineCacheToUse(extraServiceTableCode, operatingCompany, originCountryCode);
				
			System.Object o = destinationCache.get(key);
			// A cached value that is not a Hashtable is treated as a miss, and the loaded table is
			// then put under the same key.
			if (o != null && o is java.util.Hashtable)
			{
				groundExtraServices = (java.util.Hashtable) o;
				isCached = true;
			}

			if (groundExtraServices == null)
				groundExtraServices = groundExtraServiceRepository.getAllGroundExtraServices(extraServiceTableCode, operatingCompany, originCountryCode, destinationCountryCode);
				
			// A null load is not stored, so later calls for that key go to the wrapped repository
			// again. isCached keeps a hit from being put back.
			if (groundExtraServices != null && !isCached)
				destinationCache.put(key,groundExtraServices);

			return groundExtraServices;
		}

		private com.priravik.rate.cache.Cache determineCacheToUse(System.String extraServiceTableCode, GroundOperatingCompany operatingCompany, System.String originCountryCode)
		{
			if ( listOrRetail.isExtraServiceListOrRetail(extraServiceTableCode, operatingCompany, originCountryCode) )
			{
				return listCache;
			}
			else 
			{
				return accountCache;
			}
		}

		public virtual void  dumpFromCache(com.priravik.rate.dao.@file.FilenameParameters filenameParameters)
		{
			
			GroundExtraServiceRepository self = this;
			// The cache choice and the key here must match getAllGroundExtraServices exactly;
			// otherwise remove targets a different entry and the stale table stays cached.
			com.priravik.rate.cache.Cache destinationCache = self.determineCacheToUse(filenameParameters.getTableCode(), GroundOperatingCompany.getInstance(filenameParameters.getOpcoCode()), filenameParameters.getOriginCountryCode());
			
			destinationCache.remove(self.buildCacheKey(filenameParameters.getOriginCountryCode(), filenameParameters.getDestinationCountryCode(), GroundOperatingCompany.getInstance(filenameParameters.getOpcoCode()), filenameParameters.getTableCode()));

		}

		private System.String buildCacheKey(System.String originCountryCode, System.String destinationCountryCode, GroundOperatingCompany operatingCompany, System.String extraServiceTableCode)
		{
			// A null code or company type throws here when ToUpper or getCompanyType is called.
			return ("GroundExtraService-" + extraServiceTableCode.ToUpper() + "-" + operatingCompany.getCompanyType().ToUpper() + "-" + originCountryCode.ToUpper() + "-" + destinationCountryCode.ToUpper());
		}
		
	}
}
