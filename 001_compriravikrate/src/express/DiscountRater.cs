/*
 * Holds the shared state and common steps of an express rate calculation, together with cached
 * repositories, a Canadian tax surcharger and record parsers. ExpressRater keeps a Util and a
 * RateRequest. init opens the customer table, and for non-list accounts also the ed, bd and mbg
 * discount tables, then derives flags from the request and the customer. validateRequest checks
 * dates, account and special services against that customer, so init has to run first for those
 * checks to apply. The cached repositories put a read-through Cache in front of another
 * repository, using upper-cased text keys that dumpFromCache rebuilds in order to evict an entry.
 */
using System;
using java.lang;
using java.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.priravik.rate.cache;
using com.priravik.rate.dao;
using com.priravik.rate.dao.cached;
using com.priravik.rate.dao.file;
using com.priravik.rate.express.dao;
using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express
{
	public abstract partial class ExpressRater
	{
		/// <summary>
		/// Set once by the public constructor; init opens every rate table through its openTable.
		/// </summary>
		public Util util;

		public com.priravik.rate.service.@internal.RateRequest request;

		/// <summary>
		/// Loaded by init in both list and account modes. While it is null, validateRequest skips
		/// its date, account and flag checks.
		/// </summary>
		public Customer customer;

		/// <summary>
		/// ed, bd and mbg are opened only for non-list requests, so they stay null whenever isList
		/// is true.
		/// </summary>
		public EarnedDiscount ed;

		public BonusDiscount bd;

		public MbgDiscount mbg;

		/// <summary>
		/// This flag and the ones below it are set only by populateInternalFlags. They start false
		/// and are never reset, so each one only records that a matching value was seen.
		/// </summary>
		public bool holdAtLocation;

		public bool dropOff;

		public bool bso;

		public bool natb;

		/// <summary>
		/// Filled from ServiceConversionTable during populateInternalFlags. It stays 0 for services
		/// starting with "SP", because that method skips all its work for them.
		/// </summary>
		public int internalServiceCode;

		public bool isBonusWeightEnvelope;

		public bool dropBox;

		/// <summary>
		/// Every field is reset to null or false before util and request are stored. No table is
		/// opened here, so init must be called before the customer or discount tables are used.
		/// </summary>
		public ExpressRater(Util util, com.priravik.rate.service.@internal.RateRequest request) //throws RatingException
		{
			this.util = null;
			this.request = null;
			customer = null;
			ed = null;
			bd = null;
			mbg = null;
			holdAtLocation = false;
			dropOff = false;
			bso = false;
			natb = false;
			isBonusWeightEnvelope = false;
			dropBox = false;
			this.util = util;
			this.request = request;
		}

		/// <summary>
		/// Subclasses supply the rating steps below; no method in this class calls any of them.
		/// </summary>
		public abstract void calculateNetFreight(ExpressRate rs, InternalPackageRate pr); //throws RatingException;

		public abstract string[] applySurchargeCaps(ExpressRate rate); //throws RatingException;

		public abstract void applyAdjustments(InternalPackageRate pr); //throws RatingException;

		public abstract ExpressRate getBundleRate(ExpressRate packageRate, string[] cappedSurcharges, DimWeight dimWeigher); //throws RatingException;

		public abstract ExpressRate loadRateScale(); //throws RatingException;

		public abstract DimWeight createDimWeightObject(ExpressRate rate); //throws RatingException;

		public abstract void applySurcharges(ExpressRate rate, InternalPackageRate[] ipr, Hashtable shipmentSurcharges); //throws RatingException;

		[JavaFlags(4)]
		public virtual void init() //throws RatingException
		{
			// A list request opens only the customer table and passes "9999999" as an extra
			// argument. Any other account also opens the three discount tables, with false and
			// 1049 as their arguments.
			if (isList())
			{
				customer = (Customer)util.openTable("cust.tbl", Class.FromType(typeof(CustomerDataComponent)), true, 1027, "9999999");
			}
			else
			{
				customer = (Customer)util.openTable("cust.tbl", Class.FromType(typeof(CustomerDataComponent)), true, 1027);
				ed = (EarnedDiscount)util.openTable("eddom.tbl", Class.FromType(typeof(EarnedDiscountDataComponent)), false, 1049);
				bd = (BonusDiscount)util.openTable("bddom.tbl", Class.FromType(typeof(BonusDiscountDataComponent)), false, 1049);
				mbg = (MbgDiscount)util.openTable("mbgdom.tbl", Class.FromType(typeof(MbgDiscountDataComponent)), false, 1049);
			}
			// Must come after the tables are opened, because populateInternalFlags reads
			// customer.getFlags().
			populateInternalFlags();
		}

		private ExpressRater()
		{
			util = null;
			request = null;
			customer = null;
			ed = null;
			bd = null;
			mbg = null;
			holdAtLocation = false;
			dropOff = false;
			bso = false;
			natb = false;
			isBonusWeightEnvelope = false;
			dropBox = false;
		}

		public virtual bool isList()
		{
			// True only when a request exists and its shipper account is exactly "999999999"; a
			// null request is treated as not a list request.
			return request != null ? StringImpl.equals("999999999", request.shipperAccountNumber) : false;
		}

		public virtual bool isCustom()
		{
			// Delegates to the request; without a request there is no discount exclusion.
			return request != null ? request.hasValidDiscountExclusion() : false;
		}

		private void populateInternalFlags() //throws RatingException
		{
			// Services whose code starts with "SP" get none of the drop-off, drop box, envelope or
			// special-service flags, and internalServiceCode stays 0.
			if (!StringImpl.startsWith(request.service, "SP"))
			{
				com.priravik.rate.service.@internal.UserPackage[] array = null;
				// A summary request is rated as one package, its shipmentSummary, so special
				// services on the individual userPackages are not looked at in that case.
				if (request.isSummary())
				{
					array = new com.priravik.rate.service.@internal.UserPackage[1];
					array[0] = request.shipmentSummary;
				}
				else
				{
					array = request.userPackages;
				}
				internalServiceCode = getInternalServiceType();
				// Drop-off type "Y" (any case) or numeric 4 or 5 sets dropOff, and numeric 3 sets
				// dropBox instead. Anything else, including null or non-numeric text, sets
				// neither. For example " 5 " trims to 5 and sets dropOff.
				if (StringImpl.equalsIgnoreCase(request.dropOffType, "Y"))
				{
					dropOff = true;
				}
				else if (compareStringToInt(request.dropOffType, 4) || compareStringToInt(request.dropOffType, 5))
				{
					dropOff = true;
				}
				else if (compareStringToInt(request.dropOffType, 3))
				{
					dropBox = true;
				}
				string text = customer.getFlags();
				// The third character (index 2) of the upper-cased customer flags decides
				// isBonusWeightEnvelope. Null flags or flags shorter than three characters leave
				// it false. For example "nyd" becomes "NYD", and 'D' sets the flag.
				if (text != null && StringImpl.length(text) > 2)
				{
					text = StringImpl.toUpperCase(text);
					switch (StringImpl.charAt(text, 2))
					{
					case 'D':
					case 'I':
					case 'B':
						isBonusWeightEnvelope = true;
						break;
					}
				}
				// Scans every special service of every package: code 1 sets holdAtLocation, 40
				// sets bso and 5000 sets natb. One match in any package is enough. Each package's
				// specialServices must be non-null, because the inner loop reads its Length.
				for (int i = 0; i < array.Length; i++)
				{
					for (int j = 0; j < array[i].specialServices.Length; j++)
					{
						if (compareStringToInt(array[i].specialServices[j], 1))
						{
							holdAtLocation = true;
						}
						else if (compareStringToInt(array[i].specialServices[j], 40))
						{
							bso = true;
						}
						else if (compareStringToInt(array[i].specialServices[j], 5000))
						{
							natb = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// True when the code is the number given; a missing or non-numeric code is no match.
		/// </summary>
		private static bool compareStringToInt(string code, int value)
		{
			int n;
			// Trimming lets padded codes match, so " 40 " equals 40, while "40a" or "" fail
			// TryParse and give false.
			return code != null && int.TryParse(StringImpl.trim(code), out n) && n == value;
		}

		public virtual int getInternalServiceType() //throws RatingException
		{
			// Overridable hook; the default converts the whole request through
			// ServiceConversionTable.
			return ServiceConversionTable.getInternalServiceType(request);
		}

		public virtual void validateRequest() //throws RatingException
		{
			// Throws RatingException with 504, 503, 201 or 508 on the first check that fails, and
			// checks nothing against the customer when none is loaded.
			if (customer != null)
			{
				// Ship date and customer dates are compared as strings, so the order is
				// chronological only when both use the same fixed-width layout. A date before the
				// start throws 504 and one after the end throws 503; a date equal to either bound
				// passes.
				if (StringImpl.compareTo(request.shipDate, customer.getStartDate()) < 0)
				{
					throw new RatingException(504, new StringBuffer().append("Early rate in rate table").append(" MeterNbr:").append(request.meterNumber).append(" Error: shipDate is earlier than date in cust Object")
						.ToString());
				}
				if (StringImpl.compareTo(request.shipDate, customer.getEndDate()) > 0)
				{
					throw new RatingException(503, new StringBuffer().append("Rate Expired Date in Rate Table").append(" MeterNbr:").append(request.meterNumber).append(" Error: shipDate is later than date in cust Object")
						.ToString());
				}
				// The account must match the customer's, except for the list account "999999999",
				// which is accepted for any customer.
				if (!StringImpl.equals(request.shipperAccountNumber, "999999999") && !StringImpl.equals(request.shipperAccountNumber, customer.getAccountNumber()))
				{
					throw new RatingException(201, new StringBuffer().append("Account Number is missing or invalid.").append(" MeterNbr:").append(request.meterNumber).append(" Error: account number doesn't match cust Object")
						.ToString());
				}
			}
			// Only the first package is inspected. Null entries are removed, and the compacted
			// array is written back only when a null was actually found. For example {"1", null,
			// "40"} becomes {"1", "40"}.
			string[] specialServices = request.userPackages[0].specialServices;
			if (specialServices != null)
			{
				ArrayList arrayList = new ArrayList();
				for (int i = 0; i < specialServices.Length; i++)
				{
					if (specialServices[i] != null)
					{
						arrayList.add(specialServices[i]);
					}
				}
				if (arrayList.size() != specialServices.Length)
				{
					specialServices = (string[])arrayList.toArray(new string[0]);
					request.userPackages[0].specialServices = specialServices;
				}
			}
			// A non-list account whose package 0 carries special service "5000" needs 'Y' as the
			// fourth customer flag character (index 3), otherwise 508 is thrown. Without a
			// customer this check is skipped.
			if (request.shipperAccountNumber != "999999999")
			{
				bool flag = false;
				if (specialServices != null)
				{
					for (int j = 0; j < specialServices.Length; j++)
					{
						if (StringImpl.equals(specialServices[j], new StringBuffer().append("").append(5000).ToString()))
						{
							flag = true;
							break;
						}
					}
				}
				if (flag && customer != null)
				{
					string text = customer.getFlags();
					if (StringImpl.charAt(text, 3) != 'Y')
					{
						throw new RatingException(508, new StringBuffer().append("NATB not Allowed").append("MeterNbr:")
							.append(request.meterNumber)
							.append(" Error: NATB is not enabled for this account")
							.ToString());
					}
				}
			}
		}

		public virtual void applyShipmentSurcharges(InternalPackageRate pr, Hashtable shipmentSurcharges) //throws RatingException
		{
			// Appends shipment-level surcharges after the package's own and recomputes netCharge
			// as base charge minus freight discount plus all surcharges. With a null table nothing
			// changes, not even netCharge. Hashtable enumeration order decides where the added
			// entries land. For example base 1000, discount 200, an existing 50 and an added 30
			// give a netCharge of 880.
			ArrayList arrayList = new ArrayList(Arrays.asList(pr.surcharges));
			if (shipmentSurcharges != null)
			{
				Enumeration enumeration = shipmentSurcharges.keys();
				while (enumeration.hasMoreElements())
				{
					object key = enumeration.nextElement();
					com.priravik.rate.service.@internal.Surcharge surcharge = (com.priravik.rate.service.@internal.Surcharge)shipmentSurcharges.get(key);
					arrayList.add(surcharge);
				}
				pr.surcharges = new com.priravik.rate.service.@internal.Surcharge[arrayList.size()];
				long num2 = 0L;
				for (int i = 0; i < arrayList.size(); i++)
				{
					object obj = arrayList.get(i);
					pr.surcharges[i] = (com.priravik.rate.service.@internal.Surcharge)obj;
					// A DasSurcharge is read through its own type, so its own amount member is
					// used; every other entry is read as a plain Surcharge.
					if (Class.FromType(typeof(com.priravik.rate.service.@internal.DasSurcharge)).isInstance(obj))
					{
						num2 += ((com.priravik.rate.service.@internal.DasSurcharge)obj).amount;
					}
					else
					{
						num2 += ((com.priravik.rate.service.@internal.Surcharge)obj).amount;
					}
				}
				pr.netCharge = pr.baseCharge - pr.totalFreightDiscount + num2;
			}
		}

		[JavaFlags(4227077)]
		public virtual object MemberwiseClone() //throws CloneNotSupportedException
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
namespace com.priravik.rate.express.dao.dll
{
	/// <summary>
	/// Turns one postal-code detail line into a PostalCode_dtl; RecordFields.fill assigns the
	/// values to FIELDS by position.
	/// </summary>
	public class PostalCode_dtlDataAccess
	{
		private com.priravik.rate.service.DataAccessHelper helper;

		private static int MAX_NUMBER_OF_FIELDS;

		public PostalCode_dtlDataAccess(com.priravik.rate.service.DataAccessHelper helper)
		{
			this.helper = null;
			this.helper = helper;
		}

		[JavaFlags(4227077)]
		public virtual object MemberwiseClone() //throws CloneNotSupportedException
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		/// <summary>Record layout: the PostalCode_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"CountryCode", "Pstdig", "Begpst", "Endpst", "IpRatescale", "CpkRatescale", "OlRatescale",
			"IesRatescale", "IpfsRatescale", "FilRatescale", "FipRatescale", "FiRatescale", "_10kgBox",
			"_25kgBox", "HvywtDiscFlag", "DocDiscFalg", "IeRatescale", "IefAtaRatescale", "IefDtaRatescale",
			"IefAtdRatescale", "IefDtdRatescale", "IpfAtaRatescale", "IpfDtaRatescale", "IpfAtdRatescale",
			"IpfDtdRatescale"
		};

		/// <summary>
		/// Static, so lines can be parsed without an instance or its helper.
		/// </summary>
		public static PostalCode_dtl dllImport(string line)
		{
			return (PostalCode_dtl)RecordFields.fill(new PostalCode_dtl(), line, FIELDS);
		}
	}
}
namespace com.priravik.rate.dao.cached
{
	/// <summary>
	/// Read-through cache in front of another SmartpostCustomerProfileRepository, keeping
	/// list-account profiles and all other profiles in two separate caches.
	/// </summary>
	[JavaInterfaces("3;com/priravik/rate/dao/SmartpostCustomerProfileRepository;com/priravik/rate/dao/ListCustomerProfileRepository;com/priravik/rate/dao/cached/CachedDataRepository;")]
	public class SmartpostCustomerProfileRepository : SmartpostCustomerRepositoryBase, com.priravik.rate.dao.SmartpostCustomerProfileRepository, ListCustomerProfileRepository, CachedDataRepository
	{
		private com.priravik.rate.dao.SmartpostCustomerProfileRepository smartpostCustomerProfileRepository;

		private Cache accountCache;

		private Cache listCache;

		/// <summary>
		/// Both caches must be non-null, because every lookup and every eviction goes through one
		/// of them.
		/// </summary>
		public SmartpostCustomerProfileRepository(com.priravik.rate.dao.SmartpostCustomerProfileRepository _smartpostCustomerProfileRepository, Cache _listCache, Cache _accountCache)
		{
			accountCache = null;
			listCache = null;
			smartpostCustomerProfileRepository = _smartpostCustomerProfileRepository;
			listCache = _listCache;
			accountCache = _accountCache;
		}

		public override com.priravik.rate.smartpost.Entities.CustomerProfile getCustomerProfile(string accountNumber, string shipCountryCode) //throws RatingException
		{
			com.priravik.rate.smartpost.Entities.CustomerProfile customerProfile = null;
			bool flag = false;
			Cache cache = determineCacheToUse(accountNumber);
			string key = buildCacheKey(accountNumber, shipCountryCode);
			// Only a CustomerProfile counts as a hit. Any other object under the key is ignored,
			// reloaded and then overwritten by the put below.
			object obj = cache.get(key);
			if (obj != null && obj is com.priravik.rate.smartpost.Entities.CustomerProfile)
			{
				customerProfile = (com.priravik.rate.smartpost.Entities.CustomerProfile)obj;
				flag = true;
			}
			if (customerProfile == null)
			{
				customerProfile = smartpostCustomerProfileRepository.getCustomerProfile(accountNumber, shipCountryCode);
			}
			// Only fresh non-null loads are stored, so a missing profile is requested from the
			// wrapped repository again on every call.
			if (customerProfile != null && !flag)
			{
				cache.put(key, customerProfile);
			}
			return customerProfile;
		}

		private Cache determineCacheToUse(string accountNumber)
		{
			// Account "000000000" uses listCache; any other value, null included, uses
			// accountCache.
			if (accountNumber != null && StringImpl.equals(accountNumber, "000000000"))
			{
				return listCache;
			}
			return accountCache;
		}

		/// <summary>
		/// Must pick the same cache and key as getCustomerProfile, or the eviction misses the
		/// stored entry. The filename's origin country code takes the place of the ship country.
		/// </summary>
		public virtual void dumpFromCache(FilenameParameters filenameParameters)
		{
			Cache cache = determineCacheToUse(filenameParameters.getAccountNumber());
			cache.remove(buildCacheKey(filenameParameters.getAccountNumber(), filenameParameters.getOriginCountryCode()));
		}

		private string buildCacheKey(string accountNumber, string shipCountryCode)
		{
			// Upper-casing makes keys case-insensitive: account "ab1" and country "us" give
			// "SmartpostCustomerProfile-AB1-US".
			return new StringBuffer().append("SmartpostCustomerProfile-").append(StringImpl.toUpperCase(accountNumber)).append("-")
				.append(StringImpl.toUpperCase(shipCountryCode))
				.ToString();
		}
	}
}
namespace com.priravik.rate.smartpost.Entities
{
	/// <summary>
	/// Plain data holder of one text field and five integers that can be copied and compared field
	/// by field; it does no lookup itself.
	/// </summary>
	[JavaInterfaces("1;java/io/Serializable;")]
	public class ZipToZone : java.io.Serializable
	{
		private string type;

		private int originZip;

		private int destinationZipHigh;

		private int destinationZipLow;

		private int zoneNum;

		private int surchargeCode;

		private const long serialVersionUID = 1L;

		public ZipToZone()
		{
			type = "";
			originZip = 0;
			destinationZipHigh = 0;
			destinationZipLow = 0;
			zoneNum = 0;
			surchargeCode = 0;
		}

		/// <summary>
		/// Copies all six fields from o, which must not be null.
		/// </summary>
		public ZipToZone(ZipToZone o)
		{
			type = "";
			originZip = 0;
			destinationZipHigh = 0;
			destinationZipLow = 0;
			zoneNum = 0;
			surchargeCode = 0;
			type = o.type;
			originZip = o.originZip;
			destinationZipHigh = o.destinationZipHigh;
			destinationZipLow = o.destinationZipLow;
			zoneNum = o.zoneNum;
			surchargeCode = o.surchargeCode;
		}

		public virtual bool equals(ZipToZone o)
		{
			// Compares every field, with type compared by string value; o must not be null.
			if (!StringImpl.equals(type, o.type))
			{
				return false;
			}
			if (originZip != o.originZip)
			{
				return false;
			}
			if (destinationZipHigh != o.destinationZipHigh)
			{
				return false;
			}
			if (destinationZipLow != o.destinationZipLow)
			{
				return false;
			}
			if (zoneNum != o.zoneNum)
			{
				return false;
			}
			if (surchargeCode != o.surchargeCode)
			{
				return false;
			}
			return true;
		}

		public virtual string getType()
		{
			return type;
		}

		public virtual void setType(string _type)
		{
			type = _type;
		}

		public virtual int getOriginZip()
		{
			return originZip;
		}

		public virtual void setOriginZip(int _originZip)
		{
			originZip = _originZip;
		}

		public virtual int getDestinationZipHigh()
		{
			return destinationZipHigh;
		}

		public virtual void setDestinationZipHigh(int _destinationZipHigh)
		{
			destinationZipHigh = _destinationZipHigh;
		}

		public virtual int getDestinationZipLow()
		{
			return destinationZipLow;
		}

		public virtual void setDestinationZipLow(int _destinationZipLow)
		{
			destinationZipLow = _destinationZipLow;
		}

		public virtual int getZoneNum()
		{
			return zoneNum;
		}

		public virtual void setZoneNum(int _zoneNum)
		{
			zoneNum = _zoneNum;
		}

		public virtual int getSurchargeCode()
		{
			return surchargeCode;
		}

		public virtual void setSurchargeCode(int _surchargeCode)
		{
			surchargeCode = _surchargeCode;
		}

		[JavaFlags(4227077)]
		public virtual object MemberwiseClone() //throws CloneNotSupportedException
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
namespace com.priravik.rate.dao.cached
{
	/// <summary>
	/// Read-through cache of whole zone tables, one per origin and destination country pair, all
	/// kept in the one list cache.
	/// </summary>
	[JavaInterfaces("2;com/priravik/rate/dao/GroundZoneRepository;com/priravik/rate/dao/cached/CachedDataRepository;")]
	public class GroundZoneRepository : GroundZoneRepositoryBase, com.priravik.rate.dao.GroundZoneRepository, CachedDataRepository
	{
		private com.priravik.rate.dao.GroundZoneRepository groundZoneRepository;

		private Cache listCache;

		public GroundZoneRepository(com.priravik.rate.dao.GroundZoneRepository _groundZoneRepository, Cache _listCache)
		{
			groundZoneRepository = null;
			listCache = null;
			groundZoneRepository = _groundZoneRepository;
			listCache = _listCache;
		}

		public virtual com.priravik.rate.ground.Entities.Zone getZone(string originCountry, string destinationCountry, string originPostal, string destinationPostal) //throws RatingException
		{
			// Loads or reuses the full table for the country pair, then findZoneInTable picks the
			// zone for the two postal codes.
			Hashtable allZones = getAllZones(originCountry, destinationCountry);
			return findZoneInTable(allZones, originCountry, originPostal, destinationCountry, destinationPostal);
		}

		public virtual Hashtable getAllZones(string originCountry, string destinationCountry) //throws RatingException
		{
			Hashtable hashtable = null;
			bool flag = false;
			string key = buildCacheKey(originCountry, destinationCountry);
			// Only a Hashtable counts as a hit. On a miss the wrapped repository is asked, and a
			// non-null result is stored while a null one is returned without being cached.
			object obj = listCache.get(key);
			if (obj != null && obj is Hashtable)
			{
				hashtable = (Hashtable)obj;
				flag = true;
			}
			if (hashtable == null)
			{
				hashtable = groundZoneRepository.getAllZones(originCountry, destinationCountry);
			}
			if (hashtable != null && !flag)
			{
				listCache.put(key, hashtable);
			}
			return hashtable;
		}

		public virtual void dumpFromCache(FilenameParameters filenameParameters)
		{
			// Rebuilds the same key as getAllZones from the filename's two country codes, for
			// example "GroundZone-US-CA".
			listCache.remove(buildCacheKey(filenameParameters.getOriginCountryCode(), filenameParameters.getDestinationCountryCode()));
		}

		private string buildCacheKey(string originCountry, string destinationCountry)
		{
			return new StringBuffer().append("GroundZone-").append(StringImpl.toUpperCase(originCountry)).append("-")
				.append(StringImpl.toUpperCase(destinationCountry))
				.ToString();
		}
	}
}
namespace com.priravik.rate.express.foreign
{
	public class IntraCanadaSurcharger : IntraCountrySurcharger
	{
		public IntraCanadaSurcharger(ExpressRate rate, InternalPackageRate pkgRate) //throws RatingException
			: base(rate, pkgRate)
		{
		}

		public override void applyTaxes()
		{
			// Taxes are computed from the surcharges already collected, so this has to run after
			// the other surcharges are added.
			IntraCountryRateScale rateTable = ((IntraCountryRate)(object)rate).rateTable;
			long num = 0L;
			Iterator iterator = ((AbstractList)surcharges).iterator();
			while (iterator.hasNext())
			{
				com.priravik.rate.service.@internal.Surcharge surcharge =
					(com.priravik.rate.service.@internal.Surcharge)iterator.next();
				num += surcharge.amount;
			}
			// The taxable amount is fixed here, before any tax is appended, so the provincial tax
			// below uses the same base and not one that includes HST or GST. For example base
			// 10000, discount 1000, rebate 0 and surcharges 500 give 9500.
			long num2 = pkgRate.baseCharge - pkgRate.totalFreightDiscount - pkgRate.rebate + num;
			long hstPercent = getHstPercent();
			long gstPercent = rateTable.getGstPercent();
			com.priravik.rate.service.@internal.Surcharge surcharge2 = new com.priravik.rate.service.@internal.Surcharge();
			// HST takes precedence, and GST is used only when the HST percent is 0. When both are
			// 0, neither branch fills the surcharge, and the check below keeps it out unless
			// rounding gives a positive amount.
			if (hstPercent != 0)
			{
				// The product is rounded below with the rate's currency rounding factor. For
				// example 9500 times an HST percent of 13 is 123500 before rounding.
				surcharge2.amount = num2 * hstPercent;
				surcharge2.code = new StringBuffer().append(107).append("").ToString();
				surcharge2.description = "HST Surcharge";
			}
			else if (gstPercent != 0)
			{
				surcharge2.amount = num2 * gstPercent;
				surcharge2.code = new StringBuffer().append(100).append("").ToString();
				surcharge2.description = "GST/Country Tax Surcharge";
			}
			surcharge2.amount = ExpressRounding.roundCurrency(surcharge2.amount, 6, this.rate.currencyRoundingFactor);
			if (surcharge2.amount > 0)
			{
				surcharges.add(surcharge2);
			}
			long pstPercent = rateTable.getPstPercent();
			long pstMaxRate = rateTable.getPstMaxRate();
			string text = StringImpl.trim(this.rate.rater.request.origin.stateOrProvinceCode);
			string text2 = StringImpl.trim(this.rate.rater.request.destination.stateOrProvinceCode);
			// Provincial tax needs a nonzero percent and an origin province of "PQ", and then
			// either a "PQ" destination or a taxable amount of at most pstMaxRate. Codes are
			// trimmed and compared ignoring case, and a rounded amount of zero or less is not
			// added.
			if (pstPercent != 0 && StringImpl.equalsIgnoreCase(text, "PQ") && (StringImpl.equalsIgnoreCase(text2, "PQ") || num2 <= pstMaxRate))
			{
				com.priravik.rate.service.@internal.Surcharge surcharge3 = new com.priravik.rate.service.@internal.Surcharge();
				surcharge3.amount = num2 * pstPercent;
				surcharge3.amount = ExpressRounding.roundCurrency(surcharge3.amount, 7, this.rate.currencyRoundingFactor);
				surcharge3.code = new StringBuffer().append(101).append("").ToString();
				surcharge3.description = "Province Tax";
				if (surcharge3.amount > 0)
				{
					surcharges.add(surcharge3);
				}
			}
		}

		private long getHstPercent()
		{
			// Gives the HST percent for the destination province from the caprov table, or 0 when
			// the province is null or the table cannot be opened.
			string stateOrProvinceCode = this.rate.rater.request.destination.stateOrProvinceCode;
			if (stateOrProvinceCode == null)
			{
				this.util.logger.debug("Can't get hst percentage because province code is null");
				return 0L;
			}
			string meterNumber = this.util.getMeterNumber();
				string accountNumber = this.util.accountNumber;
				// For list requests the meter gets a "_list" suffix, and util.accountNumber is
				// temporarily extended with "_" and the rater's originalCustLocId so the table is
				// opened under that name. This cast requires the rater to be a ForeignRater.
				if (this.rate.rater.isList())
				{
					meterNumber = new StringBuffer().append(meterNumber).append("_list").ToString();
					this.util.accountNumber = new StringBuffer().append(this.util.accountNumber).append("_")
						.append(((ForeignRater)(object)this.rate.rater).originalCustLocId)
						.ToString();
				}
				ProvinceServiceTable provinceServiceTable = null;
				try
				{
					provinceServiceTable = (ProvinceServiceTable)this.util.openTable("caprov.tbl", Class.FromType(typeof(ProvinceServiceTableDataComponent)), true, 1006, meterNumber);
				}
				catch (RatingException)
				{
					// The saved account number is put back here on failure and again after a
					// successful open, so util.accountNumber holds its old value on both paths.
					this.util.accountNumber = accountNumber;
					return 0L;
				}
				this.util.accountNumber = accountNumber;
				return provinceServiceTable.getHstPercent(stateOrProvinceCode);
		}

		[JavaFlags(4)]
		public override void applyDCVSurcharge()
		{
			IntraCountryRateScale rateTable = ((IntraCountryRate)(object)rate).rateTable;
			// Letter and pak packaging get no declared-value surcharge at all.
			if (this.rate.rater.request.isExpressLetterPackaging() || this.rate.rater.request.isExpressPakPackaging())
			{
				return;
			}
			// The table's declared-value base is multiplied by 100 before use, and only a positive
			// result is added.
			com.priravik.rate.service.@internal.Surcharge surcharge = getDeclaredValueSurcharge_international(0L, rateTable.getDeclaredValueBase() * 100L, rateTable.getDeclaredValueRate(), rateTable.getDeclaredValueWaiver());
			if (surcharge.amount > 0)
			{
				surcharges.add(surcharge);
			}
		}

		/// <summary>
		/// Adds no region-specific surcharge for this country.
		/// </summary>
		[JavaFlags(4)]
		public override void applyRegionSpecificSurcharges()
		{
		}
	}
}
namespace com.priravik.rate.express.dao.dll
{
	public partial class CountryIndexDataAccess
	{
		private com.priravik.rate.service.DataAccessHelper helper;

		private static int MAX_NUMBER_OF_FIELDS;

		public CountryIndexDataAccess(com.priravik.rate.service.DataAccessHelper helper)
		{
			this.helper = null;
			this.helper = helper;
		}

		public virtual CountryIndex load(java.io.BufferedReader r) //throws RatingException
		{
			// Reads a header record and then the detail records from r, and closes r once reading
			// has succeeded.
			CountryIndex countryIndex = null;
			try
			{
				string text = r.readLine();
				// A first line starting with "default" is skipped, so in that case the header is
				// the second line.
				if (StringImpl.startsWith(text, "default"))
				{
					text = r.readLine();
				}
				countryIndex = dllImport(text);
				int num = 0;
				// Detail records are numbered from 0 in file order. Reading stops when the reader
				// is no longer ready or returns null, and every line read is parsed.
				while (r.ready())
				{
					text = r.readLine();
					if (text == null)
					{
						break;
					}
					CountryIndex_dtl detailRecordToLoad = CountryIndex_dtlDataAccess.dllImport(text);
					countryIndex.setDetailRecord(num++, detailRecordToLoad);
				}
			}
			catch (java.io.IOException ex)
			{
				// A read failure becomes RatingException 999 carrying the IO message, and the
				// close below is then not reached.
				throw new RatingException(999, ex.getMessage());
			}
			try
			{
				// Errors on close are ignored, because the index is already fully loaded.
				r.close();
			}
			catch (java.io.IOException)
			{
			}
			return countryIndex;
		}

		[JavaFlags(4227077)]
		public virtual object MemberwiseClone() //throws CloneNotSupportedException
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		/// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"NUnknown", "CpkWeightLimit", "CpkWeightTypeLbKg", "RatingCurrency", "StartDate", "EndDate",
			"AccountNumber"
		};

		/// <summary>
		/// Fills a new CountryIndex from one header line, assigning the values to FIELDS by
		/// position.
		/// </summary>
		public static CountryIndex dllImport(string line)
		{
			return (CountryIndex)RecordFields.fill(new CountryIndex(), line, FIELDS);
		}
	}
}
namespace com.priravik.rate.dao.cached
{
	/// <summary>
	/// Read-through cache of all oversize exceptions for an account, kept in the account cache;
	/// single types are picked out of the cached table.
	/// </summary>
	[JavaInterfaces("2;com/priravik/rate/dao/GroundOversizeExceptionsRepository;com/priravik/rate/dao/cached/CachedDataRepository;")]
	public class GroundOversizeExceptionsRepository : com.priravik.rate.dao.GroundOversizeExceptionsRepository, CachedDataRepository
	{
		private com.priravik.rate.dao.GroundOversizeExceptionsRepository groundOversizeExceptionsRepository;

		private Cache accountCache;

		public GroundOversizeExceptionsRepository(com.priravik.rate.dao.GroundOversizeExceptionsRepository _groundOversizeExceptionsRepository, Cache _accountCache)
		{
			groundOversizeExceptionsRepository = null;
			accountCache = null;
			groundOversizeExceptionsRepository = _groundOversizeExceptionsRepository;
			accountCache = _accountCache;
		}

		public virtual com.priravik.rate.ground.Entities.OversizeExceptions getOversizeExceptions(string accountNumber, com.priravik.rate.ground.Entities.OversizeExceptionType oversizeExceptionType) //throws RatingException
		{
			// Returns null when the account has no table, the type is absent, or the stored value
			// is not an OversizeExceptions.
			com.priravik.rate.ground.Entities.OversizeExceptions oversizeExceptions = null;
			Hashtable allOversizeExceptions = getAllOversizeExceptions(accountNumber);
			if (allOversizeExceptions != null)
			{
				object obj = allOversizeExceptions.get(oversizeExceptionType.getType());
				if (obj != null && obj is com.priravik.rate.ground.Entities.OversizeExceptions)
				{
					oversizeExceptions = (com.priravik.rate.ground.Entities.OversizeExceptions)obj;
				}
			}
			return oversizeExceptions;
		}

		public virtual Hashtable getAllOversizeExceptions(string accountNumber) //throws RatingException
		{
			Hashtable hashtable = null;
			bool flag = false;
			string key = buildCacheKey(accountNumber);
			// Only a Hashtable counts as a hit, and null loads are not cached, so they are
			// requested again on the next call.
			object obj = accountCache.get(key);
			if (obj != null && obj is Hashtable)
			{
				hashtable = (Hashtable)obj;
				flag = true;
			}
			if (hashtable == null)
			{
				hashtable = groundOversizeExceptionsRepository.getAllOversizeExceptions(accountNumber);
			}
			if (hashtable != null && !flag)
			{
				accountCache.put(key, hashtable);
			}
			return hashtable;
		}

		public virtual void dumpFromCache(FilenameParameters filenameParameters)
		{
			// Uses the same key as getAllOversizeExceptions, for example account "ab1" gives
			// "GroundOversizeExceptions-AB1".
			accountCache.remove(buildCacheKey(filenameParameters.getAccountNumber()));
		}

		private string buildCacheKey(string accountNumber)
		{
			return new StringBuffer().append("GroundOversizeExceptions-").append(StringImpl.toUpperCase(accountNumber)).ToString();
		}

		[JavaFlags(4227077)]
		public virtual object MemberwiseClone() //throws CloneNotSupportedException
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
