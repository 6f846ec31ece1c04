/*
 * Finds the one OPA, ODA, RESI or AHS surcharge service entry that applies to a shipment.
 * getService builds a lookup key from the surcharge type, the countries, and the service, base and
 * packaging codes, then asks the subclass's getServicesByKey for candidates. It narrows them by
 * ship date and, except for AHS, by whether the shipment crosses countries. Each filter returns
 * null instead of an empty list, and getService turns a null or empty outcome into a null service,
 * meaning no surcharge. The cache and data directory taken from the DataAccessHelper at
 * construction are stored for subclasses.
 */
namespace com.priravik.rate.express.dao.dll.file
{

	using com.ms.vjsharp.cor;
	using Logger = com.priravik.rate.logging.Logger;
	using OpaOdaService = com.priravik.rate.express.Entities.OpaOdaService;
	using RatingException = com.priravik.rate.RatingException;
	using priravik.rate.cache;
	using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;
	using Text = com.priravik.rate.util.Text;
	using OpaOdaServiceDataAccessInterface = priravik.rate.express.dao.OpaOdaServiceDataAccessInterface;

	[JavaInterfaces(
		"1;com/priravik/rate/express/dao/OpaOdaServiceDataAccessInterface;")]
	public abstract class OpaOdaServiceDataAccessBase : OpaOdaServiceDataAccessInterface
	{
		/// <summary>
		/// Static, so all instances share one logger; each constructor replaces it with one named
		/// after the constructed object's class.
		/// </summary>
		[JavaFlags(12)]
		public static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(OpaOdaServiceDataAccessBase)).getName());
		[JavaFlags(4)]
		public Cache cache = null;
		[JavaFlags(4)]
		public System.String opaOdaBasePath = "";
		/// <summary>
		/// In this class the name appears only in debug messages.
		/// </summary>
		[JavaFlags(28)]
		public const System.String serviceTableFilename = "service_tbl.tbl";


		public OpaOdaServiceDataAccessBase(DataAccessHelper dah)
		{
			logger = Logger.getLogger(com.ms.vjsharp.lang.ObjectImpl.getClass(this).ToString());
			this.cache = dah.getCache();
			this.opaOdaBasePath = dah.getDataDirectory();
		}

		[JavaThrownExceptions(
			"1;com/priravik/rate/RatingException;")]
		public virtual OpaOdaService getService(System.String origCountry, System.String destCountry, System.String surchargeType, int internalServiceCode, System.String shipDate, System.String baseCode, System.String packagingCode)
		{
			// The key is null for a null or unknown surcharge type, and getServicesByKey is still
			// called with it.
			System.String key = getKeyBySurchargeType(surchargeType,origCountry,destCountry,internalServiceCode,baseCode,packagingCode);
			java.util.ArrayList services = getServicesByKey(key);
				// serviceCount first holds the number found; subtracting what survives filtering
				// leaves the number removed, e.g. 4 found and 1 kept logs 3 filtered out.
				int serviceCount = (services != null)?services.size():0;
			logger.debug(new java.lang.StringBuffer().append(serviceTableFilename).append(" looking up key: ").append(key).append(". Found: ").append(serviceCount).ToString());

			services = filterServicesBySurchargeType(services,surchargeType,origCountry,destCountry,shipDate);
				serviceCount -= (services != null)?services.size():0;
			logger.debug(new java.lang.StringBuffer().append(serviceTableFilename).append(" filtered out: ").append(serviceCount).ToString());
			if (services == null || services.size() == 0)
			{
				logger.debug(new java.lang.StringBuffer().append("No entries in Service_Tbl for key: ").append(key).append(". Surcharge not assessed.").ToString());
				return null;
			}

			if (services.size() > 1)
				logger.warn(new java.lang.StringBuffer().append("found multiple services for key: ").append(key).append(".  Returning first found.").ToString());      

			// With several matches, the first in list order wins: the order getServicesByKey
			// produced, as kept by the filters.
			return (OpaOdaService) services.get(0);
		}

		[JavaFlags(1028)]
		[JavaThrownExceptions(
			"1;com/priravik/rate/RatingException;")]
		public abstract java.util.ArrayList getServicesByKey(System.String key);

		/*****************public utility methods***************************/
		[JavaFlags(4)]
		public virtual System.String getKeyBySurchargeType(System.String surchargeType, System.String origCountry, System.String destCountry, int internalServiceCode, System.String baseCode, System.String packagingCode)
		{
			bool intl = true;
			System.String key = null;
			System.String svcCode;

			// Codes are padded to two digits, so 3 becomes "03"; code 7 always becomes "70".
			svcCode = padInternalServiceCode(internalServiceCode);
			if (internalServiceCode == 7)
				svcCode = "70";

			// XOR with true inverts the case-insensitive equality, so this holds only when origin
			// and destination differ; code 5 becomes "37" only for such cross-country shipments.
			if (origCountry.Equals(destCountry, System.StringComparison.OrdinalIgnoreCase) ^ intl)
				if (internalServiceCode == 5)
					svcCode = "37";

			// Example: ODA to "GB" with service 3, base code "B" and packaging "P" gives a key
			// ending in "~GB~ODA~03~B~P".
			svcCode = new java.lang.StringBuffer().append(svcCode).append("~").append(baseCode).append("~").append(packagingCode).ToString();

			if (surchargeType == null)
			{
				logger.error(new java.lang.StringBuffer().append(com.ms.vjsharp.lang.ObjectImpl.getClass(this).ToString()).append(".getKeyBySurchargeType was passed a null surchargeType!").ToString());
				return null;
			}

			// ODA, RESI and AHS keys use the destination country and OPA keys use the origin; the
			// type itself is matched ignoring case.
			if (surchargeType.Equals("ODA", System.StringComparison.OrdinalIgnoreCase))
				key = new java.lang.StringBuffer().append("FDXE~").append(destCountry).append("~ODA~").append(svcCode).ToString();
			else if (surchargeType.Equals("OPA", System.StringComparison.OrdinalIgnoreCase))
				key = new java.lang.StringBuffer().append("FDXE~").append(origCountry).append("~OPA~").append(svcCode).ToString();
			else if (surchargeType.Equals("RESI", System.StringComparison.OrdinalIgnoreCase))
				key = new java.lang.StringBuffer().append("FDXE~").append(destCountry).append("~RESI~").append(svcCode).ToString();
			else if (surchargeType.Equals("AHS", System.StringComparison.OrdinalIgnoreCase))
				key = new java.lang.StringBuffer().append("FDXE~").append(destCountry).append("~AHS~").append(svcCode).ToString();
			else
				logger.error(new java.lang.StringBuffer().append(com.ms.vjsharp.lang.ObjectImpl.getClass(this).ToString()).append("getKeyBySurchargeType was passed an unknown surchargeType: ").append(surchargeType).ToString());

			return key;
		}

		[JavaFlags(4)]
		public virtual java.util.ArrayList filterServicesBySurchargeType(java.util.ArrayList services, System.String surchargeType, System.String origCountry, System.String destCountry, System.String shipDate)
		{
			if (services == null || services.size() == 0)
				return null;

			if (surchargeType == null)
			{
				logger.error("filterServicesBySurchargeType was passed a null surchargeType!");
				return null;
			}

			// Date filtering applies to every type and comes first; AHS entries skip the
			// cross-country check.
			services = filterByDate(services,shipDate);
			if (surchargeType.Equals("ODA", System.StringComparison.OrdinalIgnoreCase) || surchargeType.Equals("OPA", System.StringComparison.OrdinalIgnoreCase) || surchargeType.Equals("RESI", System.StringComparison.OrdinalIgnoreCase))
				services = filterByIntlFlag(services, origCountry, destCountry);

			return services;
		}

		[JavaFlags(4)]
		public virtual java.util.ArrayList filterByDate(java.util.ArrayList services, System.String shipDate)
		{
			// A null ship date discards every candidate.
			if (services == null || services.size() == 0 || shipDate == null)
				return null;

			java.util.ArrayList goodServices = new java.util.ArrayList();

			java.util.Iterator iter = services.iterator();
			while (iter.hasNext())
			{
				OpaOdaService service = (OpaOdaService) iter.next();
				// Text.isWithinDateRange checks the ship date against each entry's effective and
				// expiration dates; kept entries stay in their original order.
				if (Text.isWithinDateRange(shipDate,service.getEffectiveDate(),service.getExpirationDate()))
					goodServices.add(service);
			}

			// Returns null rather than an empty list, which the callers' null checks treat as no
			// match.
			if (goodServices.size() > 0)
				return goodServices;
			else
				return null;
		}

		[JavaFlags(4)]
		public virtual java.util.ArrayList filterByIntlFlag(java.util.ArrayList services, System.String origCountry, System.String destCountry)
		{
			bool intl = true;
			if (services == null || services.size() == 0 || origCountry == null || destCountry == null)
				return null;
			
			// True when the countries differ ignoring case, e.g. "US" to "CA"; "us" to "US" counts
			// as domestic.
			bool isIntl = origCountry.Equals(destCountry, System.StringComparison.OrdinalIgnoreCase) ^ intl;
			java.util.ArrayList goodServices = new java.util.ArrayList();

			java.util.Iterator iter = services.iterator();
			while (iter.hasNext())
			{
				OpaOdaService service = (OpaOdaService) iter.next();
				// An entry flagged both international and intra-country passes either way; one
				// with neither flag never passes.
				if ((service.isInternational() && isIntl != false) || (service.isIntraCountry() && isIntl == false))
					goodServices.add(service);
			}

			if (goodServices.size() > 0)
				return goodServices;
			else
				return null;
		} 

		[JavaFlags(4)]
		public virtual System.String padInternalServiceCode(int serviceCode)
		{
			// The "00" pattern sets a minimum of two integer digits: 3 gives "03", 12 stays "12"
			// and 123 stays "123".
			java.text.DecimalFormat format = new java.text.DecimalFormat("00");
			return ((java.text.NumberFormat)format).format((long)serviceCode);
		}
		#region Auto-converted methods for object
		[JavaFlags(4227077)]
		[JavaThrownExceptions(
			"1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		#endregion

	}
}
