/*
 * Puts a read-through cache in front of another ground customer profile repository. A lookup picks
 * the list or account cache by account number and builds an upper-cased key. Only on a miss does
 * it call the wrapped repository, and it stores what comes back. dumpFromCache evicts that same
 * key so the next lookup reads the data again, which only works while it picks the cache and
 * builds the key exactly as getGroundCustomerProfile does.
 */
using com.priravik.rate.cache;
using com.priravik.rate.dao.file;
using GroundCustomerProfile = com.priravik.rate.ground.Entities.GroundCustomerProfile;

namespace com.priravik.rate.dao.cached
{
	/// <summary>
	/// Caching decorator of the ground customer profile repository: list account profiles go to
	/// the list cache, every other account's to the account cache.
	/// </summary>
	public class GroundCustomerProfileRepository : GroundCustomerProfileRepositoryBase, com.priravik.rate.dao.GroundCustomerProfileRepository, ListCustomerProfileRepository, CachedDataRepository
	{
		private com.priravik.rate.dao.GroundCustomerProfileRepository groundCustomerProfileRepository;
		private Cache listCache;
		private Cache accountCache;

		public GroundCustomerProfileRepository(com.priravik.rate.dao.GroundCustomerProfileRepository _groundCustomerProfileRepository, Cache _listCache, Cache _accountCache)
		{
			groundCustomerProfileRepository = _groundCustomerProfileRepository;
			listCache = _listCache;
			accountCache = _accountCache;
		}

		public override GroundCustomerProfile getGroundCustomerProfile(string accountNumber, string shipCountryCode)
		{
			Cache cache = determineCacheToUse(accountNumber);
			string key = buildCacheKey(accountNumber, shipCountryCode);
			GroundCustomerProfile profile = cache.get(key) as GroundCustomerProfile;
			// A null from the wrapped repository is not stored, so an account without a profile
			// goes back to the wrapped repository on every call.
			if (profile == null)
			{
				profile = groundCustomerProfileRepository.getGroundCustomerProfile(accountNumber, shipCountryCode);
				if (profile != null)
					cache.put(key, profile);
			}
			return profile;
		}

		public virtual void dumpFromCache(FilenameParameters filenameParameters)
		{
			// The origin country code of the file name fills the ship-country part of the key
			// being evicted.
			determineCacheToUse(filenameParameters.getAccountNumber()).remove(buildCacheKey(filenameParameters.getAccountNumber(), filenameParameters.getOriginCountryCode()));
		}

		private Cache determineCacheToUse(string accountNumber)
		{
			return "000000000".Equals(accountNumber) ? listCache : accountCache;
		}

		private string buildCacheKey(string accountNumber, string shipCountryCode)
		{
			// Only the key is upper-cased, so "us" and "US" share one entry: "abc1" and "us" give
			// "GroundCustomerProfile-ABC1-US". A null part adds nothing to the concatenation, so
			// it shares its key with an empty string.
			return "GroundCustomerProfile-" + (accountNumber == null ? null : accountNumber.ToUpperInvariant()) + "-" + (shipCountryCode == null ? null : shipCountryCode.ToUpperInvariant());
		}
	}
}
