using System;
namespace com.priravik.rate.express.dao.dll.file
{
/// <summary>
	/// Abstract base data access class for Country Surcharges and Country Table.
	/// </summary>
	public abstract class OpaOdaCountryDataAccessBase : OpaOdaCountryDataAccessInterface
	{
		/// <summary>
		/// Provides ability to log events within the instantiated class
		/// </summary>
		public com.priravik.rate.logging.Logger logger;

		/// <summary>
		/// Cache of data
		/// </summary>
		public com.priravik.rate.cache.Cache cache;
		/// <summary>
		/// Path to the ODA OPA base directory where data is located.
		/// </summary>
		public string opaOdaBasePath;
		/// <summary>
		/// Constant for the Country Table Filename
		/// </summary>
		public const string countryTableFilename = "country_tbl.tbl";
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="dah">DataAccessHelper</param>
		public OpaOdaCountryDataAccessBase(com.priravik.rate.service.DataAccessHelper dah)
		{
			logger = null;
			cache = null;
			opaOdaBasePath = "";
			// Each concrete subclass gets a logger named for its own runtime class, not for this
			// base class.
			logger = com.priravik.rate.logging.Logger.getLogger(com.ms.vjsharp.lang.ObjectImpl.getClass(this).ToString());
			cache = dah.getCache();
			opaOdaBasePath = dah.getDataDirectory();
		}
		/// <summary>
		/// Finds the country matching the given key.
		/// </summary>
		/// <param name="key">key of the country to find</param>
		/// <returns>ArrayList of OpaOdaCountry object having the given key</returns>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		public abstract java.util.ArrayList getCountriesByKey(string key);

		/// <summary>
		/// Retrieves the Country matching the given parameters.
		/// </summary>
		/// <param name="origCountry">Origin Country code</param>
		/// <param name="destCountry">Destination Country code</param>
		/// <param name="surchargeType">Surcharge Type</param>
		/// <param name="serviceClass">Service Class code</param>
		/// <param name="tdUsPrIndicator">TD US PR Indicator code</param>
		/// <param name="shipDate">ship date</param>
		/// <returns>OpaOdaCountry</returns>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		public virtual com.priravik.rate.express.Entities.OpaOdaCountry getCountry(string origCountry, string destCountry, string surchargeType, string serviceClass, string tdUsPrIndicator, string shipDate)
		{
			// An unknown surcharge type gives a null key. The lookup and filters still run, and no
			// surcharge is found.
			var key = getKeyBySurchargeType(surchargeType, origCountry, destCountry, serviceClass, tdUsPrIndicator);
			var list = this.getCountriesByKey(key);
			var s = list != null ? list.size() : (int) 0;
			this.logger.debug($"{countryTableFilename} looking up key: {key}. Found: {s}");
			list = this.filterCountriesBySurchargeType(list, surchargeType, origCountry, destCountry, serviceClass, tdUsPrIndicator, shipDate);
			// s now holds the number of entries dropped, which is the found count minus what is
			// left after filtering.
			s = s - (list != null ? list.size() : (int) 0);
			this.logger.debug($"{countryTableFilename} filtered out: {s}");
			// No match is not an error; a null return means the surcharge is not assessed.
			if ((object) list == null || list.size() == 0)
			{
				this.logger.debug($"No entries in Country_Tbl for key: {key}. Surcharge not assessed.");
				return null;
			}
			if (list.size() > 1)
				this.logger.warn($"found multiple countries for key: {key}.  Returning first found.");
			// When several rows survive the filters, the first one in list order wins, so the
			// order of the source data matters.
			return (com.priravik.rate.express.Entities.OpaOdaCountry) list.get(0);
		}
		/// <summary>
		/// Calculates key used to find country in Country table.
		/// </summary>
		/// <param name="surchargeType">Surcharge Type</param>
		/// <param name="origCountry">Origin Country code</param>
		/// <param name="destCountry">Destination Country code</param>
		/// <param name="serviceClass">Service Class code</param>
		/// <param name="tdUsPrIndicator">TD US PR Indicator code</param>
		/// <returns>key containing surcharge levels as described by PriraVik Express CRS</returns>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		public virtual string getKeyBySurchargeType(string surchargeType, string origCountry, string destCountry, string serviceClass, string tdUsPrIndicator)
		{
			string key = null;
			// Every key begins with this fixed source prefix and joins its parts with "~", so a
			// key looks like PREFIX~country~TYPE.
			const string surchargeSource = "FDXE";

			if (surchargeType == null)
			{
				logger.error(com.ms.vjsharp.lang.ObjectImpl.getClass(this).ToString() + "getKeyBySurchargeType was passed a null surchargeType!");
				return null;
			}
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(surchargeType, "ODA"))
			{
				// ODA, RESI and AHS are keyed on the destination country; only OPA is keyed on the
				// origin country.
				key = surchargeSource + "~" + destCountry + "~" + "ODA";
			}
			else if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(surchargeType, "OPA"))
			{
				key = surchargeSource + "~" + origCountry + "~" + "OPA";
			}
			else if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(surchargeType, "RESI"))
			{
				key = surchargeSource + "~" + destCountry + "~" + "RESI";
			}
			else if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(surchargeType, "AHS"))
			{
				key = surchargeSource + "~" + destCountry + "~" + "AHS";
			}
			else
			{
				logger.error(com.ms.vjsharp.lang.ObjectImpl.getClass(this).ToString() + "getKeyBySurchargeType was passed an unknown surchargeType: " + surchargeType);
			}
			return key;
		}

		/// <summary>
		/// Utility that filters all countries by the specified surcharge type,
		/// and although it has no effect at this time, it is intended to
		/// remove any query by date and only check the effective and expiration
		/// dates.
		/// </summary>
		/// <param name="countries">list of OpaOdaCountry object to be filtered</param>
		/// <param name="surchargeType"> surchargeType to use as filter</param>
		/// <param name="origCountry">Origin Country used in filtering</param>
		/// <param name="destCountry">Destination Country used in filtering</param>
		/// <param name="serviceClass">Service Class used in filtering</param>
		/// <param name="tdUsPrIndicator">TD US PR Indicator used in filtering</param>
		/// <param name="shipDate">Ship Date used in filtering</param>
		/// <returns>ArrayList of OpaOdaCountry sorted by surcharge Type</returns>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		public virtual java.util.ArrayList filterCountriesBySurchargeType(java.util.ArrayList countries, string surchargeType, string origCountry, string destCountry, string serviceClass, string tdUsPrIndicator, string shipDate)
		{
			if ((object) countries == null || (int) countries.size() == 0)
				return null;
			if ((object) surchargeType == null)
			{
				logger.error("filterCountriesBySurchargeType was passed a null surchargeType!");
				return null;
			}
			// The filters run in sequence, and each one returns null when nothing matches, which
			// makes every later filter return null too.
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(surchargeType, "RESI"))
				countries = filterByPayorCountry(countries, origCountry);
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(surchargeType, "AHS"))
				countries = filterByTdUsPrIndicator(countries, tdUsPrIndicator);
			// Date filtering applies to every surcharge type, and a null shipDate removes every
			// entry.
			countries = filterByDate(countries, shipDate);
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(surchargeType, "ODA") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(surchargeType, "OPA") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(surchargeType, "RESI"))
				countries = filterByIntlFlag(countries, origCountry, destCountry);
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(surchargeType, "RESI") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(surchargeType, "AHS"))
				countries = filterByServiceClass(countries, serviceClass);
			return countries;
		}
		/// <summary>
		/// Filters given OpaOdaCountry list by the date parameter provided.
		/// </summary>
		/// <param name="countries">list of OpaOdaCountry object to be filtered</param>
		/// <param name="shipDate">shipDate to use to determine given dates</param>
		/// <returns>ArrayList of OpaOdaCountry objects or null if none meet criteria</returns>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		public virtual java.util.ArrayList filterByDate(java.util.ArrayList countries, string shipDate)
		{
			// A null input, an empty input or a null date gives null, not an empty list, and
			// callers check for null.
			if ((object) countries == null || (int) countries.size() == 0 || (object) shipDate == null)
				return null;
			var theList = new java.util.ArrayList();
			var i = ((java.util.AbstractList) countries).iterator();
			while (i.hasNext())
			{
				var c = (com.priravik.rate.express.Entities.OpaOdaCountry) i.next();
				if (com.priravik.rate.util.Text.isWithinDateRange(shipDate, c.getEffectiveDate(), c.getExpirationDate()))
					theList.add(c);
				else
					this.logger.debug("filterByDate", c.getDllString());
			}
			if (theList.size() > 0)
				return theList;
			else
				return null;
		}

		/// <summary>
		/// Filters given OpaOdaCountry list by the international parameters provided.
		/// </summary>
		/// <param name="countries">list of OpaOdaCountry object to be filtered</param>
		/// <param name="origCountry">origin country</param>
		/// <param name="destCountry">destination country</param>
		/// <returns>ArrayList of OpaOdaCountry objects or null if none meet criteria</returns>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		public virtual java.util.ArrayList filterByIntlFlag(java.util.ArrayList countries, string origCountry, string destCountry)
		{
			const bool trueInternational = true;
			if ((object) countries == null || (int) countries.size() == 0 || (object) origCountry == null || (object) destCountry == null)
				return null;
			// A case-insensitive match of origin and destination means an intra-country shipment;
			// any other pair is international.
			bool theFilter = !com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(origCountry, destCountry) ? trueInternational : false;
			var theList = new java.util.ArrayList();
			var i = ((java.util.AbstractList) countries).iterator();
			while (i.hasNext())
			{
				var c = (com.priravik.rate.express.Entities.OpaOdaCountry) i.next();
				// An entry can be marked both international and intra-country, in which case it
				// passes either way.
				if ((c.isInternational() && theFilter != false) || (c.isIntraCountry() && !theFilter))
					theList.add(c);
				else
					this.logger.debug("filterByIntlFlag", c.getDllString());
			}
			if (theList.size() > 0)
				return theList;
			else
				return null;
		}
		/// <summary>
		/// Filters given OpaOdaCountry list by the service class provided.
		/// </summary>
		/// <param name="countries">list of OpaOdaCountry object to be filtered</param>
		/// <param name="serviceClass">Service Class to use as filter</param>
		/// <returns>ArrayList of OpaOdaCountry objects or null if none meet criteria</returns>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		public virtual java.util.ArrayList filterByServiceClass(java.util.ArrayList countries, string serviceClass)
		{
			if ((object) countries == null || (int) countries.size() == 0 || (object) serviceClass == null)
				return null;
			var theList = new java.util.ArrayList();
			var i = ((java.util.AbstractList) countries).iterator();
			while (i.hasNext())
			{
				var c = (com.priravik.rate.express.Entities.OpaOdaCountry) i.next();
				// Service class matching ignores case; a row with a null service class never
				// matches.
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(c.getServiceClass(), serviceClass))
					theList.add(c);
				else
					this.logger.debug("filterByServiceClass", c.getDllString());
			}
			if (theList.size() > 0)
				return theList;
			else
				return null;
		}
		/// <summary>
		/// Filters given OpaOdaCountry list by the payor country provided.
		/// </summary>
		/// <param name="countries">list of OpaOdaCountry object to be filtered</param>
		/// <param name="payorCountry">Payor Country to use as filter</param>
		/// <returns>ArrayList of OpaOdaCountry objects or null if none meet criteria</returns>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		public virtual java.util.ArrayList filterByPayorCountry(java.util.ArrayList countries, string payorCountry)
		{
			if ((object) countries == null || (int) countries.size() == 0 || (object) payorCountry == null)
				return null;
			var theList = new java.util.ArrayList();
			var i = ((java.util.AbstractList) countries).iterator();
			while (i.hasNext())
			{
				var c = (com.priravik.rate.express.Entities.OpaOdaCountry) i.next();
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(c.getPayorCountry(), payorCountry))
					theList.add(c);
				else
					this.logger.debug("filterByPayorCountry", c.getDllString());
			}
			if (theList.size() > 0)
				return theList;
			else
				return null;
		}
		/// <summary>
		/// Filters given OpaOdaCountry list by the US - PR indicator provided.
		/// </summary>
		/// <param name="countries">list of OpaOdaCountry object to be filtered</param>
		/// <param name="tdUsPrIndicator">TD US PR Indicator to use as filter</param>
		/// <returns>ArrayList of OpaOdaCountry objects or null if none meet criteria</returns>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		public virtual java.util.ArrayList filterByTdUsPrIndicator(java.util.ArrayList countries, string tdUsPrIndicator)
		{
			if ((object) countries == null || (int) countries.size() == 0 || (object) tdUsPrIndicator == null)
				return null;
			var theList = new java.util.ArrayList();
			var i = ((java.util.AbstractList) countries).iterator();
			while (i.hasNext())
			{
				var c = (com.priravik.rate.express.Entities.OpaOdaCountry) i.next();
				// The request's TD US PR indicator is compared with the row's TD PR indicator,
				// ignoring case.
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(c.getTdPrIndicator(), tdUsPrIndicator))
					theList.add(c);
				else
					this.logger.debug("filterByTdUsPrIndicator", c.getDllString());
			}
			if (theList.size() > 0)
				return theList;
			else
				return null;
		}
		/// <summary>
		/// Return a copy of this
		/// </summary>
		/// <returns>cloned object</returns>
		/// <exception cref="CloneNotSupportedException">thrown if clone not supported</exception>
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		/// <summary>
		/// Create string representation of this
		/// </summary>
		/// <returns>string</returns>
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	} //End of class OpaOdaCountryDataAccessBase
}
