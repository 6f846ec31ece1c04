using System;
using vjslib = com.ms.vjsharp;
using com.priravik.rate.logging;
using com.priravik.rate.util;

namespace com.priravik.rate
{
	/// <summary>
	/// The Location class represents a uniquely identifiable location from which
	/// to make a rating request.
	/// </summary>
	[Serializable]
	public class Location : java.io.Serializable
	{
		/// <summary>
		/// Constructors and setters store state, postal and country codes trimmed and upper-cased;
		/// locationId, city and commitCode are kept exactly as given.
		/// </summary>
		private string locationId;
		private string city;
		private string stateOrProvinceCode;
		private string postalCode;
		private string countryCode;
		private string commitCode;
		private bool isPostalAware = false;
		private const long serialVersionUID = 1L;


		/// <summary>
		/// Constructs an empty Location.
		/// </summary>
		public Location() {}
		
		
		/// <summary>
		/// Constructs a Location from the locationId, stateOrProvinceCode, postalCode,
		/// countryCode, commitCode, city and the postal aware flag.
		/// </summary>
		/// <param name="locationId"></param>
		/// <param name="stateOrProvinceCode"></param>
		/// <param name="postalCode"></param>
		/// <param name="countryCode"></param>
		/// <param name="commitCode"></param>
		/// <param name="city"></param>
		/// <param name="isPostalAware"></param>
		public Location(string locationId, string stateOrProvinceCode, string postalCode, 
			string countryCode, string commitCode, string city, bool isPostalAware)
		{
			// Codes are upper-cased before scrubPostal runs because it matches the country exactly
			// against "US" and "CA"; a lower-case "us" would leave the postal code unscrubbed.
			this.locationId = locationId;
			this.stateOrProvinceCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(stateOrProvinceCode));
			this.postalCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(postalCode));
			this.countryCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(countryCode));
			this.commitCode = commitCode;
			this.city = city;
			this.isPostalAware = isPostalAware;
			scrubPostal();
		}
		
		/// <summary>
		/// Constructs a Location from the locationId, stateOrProvinceCode, postalCode,
		/// countryCode, commitCode and city.
		/// </summary>
		/// <param name="locationId"></param>
		/// <param name="stateOrProvinceCode"></param>
		/// <param name="postalCode"></param>
		/// <param name="countryCode"></param>
		/// <param name="commitCode"></param>
		/// <param name="city"></param>
		public Location(string locationId, string stateOrProvinceCode, string postalCode,
			string countryCode, string commitCode, string city)
		{
			this.locationId = locationId;
			this.stateOrProvinceCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(stateOrProvinceCode));
			this.postalCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(postalCode));
			this.countryCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(countryCode));
			this.commitCode = commitCode;
			this.city = city;
			// scrubPostal comes last in every constructor because it reads both the postal and the
			// country code.
			scrubPostal();
		}
		
		/// <summary>
		/// Constructs a Location from the locationId, stateOrProvinceCode, postalCode,
		/// countryCode and commitCode without city
		/// </summary>
		/// <param name="locationId"></param>
		/// <param name="stateOrProvinceCode"></param>
		/// <param name="postalCode"></param>
		/// <param name="countryCode"></param>
		/// <param name="commitCode"></param>
		public Location(string locationId, string stateOrProvinceCode, string postalCode,
			string countryCode, string commitCode)
		{
			this.locationId = locationId;
			this.stateOrProvinceCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(stateOrProvinceCode));
			this.postalCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(postalCode));
			this.countryCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(countryCode));
			this.commitCode = commitCode;
			scrubPostal();
		}
		
		/// <summary>
		/// Constructs a Location from the locationId, stateOrProvinceCode, postalCode
		/// and countryCode without city
		/// </summary>
		/// <param name="locationId"></param>
		/// <param name="stateOrProvinceCode"></param>
		/// <param name="postalCode"></param>
		/// <param name="countryCode"></param>
		public Location(string locationId, string stateOrProvinceCode, string postalCode,
			string countryCode)
		{
			this.locationId = locationId;
			this.stateOrProvinceCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(stateOrProvinceCode));
			this.postalCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(postalCode));
			this.countryCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(countryCode));
			scrubPostal();
		}
		
		
		/// <summary>
		/// Constructs a Location from the postalCode and countryCode
		/// </summary>
		/// <param name="postalCode"></param>
		/// <param name="countryCode"></param>
		public Location(string postalCode, string countryCode)
		{
			// Only postal and country are set here; locationId, state, city and commitCode stay
			// null.
			this.postalCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(postalCode));
			this.countryCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(countryCode));
			scrubPostal();
		}
		
		//get and set functions
		
		/// <summary>
		/// returns the locationId.
		/// </summary>
		/// <returns>Returns the locationId</returns>
		public virtual string getLocationId()
		{
			return locationId;
		}
		
		/// <summary>
		/// Sets the locationId
		/// </summary>
		/// <param name="locationId">the id for the Location</param>
		public virtual void setLocationId(string locationId)
		{
			this.locationId = locationId;
		}
		
		/// <summary>
		/// Sets the city
		/// </summary>
		/// <param name="city">The city for the Location</param>
		public virtual void setCity(string city)
		{
			this.city = city;
		}
		
		/// <summary>
		/// Returns the city
		/// </summary>
		/// <returns></returns>
		public virtual string getCity()
		{
			return city;
		}
		
		/// <summary>
		/// Sets the state or province code, trimmed and in upper case.
		/// </summary>
		/// <param name="stateOrProvinceCode">the state or province code to set.</param>
		public virtual void setStateOrProvinceCode(string stateOrProvinceCode)
		{
			// A null argument is ignored and keeps the previous value, so this setter cannot clear
			// the field.
			if (stateOrProvinceCode != null)
				this.stateOrProvinceCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(stateOrProvinceCode));
		}
		
		/// <summary>
		/// Return the stateOrProvinceCode.
		/// </summary>
		/// <returns>stateOrProvinceCode the state or province code</returns>
		public virtual string getStateOrProvinceCode()
		{
			return stateOrProvinceCode;
		}
		
		/// <summary>
		/// Sets the postal code.
		/// </summary>
		/// <param name="postalCode">the postal code to set.</param>
		public virtual void setPostalCode(string postalCode)
		{
			// A null argument is ignored; any other value is normalised and then scrubbed for the
			// current country.
			if (postalCode != null)
			{
				this.postalCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(postalCode));
				scrubPostal();
			}
		}
		
		/// <summary>
		/// Returns the postalCode.
		/// </summary>
		/// <returns>postalCode the postal code</returns>
		public virtual string getPostalCode()
		{
			return postalCode;
		}
		
		/// <summary>
		/// Sets the country code and reformats the postal code for it.
		/// </summary>
		/// <param name="countryCode">the country code to set.</param>
		public virtual void setCountryCode(string countryCode)
		{
			// Changing the country rescrubs the postal code. Scrubbing drops characters, so a code
			// already cut to five characters for US stays cut after a switch to another country.
			if (countryCode != null)
			{
				this.countryCode = vjslib.lang.StringImpl.trim(vjslib.lang.StringImpl.toUpperCase(countryCode));
				scrubPostal();
			}
		}
		
		/// <summary>
		/// Returns the countryCode.
		/// </summary>
		/// <returns>countryCode the country code</returns>
		public virtual string getCountryCode()
		{
			return countryCode;
		}
		
		/// <param name="commitCode">The commitCode to set.</param>
		public virtual void setCommitCode(string commitCode)
		{
			this.commitCode = commitCode;
		}

		/// <returns>Returns the commitCode.</returns>
		public virtual string getCommitCode()
		{
			return commitCode;
		}
		
		/// <returns>Returns the isPostalAware flag.</returns>
		public virtual bool getIsPostalAware()
		{
			return isPostalAware;
		}
		/// <param name="isPostalAware">The isPostalAware flag to set.</param>
		public virtual void setIsPostalAware(bool isPostalAware)
		{
			this.isPostalAware = isPostalAware;
		}
		
		/// <summary>
		/// This method takes the orginal postal code that is in the location parameter
		/// and converts the postalcode to a proper format for the country code in the same
		/// locaiton.
		/// </summary>
		private void scrubPostal()
		{
			// Nothing changes unless both codes are set, so a postal code set before its country
			// is scrubbed only once the country arrives.
			if (postalCode == null || countryCode == null)
				return;
			
			bool isUSCode = vjslib.lang.StringImpl.equals(countryCode, "US");
			string retPostal = "";
			char tempc = '\u0000';
			
			for (int i = 0; i < vjslib.lang.StringImpl.length(postalCode); i++)
			{
				tempc = vjslib.lang.StringImpl.charAt(postalCode, i);
				// Keeps only ASCII letters and digits. For example, "12345-6789" becomes
				// "123456789" and "K1A 0B1" becomes "K1A0B1".
				if ( (tempc >= '0' && tempc <= '9') ||
					(tempc >= 'A' && tempc <= 'Z') ||
					(tempc >= 'a' && tempc <= 'z'))
					retPostal = retPostal + tempc;
			}
			
			// Only US and CA write the cleaned value back; every other country keeps its postal
			// code unchanged, spaces and dashes included.
			if (vjslib.lang.StringImpl.equals(countryCode, "US"))
			{
				// Longer US codes are cut to their first five characters, so "123456789" becomes
				// "12345"; shorter ones are kept as they are.
				if (vjslib.lang.StringImpl.length(retPostal) > 5)
					retPostal = vjslib.lang.StringImpl.substring(retPostal, 0, 5);
				
				postalCode = retPostal;
			}
			else if (vjslib.lang.StringImpl.equals(countryCode, "CA"))
			{
				// Longer CA codes are cut to their first six characters; shorter ones are kept and
				// later fail validation.
				if (vjslib.lang.StringImpl.length(retPostal) > 6)
					retPostal = vjslib.lang.StringImpl.substring(retPostal, 0, 6);
				
				postalCode = retPostal;
			}
		}
		
		/// <summary>
		/// Utility function...
		/// </summary>
		/// <param name="c"></param>
		/// <returns></returns>
		private  bool isDigit(char c)
		{
			// Only ASCII 0-9 counts; other Unicode digits return false.
			if (c >= '0' && c <= '9')
				return true;
			else 
				return false;
		}
		
		/// <summary>
		/// Utility function
		/// </summary>
		/// <param name="c"></param>
		/// <returns></returns>
		private  bool isAlpha(char c)
		{
			// Only ASCII letters count; accented or other Unicode letters return false.
			if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))
				return true;
			else 
				return false;
		}
		
		/// <summary>
		/// This utility function returns whether a postal is valid for a particular
		/// country code.
		/// </summary>
		/// <returns>
		/// true - if the postal is valid for the country code,<br>
		/// false - if it is not valid.
		/// </returns>
		private bool _validatePostal()
		{
			// Any non-null postal code for a country other than US or CA is treated as valid.
			if (countryCode == null)
				return false;
			
			if (postalCode == null)
				return false;

			// A US code must be exactly five ASCII digits.
			if (vjslib.lang.StringImpl.equals(countryCode, "US"))
			{
				if (vjslib.lang.StringImpl.length(postalCode) != 5)
					return false;
				
				for (int i = 0; i < vjslib.lang.StringImpl.length(postalCode); i++)
					if (!isDigit(vjslib.lang.StringImpl.charAt(postalCode, i)))
						return false;
			}
			else if (vjslib.lang.StringImpl.equals(countryCode, "CA"))
			{
				// A CA code must be exactly six characters in
				// letter-digit-letter-digit-letter-digit order, such as "K1A0B1".
				if (vjslib.lang.StringImpl.length(postalCode) != 6)
					return false;
				
				if (!isAlpha(vjslib.lang.StringImpl.charAt(postalCode, 0)))
					return false;
				
				if (!isDigit(vjslib.lang.StringImpl.charAt(postalCode, 1)))
					return false;
				
				if (!isAlpha(vjslib.lang.StringImpl.charAt(postalCode, 2)))
					return false;
				
				if (!isDigit(vjslib.lang.StringImpl.charAt(postalCode, 3)))
					return false;
				
				if (!isAlpha(vjslib.lang.StringImpl.charAt(postalCode, 4)))
					return false;
				
				if (!isDigit(vjslib.lang.StringImpl.charAt(postalCode, 5)))
					return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// This method takes the orginal postal code that is in the location parameter
		/// and converts the postalcode to a proper format for the country code in the same
		/// locaiton. It then validates the postal.
		/// </summary>
		/// <returns>
		/// true - if the postal is valid for the country code,<br>
		/// false - if it is not valid.
		/// </returns>
		public virtual bool validatePostal()
		{
			// This can change postalCode as a side effect. The retry alters the result only if the
			// stored code was not already scrubbed for the current country.
			if (_validatePostal())
				return true;
			else
			{
				scrubPostal();
				if (_validatePostal())
					return true;
				else
					return false;
			}
		}
		
		
		/// <summary>
		/// Converts this Location to a string format which can be printed.
		/// </summary>
		/// <returns>The string representation.</returns>
		public override string ToString()
		{
			return ObjectPrinter.convertLocationToString(this, 0);
		}		
	}
}
