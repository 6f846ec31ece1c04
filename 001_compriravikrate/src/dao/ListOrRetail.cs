/*
 * Answers whether a table code belongs to any list customer profile for an origin country. Both
 * methods fetch the whole profile map from the injected repository on every call and scan its
 * values one by one. They return true at the first match and false when nothing matches or the map
 * is empty.
 */
using System;
using com.priravik.rate.ground.Entities;

namespace com.priravik.rate.dao
{
	public class ListOrRetail
	{
		private ListCustomerProfileRepository listCustomerProfileRepository;

		public ListOrRetail(ListCustomerProfileRepository listCustomerProfileRepository)
		{
			this.listCustomerProfileRepository = listCustomerProfileRepository;
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public virtual bool isBaseRateListOrRetail(System.String ratingTableCode, System.String originCountryCode)
		{
			java.util.Map allListCustomerProfiles = (java.util.Map) listCustomerProfileRepository.getAllListCustomerProfiles(originCountryCode);
			java.util.Iterator iter = allListCustomerProfiles.values().iterator();
			while (iter.hasNext())
			{
				CustomerProfile lcp = (CustomerProfile) iter.next();
				// Uses String.Equals on the profile's code, so the comparison is exact and
				// case-sensitive.
				if (lcp.getRatingTableCode().Equals(ratingTableCode))
				{
					return true;
				}
			}
			return false;
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public virtual bool isExtraServiceListOrRetail(System.String extraServiceTableCode, GroundOperatingCompany groundOperatingCompany, System.String originCountryCode)
		{
			java.util.Map allListCustomerProfiles = (java.util.Map) listCustomerProfileRepository.getAllListCustomerProfiles(originCountryCode);
			java.util.Iterator iter = allListCustomerProfiles.values().iterator();
			while (iter.hasNext())
			{
				CustomerProfile lcp = (CustomerProfile) iter.next();
				// The profile's extra-service code is read for the given operating company, so one
				// profile can match for one company and not for another.
				if (lcp.getExtraServiceCode(groundOperatingCompany).Equals(extraServiceTableCode))
				{
					return true;
				}
			}
			return false;
		}
	}
}
