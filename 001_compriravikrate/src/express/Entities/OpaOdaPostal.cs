/*
 * Holds one postal range row of an out-of-pickup or out-of-delivery area table, built by parsing a
 * `~`-separated record and compared field by field. The three key methods nest: the city key
 * extends the base key, and the city-state key extends the city key. The static fixup methods
 * normalise a caller's postal code before it is compared against the begin and end postals, which
 * the constructor stores in upper case.
 */
using System;
using vjslib = com.ms.vjsharp;
using com.priravik.rate.logging;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// A postal range of an out of pickup or out of delivery area.
	/// </summary>
	public class OpaOdaPostal
	{
		/// <summary>
		/// The constructor upper-cases the postal, key, city and state fields, but keeps the dates
		/// exactly as read.
		/// </summary>
		private string beginPostal;
		private string endPostal;
		private string effectiveDate;
		private string expirationDate;
		private bool international;
		private bool intraCountry;
		private int tierLevel;
		private string companyCode;
		private string countryCode;
		private string opaOdaType;
		private string serviceType;
		private string cityName;
		private string stateCode;

		/// <summary>
		/// Equality ignores case and uses the full city-state key, so it covers company, country,
		/// type, service, city and state as well as the dates, flags, tier and postal bounds.
		/// </summary>
		public override bool Equals(System.Object o)
		{
			OpaOdaPostal other = o as OpaOdaPostal;
			if (other == null) return false;
			if (!vjslib.lang.StringImpl.equalsIgnoreCase(getKeyCityState(), other.getKeyCityState())) return false;
			if (!vjslib.lang.StringImpl.equalsIgnoreCase(effectiveDate, other.effectiveDate)) return false;
			if (!vjslib.lang.StringImpl.equalsIgnoreCase(expirationDate, other.expirationDate)) return false;
			if (international != other.international) return false;
			if (intraCountry != other.intraCountry) return false;
			if (tierLevel != other.tierLevel) return false;
			if (!vjslib.lang.StringImpl.equalsIgnoreCase(beginPostal, other.beginPostal)) return false;
			if (!vjslib.lang.StringImpl.equalsIgnoreCase(endPostal, other.endPostal)) return false;
			return true;
		}

		public virtual string getBeginPostal()
		{
			return beginPostal;
		}

		public virtual string getEndPostal()
		{
			return endPostal;
		}

		public virtual string getEffectiveDate()
		{
			return effectiveDate;
		}

		public virtual string getExpirationDate()
		{
			return expirationDate;
		}

		public virtual bool isInternational()
		{
			return international;
		}

		public virtual bool isIntraCountry()
		{
			return intraCountry;
		}

		public virtual int getTierLevel()
		{
			return tierLevel;
		}

		/// <summary>
		/// The key parts are joined with "~", the same separator the records use, so a null part
		/// shows up as the text "null" in the key.
		/// </summary>
		public virtual string getKey()
		{
			return companyCode + "~" + countryCode + "~" + opaOdaType + "~" + serviceType;
		}

		public virtual string getKeyCity()
		{
			return getKey() + "~" + cityName;
		}

		public virtual string getKeyCityState()
		{
			return getKeyCity() + "~" + stateCode;
		}

		public virtual string getCityName()
		{
			return cityName;
		}

		public virtual string getStateCode()
		{
			return stateCode;
		}

		public override string ToString()
		{
			return "beginPostal: " + beginPostal + "\n" +
				"endPostal: " + endPostal + "\n" +
				"StartDate: " + effectiveDate + "\n" +
				"EndDate: " + expirationDate + "\n" +
				"isIntl: " + (international ? "true" : "false") + "\n" +
				"isIntraCountry: " + (intraCountry ? "true" : "false") + "\n" +
				"tier: " + tierLevel + "\n";
		}

		/// <summary>
		/// Brings a postal code into the form used for lookups in the given country.
		/// </summary>
		public static string fixupPostal(string postal, string country, int postalMatchLength)
		{
			// A null postal is treated as empty, so the method always returns a string.
			if (postal == null)
				postal = "";

			// Without a country, the only change is upper-casing.
			if (country == null)
				return vjslib.lang.StringImpl.toUpperCase(postal);

			if (vjslib.lang.StringImpl.equalsIgnoreCase(country, "GB"))
				postal = fixupGreatBritainPostal(postal, postalMatchLength);
			else if (vjslib.lang.StringImpl.equalsIgnoreCase(country, "CA"))
			{
				// Short Canadian codes are padded out to six characters; for example, "K1A"
				// becomes "K1A0A0". Codes of any other length are left as they are. Unlike the
				// British path, no characters are stripped here.
				switch (vjslib.lang.StringImpl.length(postal))
				{
					case 3:
						postal = postal + "0A0";
						break;
					case 4:
						postal = postal + "A0";
						break;
					case 5:
						postal = postal + "0";
						break;
				}
			}

			return vjslib.lang.StringImpl.toUpperCase(postal);
		}

		public static string fixupGreatBritainPostal(string postal, int matchLength)
		{
			return fixupGreatBritainPostal(postal, matchLength, true);
		}

		public static string fixupGreatBritainPostal(string postal, int matchLength, bool padWithXs)
		{
			if (postal == null)
				return "";

			Logger logger = Logger.getLogger("OpaOdaPostal.fixupGreatBritainPostal");
			postal = com.priravik.rate.util.Text.stripNonAlphaNumericChars(postal);
			logger.debug("Stripped Postal: " + postal);

			// Length is checked after stripping non-alphanumeric characters, so "SW1A 1AA" counts
			// as seven characters and is accepted.
			if (vjslib.lang.StringImpl.length(postal) < 2 || vjslib.lang.StringImpl.length(postal) > 7)
			{
				logger.debug("Invalid GB postal: " + postal);
				return "";
			}

			// Only the last three characters are dropped; the result is not cut to matchLength.
			// With matchLength 4, "SW1A1AA" becomes "SW1A", and "M11AE" becomes "M1".
			if (vjslib.lang.StringImpl.length(postal) > matchLength)
				postal = vjslib.lang.StringImpl.substring(postal, 0, vjslib.lang.StringImpl.length(postal) - 3);

			// Continuing the example, "M1" is padded to "M1XX" when padWithXs is set.
			if (padWithXs)
			{
				while (vjslib.lang.StringImpl.length(postal) < matchLength)
					postal = postal + "X";
			}

			logger.debug("GB Postal lookup: " + postal);
			return postal;
		}

		/// <summary>
		/// Parses one record of postal_tbl.tbl: company~country~type~service~city~state~
		/// beginPostal~endPostal~effectiveDate~expirationDate~international(Y/N)~intraCountry(Y/N)~
		/// tierLevel. The first four, five and six fields are the keys the postal index is built on.
		/// </summary>
		public OpaOdaPostal(string line)
		{
			if (line == null)
				throw new com.priravik.rate.RatingException(-48, "OpaOdaPostal: line was null");
			// The record must have at least thirteen fields; any extra fields are ignored. A
			// missing field or a null line raises RatingException(-48).
			string[] fields = com.priravik.rate.util.Text.split(line, '~');
			if (fields.Length < 13)
				throw new com.priravik.rate.RatingException(-48, "OpaOdaPostal: line did not contain all correct fields: " + line);
			companyCode = fields[0].ToUpper();
			countryCode = fields[1].ToUpper();
			opaOdaType = fields[2].ToUpper();
			serviceType = fields[3].ToUpper();
			cityName = fields[4].ToUpper();
			stateCode = fields[5].ToUpper();
			beginPostal = fields[6].ToUpper();
			endPostal = fields[7].ToUpper();
			effectiveDate = fields[8];
			// The effective date must be exactly eight characters; the expiration date is not
			// checked.
			if (effectiveDate.Length != 8)
				throw new com.priravik.rate.RatingException(-48, "OpaOdaPostal: effectiveDate not valid: " + effectiveDate);
			expirationDate = fields[9];
			international = OpaOdaCountry.parseFlag(fields[10], "isInternational");
			intraCountry = OpaOdaCountry.parseFlag(fields[11], "isIntraCountry");
			// The tier field is trimmed before parsing, with 0 passed as the fallback value.
			tierLevel = com.priravik.rate.util.Text.parseInt(fields[12].Trim(), 0);
		}
	}
}
