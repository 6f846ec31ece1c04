using System;

namespace com.priravik.rate.ground.Entities
{
	public class GroundFuelLookupCodeType
	{
		/// <summary>
		/// Gets an instance of a GroundFuelLookupCodeType.
		/// Given a surcharge code, this method will return the corresponding GroundFuelLookupCodeType.
		/// </summary>
		/// <param name="code"> the letter to use to look up the correct GroundFuelLookupCodeType </param>
		/// <returns> the associated GroundFuelLookupCodeType </returns>
		public static GroundFuelLookupCodeType getInstance(string code)
		{
			// Matching is exact and case sensitive: "h" or " H" is not matched and falls through
			// to the US domestic default. A null code throws here instead of returning a default.
			if (code.Equals("H"))
				return HOME_DELIVERY;
			else if (code.Equals("C"))
				return CA_DOMESTIC_GROUND;
			else if (code.Equals("I"))
				return INTERNATIONAL_GROUND;
			// Any code other than H, C or I, including an empty string, is treated as US domestic
			// ground. An unknown code is never rejected.
			return US_DOMESTIC_GROUND;
		}
		/// <summary>
		/// These four instances are the only ones that can exist because the constructor is
		/// private, so callers may compare them by reference.
		/// </summary>
		public static readonly GroundFuelLookupCodeType US_DOMESTIC_GROUND = new GroundFuelLookupCodeType("US Domestic Ground");
		public static readonly GroundFuelLookupCodeType CA_DOMESTIC_GROUND = new GroundFuelLookupCodeType("CA Domestic Ground");
		public static readonly GroundFuelLookupCodeType INTERNATIONAL_GROUND = new GroundFuelLookupCodeType("International Ground");
		public static readonly GroundFuelLookupCodeType HOME_DELIVERY = new GroundFuelLookupCodeType("Home Delivery Ground");
		/// <summary>
		/// Array of all supported Lookup Code Types.
		/// </summary>
		public static readonly string[] ALL_LOOKUP_CODE_TYPES = new string[] { US_DOMESTIC_GROUND.lookupCodeType, CA_DOMESTIC_GROUND.lookupCodeType, INTERNATIONAL_GROUND.lookupCodeType, HOME_DELIVERY.lookupCodeType };

		/// <summary>
		/// This display string is the only state, and it is what ToString and ALL_LOOKUP_CODE_TYPES
		/// expose.
		/// </summary>
		private string lookupCodeType;

		private GroundFuelLookupCodeType(string lookupCodeType)
		{
			this.lookupCodeType = lookupCodeType;
		}

		/// <returns> the groundFuelLookupCodeType as a string. </returns>
		public virtual string getLookupCodeType()
		{
			return lookupCodeType;
		}

		//toString method
		public override string ToString()
		{
			return lookupCodeType;
		}
		//--------------------------------------------------------
		//  Methods implementing Cloneable
		//--------------------------------------------------------

		public new virtual object MemberwiseClone()
		{
			// The vjslib clone hook is called first for its side effects; its result is discarded
			// and a shallow copy is returned.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}

}
