/*
 * Serves ground country/state/postal-code records through a cache placed in front of another
 * repository of the same interface, which is passed in at construction. getAllCountryStateZips
 * checks the shared cache under a per-country key and calls the wrapped repository only on a miss,
 * then stores any non-null result. getCountryStateZip builds on it by scanning that country's
 * table for a postal range. dumpFromCache drops entries by passing the bare key prefix.
 */
using System;
using java.util;
using com.priravik.rate.cache;
using com.priravik.rate.dao.file;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.logging;

namespace com.priravik.rate.dao.cached
{
	public class GroundCountryStateZipRepository : com.priravik.rate.dao.GroundCountryStateZipRepository, CachedDataRepository
	{
		/* Constructors */
		public GroundCountryStateZipRepository(com.priravik.rate.dao.GroundCountryStateZipRepository _groundCountryStateZipRepository, Cache _listCache)
		{
			groundCountryStateZipRepository = null;
			listCache = null;
			groundCountryStateZipRepository = _groundCountryStateZipRepository;
			listCache = _listCache;
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public virtual CountryStateZip getCountryStateZip(string countryCode, string postalCode)
		{
			CountryStateZip value = null;
			// Goes through the cached path, so repeated postal lookups for one country reach the
			// wrapped repository only once while the entry stays cached.
			Hashtable h = (Hashtable) getAllCountryStateZips(countryCode);
			if (h != null && !h.isEmpty())
			{
				Iterator it = h.values().iterator();
				while (it.hasNext())
				{
					object o = it.next();
					if (o != null && o is CountryStateZip)
					{
						CountryStateZip csz = (CountryStateZip) o;
						// This is an inclusive range test in ordinal string order: with fromZip
						// "10000" and toZip "19999", the code "12345" matches. Hashtable iteration
						// order is unspecified, so when ranges overlap, whichever match comes
						// first is returned.
						if (string.CompareOrdinal(csz.getFromZip(), postalCode) <= 0 && string.CompareOrdinal(csz.getToZip(), postalCode) >= 0)
						{
							value = csz;
							break;
						}
					}
				}
			}

			return value;
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public virtual Hashtable getAllCountryStateZips(string countryCode)
		{
			Hashtable h = null;
			bool wasFromCache = false;
			// The country code is upper-cased in the key, so "us" and "US" share one entry.
			string s = buildCacheKey(countryCode);
			object o = listCache.get(s);
			if (o != null && o is Hashtable)
			{
				h = (Hashtable) o;
				wasFromCache = true;
			}
			if (h == null)
				h = groundCountryStateZipRepository.getAllCountryStateZips(countryCode);
			// A null result is not cached, so each later call for that country reaches the wrapped
			// repository again.
			if (h != null && !wasFromCache)
				listCache.put(s, h);
            
			return h;
		}

		public virtual void dumpFromCache(FilenameParameters filenameParameters)
		{
			// buildCacheKey(null) yields only the prefix "GroundCountryStateZip-", and the
			// filename parameters are not used.
			listCache.removeMultiple(buildCacheKey(null));
		}

		private string buildCacheKey(string countryCode)
		{
			string s = "GroundCountryStateZip-";
			if (countryCode != null)
				s += countryCode.ToUpper();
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

		private com.priravik.rate.dao.GroundCountryStateZipRepository groundCountryStateZipRepository;
		private Cache listCache;
	}
}
