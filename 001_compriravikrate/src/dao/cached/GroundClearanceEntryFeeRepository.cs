using System;
namespace com.priravik.rate.dao.cached
{
	
	
	/// <summary>  This class is the entry point to caching the data, it decides first if hits are stored in the File System or the Hashtable, then
	/// if there is no hit it goes decents to search in the Oracle Database
	/// </summary>
	public class GroundClearanceEntryFeeRepository:com.priravik.rate.dao.GroundClearanceEntryFeeRepository, CachedDataRepository
	{
		
		private com.priravik.rate.dao.GroundClearanceEntryFeeRepository groundClearanceEntryFeeRepository = null; 
		
		private com.priravik.rate.cache.Cache listCache = null;
		
		
		/// <summary>  This is the most appropriate constructor for this class, that the object that calls it, should provide the entry point to the data
		/// in the layered approach taken.
		///
		/// </summary>
		/// <param name="_groundClearanceEntryFeeRepository">the class that knows how to retrieve the data from the data source
		/// </param>
		/// <param name="_listCache">the cache where it will store the data
		///
		/// </param>
		public GroundClearanceEntryFeeRepository(com.priravik.rate.dao.GroundClearanceEntryFeeRepository _groundClearanceEntryFeeRepository, com.priravik.rate.cache.Cache _listCache)
		{
			groundClearanceEntryFeeRepository = _groundClearanceEntryFeeRepository;
			listCache = _listCache;
		}


        
		/// <summary>  This method obtains the appropriate object out of the hashtable, given a previous list of all those objects that fit the type
		/// It filters the CET between the range values
		///
		/// </summary>
		/// <param name="destinationCountry">the destination country code
		/// </param>
		/// <param name="customsCurrencyCode">the customs currency code
		/// </param>
		/// <param name="customsValue">value of the merchandise in customs currency code
		/// </param>
		/// <throws>  RatingException </throws>
		public virtual com.priravik.rate.ground.Entities.ClearanceEntryFee getClearanceEntryFee(System.String destinationCountry, System.String customsCurrencyCode, double customsValue)
		{
			com.priravik.rate.ground.Entities.ClearanceEntryFee _return = null;
			
			// Reads through the cache, so the whole fee table for the country and currency is
			// loaded or cached before filtering.
			java.util.Hashtable listClearanceEntryFee = getAllClearanceEntryFees(destinationCountry, customsCurrencyCode);
			
			if (listClearanceEntryFee != null && !listClearanceEntryFee.isEmpty())
			{
				// Hashtable order is not defined, so when fee ranges overlap, which matching entry
				// is returned is not predictable.
				java.util.Iterator iter = listClearanceEntryFee.values().iterator();
                while (iter.hasNext()) {
                    Object obj = iter.next();
				    if (obj != null && obj is com.priravik.rate.ground.Entities.ClearanceEntryFee)
				    {
					    com.priravik.rate.ground.Entities.ClearanceEntryFee clearanceEntryFee = (com.priravik.rate.ground.Entities.ClearanceEntryFee) obj;
					    // Both bounds are inclusive: with a range of 0 to 1000, a value of exactly
					    // 1000 matches.
					    if (clearanceEntryFee.getMinimum() <= customsValue && clearanceEntryFee.getMaximum() >= customsValue)
					    {
						    _return = clearanceEntryFee;
						    break;
					    }
				    }
                }
			}
			
			// Null when no table exists or no range contains the value.
			return _return;
		}
		
		
		/// <summary>  This method obtains the appropriate object out of the hashtable, given a previous list of all those objects that fit the type
		///
		/// </summary>
		/// <param name="destinationCountry">the destination country code
		/// </param>
		/// <param name="customsCurrencyCode">the customs currency code
		/// </param>
		/// <throws>  RatingException </throws>
		public virtual java.util.Hashtable getAllClearanceEntryFees(System.String destinationCountry, System.String customsCurrencyCode)
		{
			java.util.Hashtable _return = null;
			
			bool hit = false;
			string key = buildCacheKey(destinationCountry, customsCurrencyCode);
			// Non-Hashtable values under this key are treated as a miss and replaced.
			object obj = listCache.get(key);
			
			if (obj != null && obj is java.util.Hashtable)
			{
				_return = (java.util.Hashtable) obj;
				hit = true;
			}
			
			// A null from the source is not cached, so missing tables are fetched again on each
			// request.
			if (_return == null)
				_return = groundClearanceEntryFeeRepository.getAllClearanceEntryFees(destinationCountry, customsCurrencyCode);
			
			if (_return != null && !hit)
				listCache.put(key, _return);
			
			return _return;
		}


        /// <summary>  This method take the responsibility of cleaning only the keys related to the
		/// file being dropped out, [CET entries]
		///
		/// </summary>
		/// <param name="filenameParameters">
		/// </param>
		public virtual void  dumpFromCache(com.priravik.rate.dao.file.FilenameParameters filenameParameters)
		{
			GroundClearanceEntryFeeRepository groundClearanceEntryFeeRepository = this;
			// The null arguments give just the prefix "GroundClearanceEntryFee-", so every cached
			// fee table is dropped whatever the file name parameters.
			listCache.removeMultiple(groundClearanceEntryFeeRepository.buildCacheKey(null, null));
		}
		
		
		/// <summary>  This is an internal method that is responsible for creating the key that identifies the request
		///
		/// </summary>
		/// <param name="destinationCountry">the destination country code
		/// </param>
		/// <param name="customsCurrencyCode">the customs currency code
		/// </param>
		/// <returns> String representing the request
		///
		/// </returns>
		private System.String buildCacheKey(System.String destinationCountry, System.String customsCurrencyCode)
		{
			System.String s = "GroundClearanceEntryFee-";
			
			// If either part is null, only the prefix is returned, which matches all fee keys.
			if (destinationCountry != null && customsCurrencyCode != null)
				s = s + destinationCountry.ToUpper() + "-" + customsCurrencyCode.ToUpper();
			
			return s;
		}
	}
}
