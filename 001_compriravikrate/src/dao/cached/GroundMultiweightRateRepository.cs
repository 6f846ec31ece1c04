/*
 * Caches multiweight rate tables per year, origin, destination and zone in front of another
 * repository of the same interface. getAllMultiweightRates reads the account cache first and asks
 * the wrapped repository only on a miss, storing any non-null table. getMultiweightRate then picks
 * one entry from that table by tier number. dumpFromCache clears a year and country pair across
 * all zones by building the key with zone -1.
 */
using System;
using java.util;
using com.priravik.rate.dao.file;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.logging;
using com.priravik.rate.cache;
using com.priravik.rate.util;

namespace com.priravik.rate.dao.cached
{
	public class GroundMultiweightRateRepository : com.priravik.rate.dao.GroundMultiweightRateRepository, CachedDataRepository
	{
		/* Constructors */
		public GroundMultiweightRateRepository(com.priravik.rate.dao.GroundMultiweightRateRepository _groundMultiweightRateRepository, Cache _accountCache)
		{
			groundMultiweightRateRepository = null;
			accountCache = null;
			groundMultiweightRateRepository = _groundMultiweightRateRepository;
			accountCache = _accountCache;
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public virtual MultiweightRate getMultiweightRate(int yearNumber, int tierNumber, string originCountryCode, string destinationCountryCode, int zoneNumber)
		{
			MultiweightRate multiweightRate = null;
			Hashtable h = (Hashtable) getAllMultiweightRates(yearNumber, originCountryCode, destinationCountryCode, zoneNumber);
			if (h != null)
			{
				// Tier entries are keyed by the tier's decimal string, so tier 3 is looked up as
				// "3". A missing key, or a value of another type, yields null.
				object o = h.get(tierNumber.ToString());
				if (o != null && o is MultiweightRate)
					multiweightRate = (MultiweightRate) o;
			}
            
			return multiweightRate;
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public virtual Hashtable getAllMultiweightRates(int yearNumber, string originCountryCode, string destinationCountryCode, int zoneNumber)
		{
			Hashtable h = null;
			bool wasFromCache = false;
			string s = buildCacheKey(yearNumber, originCountryCode, destinationCountryCode, zoneNumber);
			object o = accountCache.get(s);
			if (o != null && o is Hashtable)
			{
				h = (Hashtable) o;
				wasFromCache = true;
			}
			if (h == null)
				h = groundMultiweightRateRepository.getAllMultiweightRates(yearNumber, originCountryCode, destinationCountryCode, zoneNumber);
			// Null tables are not stored, so a miss with no data repeats the delegate call every
			// time.
			if (h != null && !wasFromCache)
				accountCache.put(s, h);
			return h;
		}

		public virtual void dumpFromCache(FilenameParameters filenameParameters)
		{
			// The table code is parsed as the year, and zone -1 leaves the zone off the key. Every
			// zone of that year and country pair therefore shares the prefix passed here.
			accountCache.removeMultiple(buildCacheKey(Text.parseInt(filenameParameters.getTableCode()), filenameParameters.getOriginCountryCode(), filenameParameters.getDestinationCountryCode(), - 1));
		}

		public virtual string buildCacheKey(int yearNumber, string originCountryCode, string destinationCountryCode, int zoneNumber)
		{
			// Example: year 1, origin "us", destination "ca" and zone 5 give
			// "MultiweightRate-1-US-CA-5". Both country codes must be non-null, because ToUpper is
			// called on them.
			string s = "MultiweightRate-" + yearNumber + "-" + originCountryCode.ToUpper() + "-" + destinationCountryCode.ToUpper() + "-";
			if (zoneNumber >= 0)
				s += zoneNumber;
			return s;
		}

		/// <exception cref="CloneNotSupportedException"></exception>
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			object clone = base.MemberwiseClone();
			return clone;
		}

		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		private com.priravik.rate.dao.GroundMultiweightRateRepository groundMultiweightRateRepository;
		private Cache accountCache;
	}
}
