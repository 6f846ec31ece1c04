/*
 * Caches matrix discount lookups in front of another repository of the same interface.
 * getAllMatrixDiscounts answers from the account cache when it holds a Hashtable under the
 * computed key; otherwise it loads from the wrapped repository and stores any non-null result.
 * getMatrixDiscount builds on that table to pick the entry whose weight range contains a given
 * weight. dumpFromCache evicts through a key in the same buildCacheKey format with the zone left
 * off.
 */
using System;

namespace com.priravik.rate.dao.cached
{
	using com.ms.vjsharp.cor;
	using RatingException = com.priravik.rate.RatingException;
	using FilenameParameters = priravik.rate.dao.file.FilenameParameters;
	using MatrixDiscount = priravik.rate.ground.Entities.MatrixDiscount;
	using Cache = priravik.rate.cache.Cache;
	using Text = priravik.rate.util.Text;

	[JavaInterfaces(
		"2;com/priravik/rate/dao/GroundMatrixDiscountRepository;com/priravik/rate/dao/cached/CachedDataRepository;")]
	public class GroundMatrixDiscountRepository : com.priravik.rate.dao.GroundMatrixDiscountRepository, CachedDataRepository
	{	
		/// <summary>
		/// Consulted only on a cache miss; a hit never reaches it.
		/// </summary>
		private com.priravik.rate.dao.GroundMatrixDiscountRepository groundMatrixDiscountRepository = null;
		private Cache accountCache = null;

		public GroundMatrixDiscountRepository(com.priravik.rate.dao.GroundMatrixDiscountRepository _groundMatrixDiscountRepository,
			Cache _accountCache)
		{
			this.groundMatrixDiscountRepository = _groundMatrixDiscountRepository;
			this.accountCache = _accountCache;
		}

		[JavaThrownExceptions(
			"1;com/priravik/rate/RatingException;")]
		public virtual MatrixDiscount getMatrixDiscount(System.String accountNumber, int serviceCode, System.String countryCode, int zoneNumber, int weight)
		{
			// Stays null when the table is null or empty, or when no entry covers the weight.
			MatrixDiscount result = null;

			java.util.Hashtable allDiscounts = getAllMatrixDiscounts(accountNumber, serviceCode, countryCode, zoneNumber);
			if ((allDiscounts != null) && (!allDiscounts.isEmpty()))
			{
				java.util.Iterator iterator = allDiscounts.values().iterator();
				while (iterator.hasNext())
				{
					System.Object obj;
					obj = iterator.next();
					// Values that are not MatrixDiscount are skipped rather than cast.
					if ((obj != null) && (obj is MatrixDiscount))
					{
						MatrixDiscount oneDiscount = (MatrixDiscount) obj;
						// Both bounds are inclusive: with a range of 10 to 20, weights 10 and 20
						// both match. Hashtable values come in no defined order, so if ranges
						// overlap, which entry is picked is not fixed.
						if ((((MatrixDiscount) oneDiscount).getFromWeight() <= weight) && (((MatrixDiscount) oneDiscount).getToWeight() >= weight))
						{
							result = oneDiscount;
							break;
						}
					}
				}
			}
			return result;
		}

		[JavaThrownExceptions(
			"1;com/priravik/rate/RatingException;")]
		public virtual java.util.Hashtable getAllMatrixDiscounts(System.String accountNumber, int serviceCode, System.String countryCode, int zoneNumber)
		{
			java.util.Hashtable result = null;
			// Keeps a table that came from the cache from being put back into it.
			bool isItCachedAlready = false;
			System.String cacheKey = buildCacheKey(accountNumber, serviceCode, countryCode, zoneNumber);

			// Look it up in the cache
			System.Object cachedObj = this.accountCache.get(cacheKey);
			// A cached object of any other type counts as a miss, and the put below overwrites it.
			if ((cachedObj != null) && (cachedObj is java.util.Hashtable))
			{
				result = (java.util.Hashtable) cachedObj;
				isItCachedAlready = true;
			}

			// If it's not in the cache, load it
			if (result == null)
				result = this.groundMatrixDiscountRepository.getAllMatrixDiscounts (accountNumber, serviceCode, countryCode, zoneNumber);

			// If it wasn't already cached, put it in the cache
			if ((result != null) && (!isItCachedAlready))
				this.accountCache.put(cacheKey,result);

			// A null result from the wrapped repository is returned without being cached, so each
			// later call for that key loads again.
			return result;
		}

		public virtual void  dumpFromCache(FilenameParameters filenameParameters)
		{
			GroundMatrixDiscountRepository groundMatrixDiscountRepository = this;

			// The -1 makes buildCacheKey leave the zone off, so the key ends in the trailing dash,
			// e.g. "GroundMatrixDiscount-AB12-3-US-". Every zone's key for that account, service
			// and origin country starts with this text. The service code arrives as text and is
			// parsed with Text.parseInt.
			this.accountCache.removeMultiple(groundMatrixDiscountRepository.buildCacheKey(filenameParameters.getAccountNumber(), Text.parseInt(filenameParameters.getServiceCode()), filenameParameters.getOriginCountryCode(), -Convert.ToInt32(1)));
		}

		private System.String buildCacheKey(System.String accountNumber, int serviceCode, System.String countryCode, int zoneNumber)
		{
			System.String result;

			// Account and country are upper-cased so lookups ignore their case; account "ab12",
			// service 3, country "us", zone 5 gives "GroundMatrixDiscount-AB12-3-US-5".
			result = "GroundMatrixDiscount-" + System.Convert.ToString(accountNumber).ToUpper() + "-" + serviceCode + "-" + (System.Convert.ToString(countryCode).ToUpper()) + "-";
			// A negative zone number is left off, so the key ends in a dash.
			if (zoneNumber >= 0)
				result = result + zoneNumber;
			return result;
		}
		#region Auto-converted methods for object
		[JavaFlags(4227077)]
		[JavaThrownExceptions(
			"1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		#endregion
	} 
}
