/*
 * Builds the Smartpost list customer-profile lookups on top of an abstract per-account
 * getCustomerProfile that subclasses implement. getAllSmartpostListCustomerProfiles walks the
 * fixed listAccounts array and keys each profile it finds by account and ship country. The
 * ListCustomerProfileRepository methods just pass through to these two Smartpost lookups.
 */
using RatingException = com.priravik.rate.RatingException;
using com.priravik.rate.smartpost.Entities;
using System;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.dao
{
	public abstract class SmartpostCustomerRepositoryBase : SmartpostCustomerProfileRepository, ListCustomerProfileRepository
	{
		/// <summary>
		/// These are the accounts that getAllSmartpostListCustomerProfiles walks; with one entry,
		/// the returned map holds at most one profile.
		/// </summary>
		private static readonly String[] listAccounts = new String[] { "000000000" };
		public abstract CustomerProfile getCustomerProfile(String accountNumber, String shipCountryCode);
		public CustomerProfile getSmartpostListCustomerProfile(String shipCountryCode)
		{
			return getCustomerProfile("000000000", shipCountryCode);
		}
		public java.util.Map getAllSmartpostListCustomerProfiles(String shipCountryCode)
		{
			java.util.HashMap results = new java.util.HashMap();
			for (int i = 0; i < listAccounts.Length; i++)
			{
				com.priravik.rate.smartpost.Entities.CustomerProfile profile = getCustomerProfile(listAccounts[i], shipCountryCode);
				// An account with no profile for the country is left out of the map rather than
				// stored as null.
				if (profile != null)
				{
					// The key is the account, a hyphen and the country code, so for country CA it
					// is the account followed by "-CA".
					String key = listAccounts[i] + "-" + shipCountryCode;
					results.put(key, profile);
				}
			}
			return results;
		}
		public com.priravik.rate.ground.Entities.CustomerProfile getListCustomerProfile(String shipCountryCode)
		{
			return getSmartpostListCustomerProfile(shipCountryCode);
		}
		public java.util.Map getAllListCustomerProfiles(String shipCountryCode)
		{
			return getAllSmartpostListCustomerProfiles(shipCountryCode);
		}
		public SmartpostCustomerRepositoryBase()
		{
		}
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
