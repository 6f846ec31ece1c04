using System;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
 	/// <p>BandPostal object used to hold the Band/Postal code in the form
 	/// of a country List.</p>
	/// </summary>       
	public class BandPostal_CountryInfo : java.io.Serializable
	{
		/// <summary>
		/// The array reference is shared, not copied, by the setter and by the copy constructor.
		/// </summary>
		private String[] countryCodes;

		/// <summary>
		/// Returns the Country Codes from the List.
		/// </summary>
		/// <returns> countryCodes </returns>
		public virtual String[] getCountryCodes()
		{
			return countryCodes;
		}

		/// <summary>
		/// Sets the Country Codes from the List.
		/// </summary>
		/// <param name="_countryCodes"> </param>
		public virtual void setCountryCodes(String[] _countryCodes)
		{
			countryCodes = _countryCodes;
		}

		/// <summary>
		/// Default Constructor
		/// </summary>
		public BandPostal_CountryInfo()
		{
		}

		/// <summary>
		/// Parameterized Constructor
		/// </summary>
		/// <param name="value"> </param>
		public BandPostal_CountryInfo(BandPostal_CountryInfo value)
		{

			// The copy shares the same array as value, so a change to an element shows up in both
			// objects.
			setCountryCodes(value.getCountryCodes());

		}
	}
}
