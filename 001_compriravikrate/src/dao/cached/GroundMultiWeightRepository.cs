using System;
namespace com.priravik.rate.dao.cached
{
	
	
	/// <summary>  This class is the entry point to caching the data, it decides first if hits are stored in the File System or the Hashtable, then
	/// if there is no hit it obtains the data from the Oracle Database
	/// </summary>
	public class GroundMultiWeightRepository:com.priravik.rate.dao.GroundMultiWeightRepository, CachedDataRepository
	{
		
		/// <summary>
		/// The underlying source; it is consulted only when the cache has no Hashtable for the key.
		/// </summary>
		private com.priravik.rate.dao.GroundMultiWeightRepository groundMultiWeightRepository = null; 
		
		private com.priravik.rate.cache.Cache accountCache = null;
		
		
		/// <summary>  The constructor of the class is the one that receives the parameters to work properly on the different combination of layered solutions that one
		/// desires.  For this to work there has to be somewhere a core repository (running on a local JVM or remotely) and a cache (File System or Hashtable)
		///
		/// </summary>
		/// <param name="_groundMultiWeightRepository">java class that knows how to load data from the data source
		/// </param>
		/// <param name="_accountCache">a cache object to store/retrieve objects that can contain data
		///
		/// </param>
		public GroundMultiWeightRepository(com.priravik.rate.dao.GroundMultiWeightRepository _groundMultiWeightRepository, com.priravik.rate.cache.Cache _accountCache)
		{
			groundMultiWeightRepository = _groundMultiWeightRepository;
			accountCache = _accountCache;
		}
		
		
		/// <summary>  This methods gets the list of objects of type MultiWeight out of the stricly defined parameters
		///
		/// </summary>
		/// <param name="accountNumber">the Account Number to look for
		/// </param>
		/// <param name="serviceCode">ground service code to look for
		/// </param>
		/// <param name="countryCode">the destination country code to look for
		/// </param>
		/// <param name="zoneNumber">the zone number used
		/// </param>
		/// <throws>  RatingException </throws>
		public virtual java.util.Hashtable getAllMultiWeight(System.String accountNumber, int serviceCode, System.String countryCode, int zoneNumber)
		{
			java.util.Hashtable _return = null;
			
			bool hit = false;
			string key = buildCacheKey(accountNumber, serviceCode, countryCode, zoneNumber);
			// A cached value that is not a Hashtable counts as a miss and is overwritten by the
			// source result.
			object obj = accountCache.get(key);
			
			if (obj != null && obj is java.util.Hashtable)
			{
				_return = (java.util.Hashtable) obj;
				hit = true;
			}
			
			// A null result from the source is returned as null and never cached, so the source is
			// asked again on the next call.
			if (_return == null)
				_return = groundMultiWeightRepository.getAllMultiWeight(accountNumber, serviceCode, countryCode, zoneNumber);
			
			if (_return != null && !hit)
				accountCache.put(key, _return);
			
			return _return;
		}
		
		
		/// <summary>  This method take the responsibility of cleaning only the keys related to the
		/// file being dropped out, [multi weight entries]
		///
		/// </summary>
		/// <param name="filenameParameters">
		/// </param>
		public virtual void  dumpFromCache(com.priravik.rate.dao.file.FilenameParameters filenameParameters)
		{
			GroundMultiWeightRepository groundMultiWeightRepository = this;
			// Zone -1 leaves the key ending in "-", covering every zone for the account, service
			// and country; removeMultiple gets this prefix. The origin country from the file name
			// is used in the place of the destination country of lookups.
			accountCache.removeMultiple(groundMultiWeightRepository.buildCacheKey(filenameParameters.getAccountNumber(), com.priravik.rate.util.Text.parseInt(filenameParameters.getServiceCode()), filenameParameters.getOriginCountryCode(), - 1));
		}
		
		
		/// <summary>  Internal method that builds the key that represents the request
		///
		/// </summary>
		/// <param name="accountNumber">String
		/// </param>
		/// <param name="serviceCode">int
		/// </param>
		/// <param name="countryCode">String
		/// </param>
		/// <param name="zoneNumber">int
		/// </param>
		/// <returns> key for hashtable or string for file name or array (multi) for both
		///
		/// </returns>
		private System.String buildCacheKey(System.String accountNumber, int serviceCode, System.String countryCode, int zoneNumber)
		{
			// Account and country are uppercased, so lookups are case-insensitive; a null account
			// or country throws here.
			System.String s = "GroundMultiWeight-" + accountNumber.ToUpper() + "-" + serviceCode + "-" + countryCode.ToUpper() + "-";
			
			// A negative zone gives the prefix with no zone, as used by dumpFromCache.
			if (zoneNumber >= 0)
				s = s + zoneNumber;
			
			return s;
		}
	}
}
