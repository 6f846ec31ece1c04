/*
 * Puts a read-through cache in front of another smartpost zone repository, holding one whole zone
 * Hashtable per origin and destination country pair. Every entry lives in the list cache, whatever
 * the account. getZone loads or reuses the pair's table and hands it to the base class's
 * findZoneInTable with the two postal codes. dumpFromCache evicts the pair's entry so the next
 * lookup reads it again.
 */
using com.priravik.rate.cache;
using com.priravik.rate.dao.file;
using Zone = com.priravik.rate.smartpost.Entities.Zone;

namespace com.priravik.rate.dao.cached
{
	/// <summary>
	/// Caching decorator of the smartpost zone repository: the zone table of an origin and
	/// destination country is kept in the list cache.
	/// </summary>
	public class SmartpostZoneRepository : SmartpostZoneRepositoryBase, com.priravik.rate.dao.SmartpostZoneRepository, CachedDataRepository
	{
		private com.priravik.rate.dao.SmartpostZoneRepository smartpostZoneRepository;
		private Cache listCache;

		public SmartpostZoneRepository(com.priravik.rate.dao.SmartpostZoneRepository _smartpostZoneRepository, Cache _listCache)
		{
			smartpostZoneRepository = _smartpostZoneRepository;
			listCache = _listCache;
		}

		public virtual Zone getZone(string originCountry, string destinationCountry, string originPostal, string destinationPostal)
		{
			return findZoneInTable(getAllZones(originCountry, destinationCountry), originPostal, destinationPostal);
		}

		public virtual java.util.Hashtable getAllZones(string originCountry, string destinationCountry)
		{
			string key = buildCacheKey(originCountry, destinationCountry);
			java.util.Hashtable zones = listCache.get(key) as java.util.Hashtable;
			// A null table is not stored, so the wrapped repository is asked again on the next
			// call.
			if (zones == null)
			{
				zones = smartpostZoneRepository.getAllZones(originCountry, destinationCountry);
				if (zones != null)
					listCache.put(key, zones);
			}
			return zones;
		}

		public virtual void dumpFromCache(FilenameParameters filenameParameters)
		{
			listCache.remove(buildCacheKey(filenameParameters.getOriginCountryCode(), filenameParameters.getDestinationCountryCode()));
		}

		private string buildCacheKey(string originCountry, string destinationCountry)
		{
			// Upper-casing makes "us"/"ca" and "US"/"CA" share "SmartpostZone-US-CA", while the
			// wrapped repository still receives the codes as given.
			return "SmartpostZone-" + (originCountry == null ? null : originCountry.ToUpperInvariant()) + "-" + (destinationCountry == null ? null : destinationCountry.ToUpperInvariant());
		}
	}
}
