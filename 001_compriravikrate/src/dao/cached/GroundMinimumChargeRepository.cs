using StringBuffer = java.lang.StringBuffer;
using Hashtable = java.util.Hashtable;
using GroundMinimumCharge = com.priravik.rate.ground.Entities.MinimumCharge;
using RatingException = com.priravik.rate.RatingException;
using FilenameParameters = com.priravik.rate.dao.file.FilenameParameters;
using Cache = com.priravik.rate.cache.Cache;
using Text = com.priravik.rate.util.Text;

namespace com.priravik.rate.dao.cached
{
	/// <summary>
	/// Date:  July 17th 2002
	/// 
	/// This repository obtains ground minimum charge data from the underlying data access mechanism appropriate to the configured data access type. </summary>

	public class GroundMinimumChargeRepository : com.priravik.rate.dao.GroundMinimumChargeRepository, CachedDataRepository
	{
		/// <summary>
		/// This is the uncached source, consulted only when the account cache has no table for the
		/// key.
		/// </summary>
		private com.priravik.rate.dao.GroundMinimumChargeRepository groundMinimumChargeRepository;
		/// <summary>
		/// This cache is shared by account-sensitive data, which is why every key carries a
		/// "GroundMinimumCharge-" prefix.
		/// </summary>
		private Cache accountCache;

		/// <param name="_groundMinimumChargeRepository"> The underlying data repository for raw ground minimum charge data. </param>
		/// <param name="_accountCache"> The cache in which to store and retrieve account sensitive data. </param>
		public GroundMinimumChargeRepository(com.priravik.rate.dao.GroundMinimumChargeRepository _groundMinimumChargeRepository, Cache _accountCache)
		{
			groundMinimumChargeRepository = null;
			accountCache = null;

			this.groundMinimumChargeRepository = _groundMinimumChargeRepository;
			this.accountCache = _accountCache;
		}

		/// <param name="accountNumber"> the account number of the shipper. </param>
		/// <param name="countryCode"> the Priravik country code corresponding to the country where the package will be physically shipped from. </param>
		/// <param name="serviceCode"> the Priravik service code. </param>
		/// <param name="zoneNumber"> used to look up the minimum charge. </param>
		/// <returns> minimumCharge instance retrieved from the underlying data access mechanism. </returns>
		/// <exception cref="RatingException"> if database access errors are detected. </exception>
		public virtual GroundMinimumCharge getMinimumCharge(string accountNumber, string countryCode, int serviceCode, int zoneNumber)
		{
			GroundMinimumCharge minimumCharge = null;
			Hashtable minimumChargeTable = getAllMinimumCharges(accountNumber, countryCode, serviceCode);
			if (minimumChargeTable != null)
			{
				// Tables are keyed by the zone number as a decimal string, so zone 5 is looked up
				// as "5" and not as an integer.
				object tableValue = minimumChargeTable.get(System.Convert.ToString(zoneNumber));
				// A missing zone, or an entry of another type, yields null instead of an
				// exception.
				if ((tableValue != null) && (tableValue is GroundMinimumCharge))
				{
					minimumCharge = (GroundMinimumCharge)tableValue;
				}
			}
			return minimumCharge;
		}

		/// <param name="accountNumber"> the account number of the shipper. </param>
		/// <param name="countryCode"> the Priravik country code corresponding to the country where the package will be physically shipped from. </param>
		/// <param name="serviceCode"> the Priravik service code. </param>
		/// <returns> Hashtable of minimumCharge instances retrieved from the underlying data access mechanism. </returns>
		/// <exception cref="RatingException"> if database access errors are detected. </exception>
		public virtual Hashtable getAllMinimumCharges(string accountNumber, string countryCode, int serviceCode)
		{
			Hashtable minimumChargeTable = null;
			bool tableFoundInCache = false;
			string cacheKey = buildCacheKey(accountNumber, countryCode, serviceCode);
			// A cached value that is not a Hashtable is ignored and reloaded. The reload then
			// overwrites that value under the same key.
			object tableValue = accountCache.get(cacheKey);
			if ((tableValue != null) && (tableValue is Hashtable))
			{
				minimumChargeTable = (Hashtable)tableValue;
				tableFoundInCache = true;
			}

			if (minimumChargeTable == null)
			{
				// A null result from the underlying repository is returned as is and is not
				// cached, so the next call queries it again.
				minimumChargeTable = groundMinimumChargeRepository.getAllMinimumCharges(accountNumber, countryCode, serviceCode);
			}
			// A table is written back only when it was freshly loaded, so a cache hit does not
			// refresh it or reset its expiry.
			if ((minimumChargeTable != null) && (!tableFoundInCache))
			{
				accountCache.put(cacheKey, minimumChargeTable);
			}
			return minimumChargeTable;
		}

		/// <param name="filenameParameters"> an instance of FileNameParameters class </param>
		public virtual void dumpFromCache(FilenameParameters filenameParameters)
		{
			// This key must be built exactly like the one in getAllMinimumCharges, or the entry is
			// not evicted. The service code is parsed from its text form so that "05" and 5 give
			// the same key.
			accountCache.remove(buildCacheKey(filenameParameters.getAccountNumber(), filenameParameters.getOriginCountryCode(), Text.parseInt(filenameParameters.getServiceCode())));
		}

		// ----- Utility Methods -----
		private static string buildCacheKey(string accountNumber, string countryCode, int serviceCode)
		{
			// Account and country are upper-cased so that lookups are case insensitive. For
			// example, account ab1, service 3 and country us give "GroundMinimumCharge-AB1-3-US".
			// A null account or country throws.
			return (new StringBuffer()).append("GroundMinimumCharge-").append(accountNumber.ToUpper()).append("-").append(serviceCode).append("-").append(countryCode.ToUpper()).ToString();
		}

		//--------------------------------------------------------
		//  Methods implementing Cloneable
		//--------------------------------------------------------

		public new virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}

}
