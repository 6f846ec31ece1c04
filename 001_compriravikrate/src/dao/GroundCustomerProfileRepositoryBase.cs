/*
 * Supplies ground list customer profiles on top of the abstract per-account lookup
 * getGroundCustomerProfile, which subclasses implement. The single-profile methods query the first
 * entry of listAccounts, and the map methods query every entry and key each result by account and
 * country. The ListCustomerProfileRepository methods only forward to their ground versions.
 */
namespace com.priravik.rate.dao {
	
	using com.priravik.rate.ground.Entities;
	using com.priravik.rate;
	using System;
	
	public abstract class GroundCustomerProfileRepositoryBase : GroundCustomerProfileRepository, ListCustomerProfileRepository {
		public GroundCustomerProfile getGroundListCustomerProfile(System.String shipCountryCode)
		{
			// Uses the same account number as the first element of listAccounts, so the two must
			// be kept in step.
			return getGroundCustomerProfile("000000000", shipCountryCode);
		}
		public java.util.Map getAllGroundListCustomerProfiles(System.String shipCountryCode)
		{
			java.util.Map profiles = new java.util.HashMap();
			// The list account and the retail account hold list profiles.
			for (int i = 0; i < listAccounts.Length; i++)
			{
				GroundCustomerProfile profile = getGroundCustomerProfile(listAccounts[i], shipCountryCode);
				// Accounts that have no profile for the country are left out, so the map can be
				// empty but never holds a null value.
				if (profile != null)
				{
					// The key is the account number, a hyphen and the ship country code, so each
					// account in listAccounts gets its own entry for the same country.
					System.String key = listAccounts[i] + "-" + shipCountryCode;
					profiles.put(key, profile);
				}
			}
			return profiles;
		}
		[com.ms.vjsharp.cor.JavaFlags(17)]
		public CustomerProfile getListCustomerProfile(System.String shipCountryCode)
		{
			return getGroundListCustomerProfile(shipCountryCode);
		}
		[com.ms.vjsharp.cor.JavaFlags(17)]
		public java.util.Map getAllListCustomerProfiles(System.String shipCountryCode)
		{
			return getAllGroundListCustomerProfiles(shipCountryCode);
		}
		/// <summary> Create and return a copy of this object. </summary>
		public virtual System.Object MemberwiseClone() {
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		/// <summary> Return a string representation of this object.</summary>
		public  override System.String ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		private static readonly System.String[] listAccounts = new System.String[] { "000000000", "322235003" };
		public abstract GroundCustomerProfile getGroundCustomerProfile(System.String accountNumber, System.String shipCountryCode);
	}
}
