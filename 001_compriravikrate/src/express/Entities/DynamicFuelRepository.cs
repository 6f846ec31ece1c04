namespace com.priravik.rate.express.Entities
{
	using System;
	using com.priravik.rate.logging;
	using com.priravik.rate.service.@internal;
	using com.priravik.rate.util;
	/// <summary>
	/// Finds the fuel surcharge record for a shipment: a service-specific record first, then the
	/// country-and-region record for the origin.
	/// </summary>
	public class DynamicFuelRepository
	{
		private java.util.Map dynamicFuelMap;
		private ExcludedCountries excludedCountries;
		private java.util.Set intraCountryLandModeServices;
		private Logger logger = Logger.getLogger(typeof(DynamicFuelRepository).FullName);

		/* Constructors */
		public DynamicFuelRepository(
			java.util.Map dynamicFuelMap,
			ExcludedCountries excludedCountries,
			java.util.Set intraCountryLandModeServices)
		{
			this.dynamicFuelMap = dynamicFuelMap;
			this.excludedCountries = excludedCountries;
			this.intraCountryLandModeServices = intraCountryLandModeServices;
		}

		/* Methods */
		public virtual bool isIntraCountryServiceLandModeEnabled(int dllServicCode)
		{
			// Zero never counts as a land-mode service, so the set is not searched for it.
			if (dllServicCode == 0)
				return false;

			// The code is boxed as java.lang.Integer because the set holds Java objects; a bare
			// int would never match.
			return intraCountryLandModeServices.contains(new java.lang.Integer(dllServicCode));
		}

		public virtual bool isDestinationCountryExcluded(DynamicFuel dynamicFuel, string destinationCountry)
		{
			return excludedCountries.isDestinationCountryExcluded(dynamicFuel, destinationCountry);
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public virtual DynamicFuel findDynamicFuel(RateRequest request, int dllServiceCode, bool isHal, bool isDropOff)
		{
			if (request == null)
				throw new RatingException(999, "RateRequest was null when trying to find DyamicFuel");

			// For international shipments, codes 7 and 5 are looked up as 70 and 37, so the key
			// carries the remapped code (for example BRAZILI70A for freight).
			if (dllServiceCode == 7 && getProductSpecificRegionKey(request).Equals("I"))
				dllServiceCode = 70;
			else if (dllServiceCode == 5 && getProductSpecificRegionKey(request).Equals("I"))
				dllServiceCode = 37;

			// looking for specific first
			DynamicFuel dynamicFuel = (DynamicFuel)dynamicFuelMap.get(createServiceLevelLookupKey(request, dllServiceCode, isHal, isDropOff));

			// If no record is found for this service, the broader origin plus region key is tried.
			if (dynamicFuel == null)
			{
				// fall back to more generic, general case
				dynamicFuel = (DynamicFuel)dynamicFuelMap.get(createOverallLevelLookupKey(request));
			}

			if (dynamicFuel == null)
			{
				// Finding neither record is an error; the method never returns null.
				throw new RatingException(999, "DynamicFuel Record not found for meter: " + request.meterNumber);
			}

			logger.debug("DynamicFuel Found: " + dynamicFuel.getUniqueId());

			return dynamicFuel;
		}

		private string createServiceLevelLookupKey(RateRequest request, int dllServiceCode, bool isHal, bool isDropOff)
		{
			//  Example: BRAZILEG3A4E

			string lookupKey = getOriginKey(request, false);

			// The key is built in a fixed order: origin, region letter, service code, freight
			// flavor. Changing the order means no stored record matches.
			lookupKey += getProductSpecificRegionKey(request);

			lookupKey += dllServiceCode;

			lookupKey += getFreightFlavor(request, isHal, isDropOff);

			// Upper-casing makes the lookup independent of the case of the country code.
			return lookupKey.ToUpper();
		}

		private string createOverallLevelLookupKey(RateRequest request)
		{
			//  Example: BRAZILG  or  BRAZILI


			string lookupKey = getOriginKey(request, true);

			lookupKey += getOverallRegionKey(request);

			return lookupKey.ToUpper();
		}

		private string getFreightFlavor(RateRequest request, bool isHal, bool isDropOff)
		{
			string flavor = "";

			// we only need the flavor in the case of freight (intra-country will be included in this later)
			if (request.isExpressFreightService())
			{
				// for US domestic there is only one row and no flavor
				// for international freight there is always 2 rows and a flavor
				if (request.isExpressIntraCountry() ||
					request.isExpressInternational())
				{
					// is this a hold at location and domestic dropoff?
					if (isHal && isDropOff)
					{
						// E is used only when both hold-at-location and drop-off are set. Every
						// other freight case gets A.
						flavor = "E";
					}
					// otherwise it is hal or dropoff (at least one of them must be false)
					// in either case this is the Airport to Airport flavor, A
					else
					{
						flavor = "A";
					}
				}
			}

			return flavor;
		}

		private string getOriginKey(RateRequest request, bool isOverallLookup)
		{
			string origin = request.origin.countryCode;

			// The overall lookup maps to PR only when the origin is Puerto Rico. The
			// service-specific lookup also maps southbound shipments to PR.
			if (isOverallLookup)
			{
				// operationally the lookups to determine the overall freight percentage are different
				// in that anything involving Puerto Rico as the ORIGIN should look for a record
				// where the origin is PR.  Whereas the product specific lookup is different in
				// that either Puerto Rico northbound OR southbound need to be associated with
				// the PR code as the origin.

				// PR Origin

				if (request.origin.isPuertoRico())
					origin = "PR";
			}
			else
			{
				// PR Southbound

				if (request.origin.isPuertoRico() ||
					request.isExpressPuertoRicoSouthbound())
				{
					origin = "PR";
				}
			}

			return origin;
		}

		/// <summary>
		/// N and S cover Puerto Rico north and southbound. D covers domestic and intra-country.
		/// Everything else falls to I.
		/// </summary>
		private string getProductSpecificRegionKey(RateRequest request)
		{
			string region = "";

			// Puerto Rico Records

			if (request.isExpressPuertoRicoNorthbound())
				region = "N";
			else if (request.isExpressPuertoRicoSouthbound())
				region = "S";
			// US Domestic and Intra Country
			else if (request.isExpressPuertoRicoDomestic() ||
				request.isExpressIntraCountry() ||
				request.isExpressUSDomestic())
				region = "D";
			// International and IntraEurope
			else
				region = "I";

			return region;
		}

		private string getOverallRegionKey(RateRequest request)
		{
			string region = getProductSpecificRegionKey(request);

			// The overall records have no N or S rows, so Puerto Rico flows use the international
			// row.
			if (region.Equals("N", StringComparison.OrdinalIgnoreCase) || region.Equals("S", StringComparison.OrdinalIgnoreCase))
				region = "I";

			return region;
		}

		/* Getters */
		public virtual java.util.Map getDynamicFuelMap()
		{
			return dynamicFuelMap;
		}

		public virtual ExcludedCountries getExcludedCountries()
		{
			return excludedCountries;
		}

		public virtual java.util.Set getIntraCountryLandModeServices()
		{
			return intraCountryLandModeServices;
		}

		// ----------java.lang.Object----------
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		/// <exception cref="CloneNotSupportedException"></exception>
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			object clone = base.MemberwiseClone();

			return clone;
		}
	}
}
