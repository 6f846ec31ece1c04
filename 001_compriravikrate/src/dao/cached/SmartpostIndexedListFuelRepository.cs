/*
 * Wraps another indexed-list-fuel repository and caches its whole table under one fixed key. On a
 * cache miss it loads the table from the wrapped repository, stores it and returns it; later calls
 * get the same Hashtable. getIndexedListFuel goes through that loader, then scans the table for an
 * entry whose ship-date range and index-date range both contain the given dates. dumpFromCache
 * evicts the key, so the next read reloads from the wrapped repository.
 */
using System;
using System.Collections;

namespace com.priravik.rate.dao.cached
{


    ///<summary>cached SmartpostIndexedListFuelRepository</summary>
    public class SmartpostIndexedListFuelRepository : com.priravik.rate.dao.SmartpostIndexedListFuelRepository, CachedDataRepository
    {

        /// <summary>
        /// Consulted only on a cache miss, so it must be non-null by the first miss.
        /// </summary>
        private com.priravik.rate.dao.SmartpostIndexedListFuelRepository smartpostIndexedListFuelRepository = null;
        /// <summary>
        /// Shared cache; the table lives under the single key from buildCacheKey, so every caller
        /// reads the same Hashtable object.
        /// </summary>
        private com.priravik.rate.cache.Cache listCache = null;

        public SmartpostIndexedListFuelRepository(com.priravik.rate.dao.SmartpostIndexedListFuelRepository _smartpostIndexedListFuelRepository, com.priravik.rate.cache.Cache _listCache)
        {
            smartpostIndexedListFuelRepository = _smartpostIndexedListFuelRepository;
            listCache = _listCache;
        }

        /// <summary>getIndexedListFuel</summary>
        /// <returns>com.priravik.rate.smartpost.Entities.IndexedListFuel</returns>
        /// <param>shipDate, indexDate</param>
        /// <throws>RatingException</throws>
        public virtual com.priravik.rate.smartpost.Entities.IndexedListFuel getIndexedListFuel(String shipDate, String indexDate)//throws RatingException
        {
            // Test is for contracts with specific date range
            com.priravik.rate.smartpost.Entities.IndexedListFuel returnValue = null;
            // Uses the cache-aware loader, so the first lookup may trigger the load from the
            // wrapped repository.
            java.util.Hashtable allIndexedListFuel = getAllIndexedListFuel();
            if (allIndexedListFuel != null && !allIndexedListFuel.isEmpty())
            {
                java.util.Iterator values = allIndexedListFuel.values().iterator();
                while (values.hasNext())
                {
                    Object candidate = values.next();
                    // Values that are not IndexedListFuel entities are skipped.
                    if (candidate != null && candidate is com.priravik.rate.smartpost.Entities.IndexedListFuel)
                    {
                        com.priravik.rate.smartpost.Entities.IndexedListFuel indexedListFuel = (com.priravik.rate.smartpost.Entities.IndexedListFuel)candidate;
                        // Dates are compared ordinally as strings, so this holds only when both
                        // sides use one fixed-width sortable format, and all four bounds are
                        // inclusive; e.g. start 20240101, end 20241231, ship 20240615 passes the
                        // first two tests.
                        if (String.CompareOrdinal(indexedListFuel.getStartDate(), shipDate) <= 0 &&
                            String.CompareOrdinal(indexedListFuel.getEndDate(), shipDate) >= 0 &&
                            String.CompareOrdinal(indexedListFuel.getIndexStartDate(), indexDate) <= 0 &&
                            String.CompareOrdinal(indexedListFuel.getIndexEndDate(), indexDate) >= 0)
                        {
                            returnValue = indexedListFuel;
                            // The first match in Hashtable iteration order wins, and that order is
                            // unspecified, so overlapping ranges give no fixed choice; with no
                            // match, null is returned.
                            break;
                        }
                    }
                }
            }
            return returnValue;
        } // end getIndexedListFuel

        /// <summary>getAllIndexedListFuel</summary>
        /// <returns>Hashtable</returns>
        /// <throws>RatingException</throws>
        public virtual java.util.Hashtable getAllIndexedListFuel()//throws RatingException
        {
            java.util.Hashtable returnValue = null;
            Boolean cacheHit = false;
            String key = buildCacheKey();
            //check cache first, then if miss check dao object & include in cache (if not a cache hit)
            Object obj = listCache.@get(key);
            // A cached value of any other type counts as a miss and is refetched.
            if (obj != null && obj is java.util.Hashtable)
            {
                returnValue = (java.util.Hashtable)obj;
                cacheHit = true;
            }

            if (returnValue == null)
                returnValue = smartpostIndexedListFuelRepository.getAllIndexedListFuel();

            // Only fresh non-null loads are stored, so a null result from the wrapped repository
            // is refetched on every call.
            if (returnValue != null && !cacheHit)
                listCache.put(key, returnValue);

            return returnValue;
        } // end getAllIndexedListFuel

        public virtual void dumpFromCache(com.priravik.rate.dao.file.FilenameParameters filenameParameters)
        {
            // The filename parameters are not consulted; the whole table is evicted in every case.
            listCache.remove(this.buildCacheKey());
        }

        // this data is small enough to always have in cache
        private String buildCacheKey()
        {
            return "SmartpostIndexedListFuel";
        }

        // clone method
        public virtual Object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } // end clone

        // toString method
        public override String ToString()
        {
            return (this).GetType().FullName + "@" + Convert.ToString((this).GetHashCode(), 16);
        } // end toString


    } // end class SmartpostIndexedListFuelRepository


} // end package cached
