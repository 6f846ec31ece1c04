/*
 * Serves ground indexed fuel records from a cache before falling back to a wrapped repository.
 * getAllGroundIndexedListFuel looks up a per-company Hashtable under a key from buildCacheKey,
 * loads it from the wrapped repository on a miss and stores it for later calls.
 * getGroundIndexedListFuel then scans that table for an entry whose date ranges cover both the
 * ship date and the index date. dumpFromCache passes the bare key prefix to the cache. The wrapped
 * repository and the Cache are set at construction and used by every call on the instance.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using com.priravik.rate.cache;
using com.priravik.rate.dao;
using com.priravik.rate.dao.cached;
using com.priravik.rate.dao.file;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.util;
using java.lang;
using java.util;

namespace com.priravik.rate.dao.cached
{
	/// <summary>
	/// Summary description for com.priravik.rate.dao.cached.GroundIndexedListFuelRepository.
	/// </summary>
	public class GroundIndexedListFuelRepository:
	com.priravik.rate.dao.GroundIndexedListFuelRepository, CachedDataRepository
	{
	  /// <summary>
	  /// Queried only when the cache holds no Hashtable for the requested key.
	  /// </summary>
	  private com.priravik.rate.dao.GroundIndexedListFuelRepository groundIndexedListFuelRepository;

      private Cache listCache;

      public GroundIndexedListFuelRepository(com.priravik.rate.dao.GroundIndexedListFuelRepository _groundIndexedListFuelRepository, Cache _listCache )
      {
    	    groundIndexedListFuelRepository = null;
            listCache = null;
            
            groundIndexedListFuelRepository = _groundIndexedListFuelRepository;
      	    listCache = _listCache;
      } // GroundIndexedListFuelRepository


      /// <summary>
      /// method override getGroundIndexedListFuel, check cache first then DB.
      /// </summary>
      /// <param name="groundOperatingCompany">GroundOperatingCompany, operation
      /// company.</param>
      /// <param name="shipDate">string yyyyMMdd, shipment date.</param>
      /// <param name="indexDate">string yyyyMMdd, index date.</param>
      /// <returns>GroundIndexedListFuel, object from Cache or DB.</returns>
      public virtual GroundIndexedListFuel getGroundIndexedListFuel( 
        GroundOperatingCompany groundOperatingCompany,
        String shipDate, String indexDate )
      {
           GroundIndexedListFuel groundIndexedListFuel = null;
           
           Hashtable allGroundIndexedListFuel = 
             getAllGroundIndexedListFuel( groundOperatingCompany );
           // A null table means no fuel entry can be found for this company.
           if ( allGroundIndexedListFuel == null )
             return null;
           
           // Hashtable value order is not defined, so when several entries cover both dates, which
           // one is returned depends on table order.
           Iterator tableIter = allGroundIndexedListFuel.values().iterator();
           while( tableIter.hasNext() )
           {
             Object item = tableIter.next();
             // Null values and values of other types are skipped instead of causing a cast
             // failure.
             if ( item != null && item is GroundIndexedListFuel )
             {
                
                GroundIndexedListFuel tmp = (GroundIndexedListFuel)item;
                // Ordinal comparison of equal-length yyyyMMdd strings orders them as the dates
                // themselves, so these four tests are inclusive range checks on both the ship date
                // and the index date.
                if ( String.CompareOrdinal( tmp.getStartDate(), shipDate ) <= 0 &&
                     String.CompareOrdinal( tmp.getEndDate(),   shipDate ) >= 0 &&
                     String.CompareOrdinal( tmp.getIndexStartDate(), indexDate ) <= 0 &&
                     String.CompareOrdinal( tmp.getIndexEndDate(),   indexDate ) >= 0 )
                {
                  groundIndexedListFuel = tmp;
                  break;
                } // if
             } // if
           } // while
           
      	   // Null when no entry covers both dates.
      	   return groundIndexedListFuel;
      } // getGroundIndexedListFuel
        
      
      /// <summary>
      /// method overridee getAllGroundIndexedListFuel, check cache first,
      /// then DB.
      /// </summary>
      /// <param name="groundOperatingCompany">GroundOperatingCompany, 
      /// operating company</param>
      /// <returns>Hashtable, object from Cache or DB.</returns> 
      public virtual Hashtable getAllGroundIndexedListFuel( 
        GroundOperatingCompany groundOperatingCompany )
      {
            Hashtable allGroundIndexedListFuel = null;
            bool isFromCache = false;

            // The company type is upper-cased after the prefix, so types differing only in case
            // share one cache entry.
            String key = buildCacheKey( groundOperatingCompany );
            Object obj = listCache.get( key );

            // Only a Hashtable counts as a hit; any other object under the key sends the call to
            // the wrapped repository.
            if ( obj != null && obj is Hashtable )
            {
               allGroundIndexedListFuel = (Hashtable)obj;
               isFromCache = true;
            } // if

            if ( allGroundIndexedListFuel == null )
            {
                allGroundIndexedListFuel = 
                groundIndexedListFuelRepository.getAllGroundIndexedListFuel( 
                  groundOperatingCompany );
            }

      	    // isFromCache keeps a table that came from the cache from being put again; a null
      	    // result from the repository is not stored, so the next call asks the repository
      	    // again.
      	    if ( allGroundIndexedListFuel != null && !isFromCache )
      	    {
      	      listCache.put( key, allGroundIndexedListFuel );
      	    }

            return allGroundIndexedListFuel;
      }

      /// <summary>
      /// method override dumpFromCache, remove all cached from Cache
      /// matched key.
      /// </summary>
      /// <param name="filenameParameters">file.FilenameParameters, file name.
      /// </param>
      public virtual void dumpFromCache( FilenameParameters filenameParameters ) 
      { 
      	    // buildCacheKey(null) gives only the prefix that every key of this class begins with;
      	    // filenameParameters is not consulted.
      	    listCache.removeMultiple( buildCacheKey( null ) );
      }


      private String buildCacheKey( GroundOperatingCompany groundOperatingCompany )
      {
        String key = "GroundIndexedListFuel-";
        // A null company yields the bare prefix, which is the key dumpFromCache passes on.
        if( groundOperatingCompany != null )
            key = key + groundOperatingCompany.getCompanyType().ToUpper(); 

        return key;
      }
	}
}
