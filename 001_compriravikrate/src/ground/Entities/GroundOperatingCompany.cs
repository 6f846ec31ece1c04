/*
 * Models operating company types as three shared instances keyed by G, H and S, onto which
 * getInstance maps codes.
 */
using System;
namespace com.priravik.rate.ground.Entities
{
	public class GroundOperatingCompany
	{
		private System.String companyType;
		
		public static readonly GroundOperatingCompany GROUND = new GroundOperatingCompany("G");
		public static readonly GroundOperatingCompany HOME_DELIVERY = new GroundOperatingCompany("H");
		public static readonly GroundOperatingCompany SMARTPOST = new GroundOperatingCompany("S");
		
		public static GroundOperatingCompany getInstance(System.String companyType)
		{
			// Trimming and upper-casing let " h " match HOME_DELIVERY; an unknown code returns
			// null, and a null code throws NullReferenceException at Trim.
			System.String type = companyType.Trim().ToUpper();
			System.String localTemp_String = type;
			GroundOperatingCompany localInstance_GroundOperatingCompany = null;
			if (localTemp_String.Equals("G"))
				return GROUND;
			if (localTemp_String.Equals("H"))
				return HOME_DELIVERY;
			if (localTemp_String.Equals("S"))
				return SMARTPOST;
			
			return localInstance_GroundOperatingCompany;
		}
		
		private GroundOperatingCompany(System.String companyType)
		{
			this.companyType = companyType;
		}
		
		public virtual System.String getCompanyType()
		{
			return companyType;
		}
		
		public override System.String ToString()
		{
			return companyType;
		}
		
		/// <summary>
		/// Clone makes a separate instance, so a clone is not reference-equal to GROUND,
		/// HOME_DELIVERY or SMARTPOST.
		/// </summary>
		public virtual System.Object Clone()
		{
			return MemberwiseClone();
		}
	}
}
