// The missing halves of the FILE-mode repositories: the members that read a table file.
// Every table is the text service.ImportMeter and implement.Component write from a rate
// component: one row a line, its fields separated by '~' in the field order of the entity the
// reader builds (FileDataHelper.readRows). The field order is written down once, at each reader.
// Dates are written as the callers compare them: yyyyMMdd, except the dates of the indexed list
// fuel tables and of the rate date spans, which are yyyy-MM-dd.
namespace com.priravik.rate.dao.file
{
	using java.util;
	using com.priravik.rate.ground.Entities;
	using Text = com.priravik.rate.util.Text;

	public partial class GroundBaseDiscountRepository
	{
		// accountNumber~serviceCode~countryCode~zoneNum~discountPercent, keyed by zone
		public virtual Hashtable getAllBaseDiscounts(string accountNumber, int serviceCode, string countryCode)
		{
			// Keyed by the zone's text, so two rows for one zone leave only the later. The int
			// service code becomes decimal text in the file name: 3 gives "3".
			Hashtable table = new Hashtable();
			// The second argument matches the five fields of the layout above; each reader passes
			// its own layout's field count the same way.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber, System.Convert.ToString(serviceCode), countryCode), 5))
			{
				BaseDiscount d = new BaseDiscount();
				d.setAccountNumber(f[0]);
				d.setServiceCode(Text.parseInt(f[1]));
				d.setCountryCode(f[2]);
				d.setZoneNum(Text.parseInt(f[3]));
				d.setDiscountPercent(Text.parseDouble(f[4]));
				table.put(System.Convert.ToString(d.getZoneNum()), d);
			}
			return table;
		}
	}

	public partial class GroundBaseRateRepository
	{
		// ratingTableCode~originCountryCode~destinationCountryCode~zoneNum~weight~baseRate~effectiveDate~endDate,
		// the rows of the zone keyed by weight
		public virtual Hashtable getAllBaseRates(string originCountryCode, string destinationCountryCode, string ratingTableCode, int zoneNumber)
		{
			Hashtable table = new Hashtable();
			// The file holds every zone of the table and country pair. Each call reads all of it
			// and keeps only the rows whose fourth field parses to zoneNumber, so loading n zones
			// reads the file n times unless a cache sits in front.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(originCountryCode, destinationCountryCode, ratingTableCode), 8))
			{
				if (Text.parseInt(f[3]) != zoneNumber)
					continue;
				BaseRate r = new BaseRate();
				r.setRatingTableCode(f[0]);
				r.setOriginCountryCode(f[1]);
				r.setDestinationCountryCode(f[2]);
				r.setZoneNum(Text.parseInt(f[3]));
				r.setWeight(Text.parseInt(f[4]));
				r.setBaseRate(Text.parseDouble(f[5]));
				r.setEffectiveDate(f[6]);
				r.setEndDate(f[7]);
				// Weights are whole numbers keyed by their text, so weight 7 is "7" and a repeated
				// weight in the zone keeps the last row; both dates stay as the file's text.
				table.put(System.Convert.ToString(r.getWeight()), r);
			}
			return table;
		}
	}

	public partial class GroundClearanceEntryFeeRepository
	{
		// destCountry~customsCurrency~minimum~maximum~chargeAmt~increment~additionalChargeAmt,
		// the rows of the country and currency keyed by row number
		public virtual Hashtable getAllClearanceEntryFees(string destinationCountry, string customsCurrencyCode)
		{
			Hashtable table = new Hashtable();
			int row = 0;
			// The file name takes no arguments, so one file holds every country and currency, and
			// the filter below does the selecting.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(), 7))
			{
				// The counter moves before the filter, so keys are positions in the whole file: if
				// only rows 2 and 5 match, the table holds "2" and "5" and no "1".
				row++;
				// String.Equals is exact and case-sensitive, and a null country or currency
				// matches no row, which yields an empty table.
				if (!f[0].Equals(destinationCountry) || !f[1].Equals(customsCurrencyCode))
					continue;
				ClearanceEntryFee c = new ClearanceEntryFee();
				c.setDestCountry(f[0]);
				c.setCustomsCurrency(f[1]);
				c.setMinimum(Text.parseDouble(f[2]));
				c.setMaximum(Text.parseDouble(f[3]));
				c.setChargeAmt(Text.parseDouble(f[4]));
				c.setIncrement(Text.parseDouble(f[5]));
				c.setAdditionalChargeAmt(Text.parseDouble(f[6]));
				table.put(System.Convert.ToString(row), c);
			}
			return table;
		}
	}

	public partial class GroundClearanceEntryFeeWaiverRepository
	{
		// accountNumber~businessServiceCode~effectiveDate~expirationDate~originCountry~destCountry~waiverCode~waiverPct,
		// the rows of the countries keyed by row number
		public virtual Hashtable getAllClearanceEntryFeeWaivers(string accountNumber, string originCountry, string destinationCountry)
		{
			Hashtable table = new Hashtable();
			int row = 0;
			// The file is per account but can hold several country pairs; rows of other pairs are
			// counted and then skipped.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber), 8))
			{
				row++;
				if (!f[4].Equals(originCountry) || !f[5].Equals(destinationCountry))
					continue;
				ClearanceEntryFeeWaiver w = new ClearanceEntryFeeWaiver();
				w.setAccountNumber(f[0]);
				w.setBusinessServiceCode(f[1]);
				// These two dates are parsed as long numbers rather than kept as text, so their
				// yyyyMMdd digits compare numerically in the same order as the dates they spell.
				w.setEffectiveDate(Text.parseLong(f[2]));
				w.setExpirationDate(Text.parseLong(f[3]));
				w.setOriginCountry(f[4]);
				w.setDestCountry(f[5]);
				w.setWaiverCode(f[6]);
				w.setWaiverPct(Text.parseDouble(f[7]));
				table.put(System.Convert.ToString(row), w);
			}
			return table;
		}
	}

	public partial class GroundCountryStateZipRepository
	{
		// countryCode~effectiveCountryCode~fromZip~toZip~stateCode~stateDesc, the rows of the
		// country keyed by row number
		public virtual Hashtable getAllCountryStateZips(string countryCode)
		{
			Hashtable table = new Hashtable();
			int row = 0;
			// One shared file for all countries; only the requested country's rows are kept, keyed
			// by their position in the whole file.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(), 6))
			{
				row++;
				if (!f[0].Equals(countryCode))
					continue;
				CountryStateZip c = new CountryStateZip();
				c.setCountryCode(f[0]);
				c.setEffectiveCountryCode(f[1]);
				// The zip bounds stay as text, so leading zeros survive.
				c.setFromZip(f[2]);
				c.setToZip(f[3]);
				c.setStateCode(f[4]);
				c.setStateDesc(f[5]);
				table.put(System.Convert.ToString(row), c);
			}
			return table;
		}
	}

	public partial class GroundCustomerProfileRepository
	{
		// accountNumber~customerType~shipCountryCode~billCountryCode~nationalCountryCode~ratingTableCode~
		// extraServiceCode~fhdExtraServiceCode~domesticDimDivisor~internationalDimDivisor~osDimFlag~
		// domesticDimThreshold~internationalDimThreshold~fhdDimDivisor~dropShipCode~postalAreaCode~fhdDimThreshold;
		// the first row is the profile, no file means no profile
		public override GroundCustomerProfile getGroundCustomerProfile(System.String accountNumber, System.String shipCountryCode)
		{
			// Only the first row is read: the return inside the loop ends the method, extra rows
			// are ignored, and an empty row set falls through to null.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber, shipCountryCode), 17))
			{
				GroundCustomerProfile p = new GroundCustomerProfile();
				p.setAccountNumber(f[0]);
				p.setCustomerType(f[1]);
				p.setShipCountryCode(f[2]);
				p.setBillCountryCode(f[3]);
				p.setNationalCountryCode(f[4]);
				p.setRatingTableCode(f[5]);
				p.setExtraServiceCode(f[6]);
				p.setFhdExtraServiceCode(f[7]);
				p.setDomesticDimDivisor(Text.parseInt(f[8]));
				p.setInternationalDimDivisor(Text.parseInt(f[9]));
				p.setOsDimFlag(f[10]);
				p.setDomesticDimThreshold(Text.parseInt(f[11]));
				p.setInternationalDimThreshold(Text.parseInt(f[12]));
				p.setFhdDimDivisor(Text.parseInt(f[13]));
				p.setDropShipCode(f[14]);
				p.setPostalAreaCode(f[15]);
				p.setFhdDimThreshold(Text.parseInt(f[16]));
				return p;
			}
			return null;
		}
	}

	public partial class GroundEarnedDiscountRepository
	{
		// accountNumber~customerType~discountCd~serviceCode~graceDiscountPercent~earnedDiscountPercent~
		// usdEarnedDiscountAmount~cadEarnedDiscountAmount~usdGraceDiscountAmount~cadGraceDiscountAmount~
		// earnedDiscountStartDate~earnedDiscountEndDate~graceDiscountStartDate~graceDiscountEndDate~rateExpirationDate,
		// the rows of the service keyed by discount code (GroundDiscountType, "S" or "M")
		public virtual Hashtable getAllEarnedDiscounts(string accountNumber, int serviceCode)
		{
			Hashtable table = new Hashtable();
			// Rows of other services are skipped; among the rest, a repeated discount code keeps
			// only the last row.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber), 15))
			{
				if (Text.parseInt(f[3]) != serviceCode)
					continue;
				EarnedDiscount e = new EarnedDiscount();
				e.setAccountNumber(f[0]);
				e.setCustomerType(f[1]);
				e.setDiscountCd(f[2]);
				e.setServiceCode(Text.parseInt(f[3]));
				e.setGraceDiscountPercent(Text.parseDouble(f[4]));
				e.setEarnedDiscountPercent(Text.parseDouble(f[5]));
				e.setUsdDiscountAmount(Text.parseDouble(f[6]));
				e.setCadDiscountAmount(Text.parseDouble(f[7]));
				e.setUsdGraceDiscountAmount(Text.parseDouble(f[8]));
				e.setCadGraceDiscountAmount(Text.parseDouble(f[9]));
				// The four discount dates and the rate expiration date stay as text for the
				// callers to compare.
				e.setEarnedDiscountStartDate(f[10]);
				e.setEarnedDiscountEndDate(f[11]);
				e.setGraceDiscountStartDate(f[12]);
				e.setGraceDiscountEndDate(f[13]);
				e.setRateExpirationDate(f[14]);
				table.put(f[2], e);
			}
			return table;
		}
	}

	public partial class GroundExtraServiceRepository
	{
		// type~amount, keyed by extra-service code (type)
		public virtual Hashtable getAllGroundExtraServices(string extraServiceTableCode, GroundOperatingCompany operatingCompany, string originCountryCode, string destinationCountryCode)
		{
			Hashtable table = new Hashtable();
			// The operating company's type is part of the file name, so a null operatingCompany
			// throws before any row is read. The table code and both countries name the file too,
			// so every row belongs to the request and none is filtered.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(originCountryCode, destinationCountryCode, operatingCompany.getCompanyType(), extraServiceTableCode), 2))
			{
				GroundExtraService e = new GroundExtraService();
				e.setType(f[0]);
				e.setAmount(Text.parseDouble(f[1]));
				// The type doubles as the key, so a second row with the same type replaces the
				// first.
				table.put(f[0], e);
			}
			return table;
		}
	}

	public partial class GroundFuelSurchargeRepository
	{
		// accountNumber~fuelPercent~operatingCompany~actionCode~capAmount~startDate~endDate~freezeDate,
		// the rows of the lookup code's operating company (G, H, C or I) keyed by row number
		public virtual Hashtable getAllGroundFuelSurcharges(string accountNumber, GroundFuelLookupCodeType groundFuelLookupCode)
		{
			Hashtable table = new Hashtable();
			int row = 0;
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber), 8))
			{
				row++;
				// The comparison is by reference, so a row is kept only when getInstance returns
				// the very object the caller passed; any other row is counted and skipped.
				if (GroundFuelLookupCodeType.getInstance(f[2]) != groundFuelLookupCode)
					continue;
				GroundFuelSurcharge s = new GroundFuelSurcharge();
				s.setAccountNumber(f[0]);
				// Fuel percent and cap amount are parsed as whole numbers.
				s.setFuelPercent(Text.parseInt(f[1]));
				s.setOperatingCompany(f[2]);
				s.setActionCode(f[3]);
				s.setCapAmount(Text.parseInt(f[4]));
				s.setStartDate(f[5]);
				s.setEndDate(f[6]);
				s.setFreezeDate(f[7]);
				table.put(System.Convert.ToString(row), s);
			}
			return table;
		}
	}

	public partial class GroundIndexedListFuelRepository
	{
		// operatingCompany~startDate~endDate~indexStartDate~indexEndDate~fuelPercent, the rows of
		// the operating company keyed by row number
		public virtual Hashtable getAllGroundIndexedListFuel(GroundOperatingCompany groundOperatingCompany)
		{
			Hashtable table = new Hashtable();
			int row = 0;
			// One shared file for all operating companies, filtered by the same reference
			// comparison as the fuel surcharge rows; kept rows are keyed by position in the whole
			// file.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(), 6))
			{
				row++;
				if (GroundOperatingCompany.getInstance(f[0]) != groundOperatingCompany)
					continue;
				GroundIndexedListFuel l = new GroundIndexedListFuel();
				l.setOperatingCompany(f[0]);
				l.setStartDate(f[1]);
				l.setEndDate(f[2]);
				l.setIndexStartDate(f[3]);
				l.setIndexEndDate(f[4]);
				l.setFuelPercent(Text.parseInt(f[5]));
				table.put(System.Convert.ToString(row), l);
			}
			return table;
		}
	}

	public partial class GroundMatrixDiscountRepository
	{
		// accountNumber~serviceCode~countryCode~zoneNum~unitOfMeasure~fromWeight~toWeight~discountPercent,
		// the rows of the zone keyed by row number
		public virtual Hashtable getAllMatrixDiscounts(string accountNumber, int serviceCode, string countryCode, int zoneNumber)
		{
			Hashtable table = new Hashtable();
			int row = 0;
			// Uses the same file name scheme as the base discounts, but holds several weight bands
			// per zone. Rows are therefore keyed by file position rather than zone, and rows of
			// other zones are counted and then skipped.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber, System.Convert.ToString(serviceCode), countryCode), 8))
			{
				row++;
				if (Text.parseInt(f[3]) != zoneNumber)
					continue;
				MatrixDiscount m = new MatrixDiscount();
				m.setAccountNumber(f[0]);
				m.setServiceCode(Text.parseInt(f[1]));
				m.setCountryCode(f[2]);
				m.setZoneNum(Text.parseInt(f[3]));
				m.setUnitOfMeasure(f[4]);
				// The weight bounds and the percent are doubles, so a band from 0.5 to 1.5 is kept
				// exactly as written.
				m.setFromWeight(Text.parseDouble(f[5]));
				m.setToWeight(Text.parseDouble(f[6]));
				m.setDiscountPercent(Text.parseDouble(f[7]));
				table.put(System.Convert.ToString(row), m);
			}
			return table;
		}
	}

	public partial class GroundMinimumChargeRepository
	{
		// accountNumber~unitOfMeasure~zoneNum~countryCode~serviceCode~minPkgWeight~minRate~offsetAmount~
		// offsetPercent~action~zoneWeightWeight~zoneWeightZone~freezeDate (action F, W, D or I), keyed by zone
		public virtual Hashtable getAllMinimumCharges(string accountNumber, string countryCode, int serviceCode)
		{
			Hashtable table = new Hashtable();
			// Here buildFilename takes account, country and service in that order, while the
			// discount readers pass account, service and country.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber, countryCode, System.Convert.ToString(serviceCode)), 13))
			{
				MinimumCharge m = new MinimumCharge();
				m.setAccountNumber(f[0]);
				m.setUnitOfMeasure(f[1]);
				m.setZoneNum(Text.parseInt(f[2]));
				m.setCountryCode(f[3]);
				m.setServiceCode(Text.parseInt(f[4]));
				m.setMinPkgWeight(Text.parseInt(f[5]));
				m.setMinRate(Text.parseDouble(f[6]));
				m.setOffsetAmount(Text.parseDouble(f[7]));
				m.setOffsetPercent(Text.parseDouble(f[8]));
				// The action text becomes a MinimumChargeAction through getInstance; the entity
				// holds whatever that call returns for the code.
				m.setAction(MinimumChargeAction.getInstance(f[9]));
				m.setZoneWeightWeight(Text.parseDouble(f[10]));
				m.setZoneWeightZone(Text.parseInt(f[11]));
				m.setFreezeDate(f[12]);
				// Keyed by zone, so only one minimum charge per zone survives: the last in the
				// file.
				table.put(System.Convert.ToString(m.getZoneNum()), m);
			}
			return table;
		}
	}

	public partial class GroundMultiWeightEnabledRepository
	{
		// No table of its own: an account has multiweight when it holds a multi_weight table,
		// which is why the factory dumps both cached entries from the multi_weight path.
		public virtual bool getMultiWeightEnabled(string accountNumber)
		{
			// Builds the data directory, a separator and the account number; data directory "d"
			// and account "123" give "d\123" on Windows. The result is true only when that
			// directory holds at least one multi_weight-*.txt file, whatever its service or
			// country.
			System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(dataAccessConnection.getDataDirectory() + System.IO.Path.DirectorySeparatorChar + accountNumber);
			// Exists is tested first because GetFiles on an absent directory throws
			// DirectoryNotFoundException.
			return dir.Exists && dir.GetFiles("multi_weight-*.txt").Length > 0;
		}
	}

	public partial class GroundMultiWeightRepository
	{
		// accountNumber~serviceCode~countryCode~zoneNum~tier~lowWeight~highWeight~deficitWeight~baseRateAmt~
		// discountPercent~netRate~minShipWeight~avgPkgWeight~minShipCharge, the rows of the zone keyed by tier
		public virtual Hashtable getAllMultiWeight(string accountNumber, int serviceCode, string countryCode, int zoneNumber)
		{
			Hashtable table = new Hashtable();
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber, serviceCode, countryCode), 14))
			{
				// Only rows of the requested zone are kept; because tier is the key, a repeated
				// tier in the zone keeps the last row.
				if (Text.parseInt(f[3]) != zoneNumber)
					continue;
				MultiWeight m = new MultiWeight();
				m.setAccountNumber(f[0]);
				m.setServiceCode(Text.parseInt(f[1]));
				m.setCountryCode(f[2]);
				m.setZoneNum(Text.parseInt(f[3]));
				m.setTier(Text.parseInt(f[4]));
				m.setLowWeight(Text.parseInt(f[5]));
				m.setHighWeight(Text.parseInt(f[6]));
				m.setDeficitWeight(Text.parseInt(f[7]));
				m.setBaseRateAmt(Text.parseDouble(f[8]));
				m.setDiscountPercent(Text.parseDouble(f[9]));
				m.setNetRate(Text.parseDouble(f[10]));
				m.setMinShipWeight(Text.parseInt(f[11]));
				m.setAvgPkgWeight(Text.parseInt(f[12]));
				m.setMinShipCharge(Text.parseDouble(f[13]));
				table.put(System.Convert.ToString(m.getTier()), m);
			}
			return table;
		}
	}

	public partial class GroundOversizeExceptionsRepository
	{
		// accountNumber~oversizeType~oversizeLbs~oversizeKg (type OV1, OV2 or OV3), keyed by the
		// weight method of the type, as getOversizeExceptions looks it up
		public virtual Hashtable getAllOversizeExceptions(string accountNumber)
		{
			Hashtable table = new Hashtable();
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber), 4))
			{
				// Each row is checked against every known oversize exception type. A row whose
				// type string matches none is dropped. A matching row is stored under the type's
				// weight method, not under its type string.
				foreach (OversizeExceptionType type in com.priravik.rate.ground.dao.GroundDataAccessLimits.GROUND_OVERSIZE_EXCEPTION_TYPES)
				{
					if (!type.getType().Equals(f[1]))
						continue;
					OversizeExceptions o = new OversizeExceptions();
					o.setAccountNumber(f[0]);
					o.setOversizeType(f[1]);
					o.setOversizeLbs(Text.parseInt(f[2]));
					o.setOversizeKg(Text.parseInt(f[3]));
					// A later row of the same type, or of another type with the same weight
					// method, replaces the earlier entry.
					table.put(type.getWeightMethod(), o);
				}
			}
			return table;
		}
	}

	public partial class GroundTaxRepository
	{
		// originCountryCode~originStateOrProvince~destinationCountryCode~destinationStateOrProvince~
		// chargeMinimumAmount~chargeMaximumAmount~taxTypeCode~taxSubTypeCode~taxPercentage~startDate~endDate,
		// the rows of the countries keyed by row number
		public virtual Hashtable getAllGroundTaxes(string originCountryCode, string destinationCountryCode)
		{
			Hashtable table = new Hashtable();
			int row = 0;
			// One shared file; a row is kept only when both origin and destination country match
			// exactly, whatever its states.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(), 11))
			{
				row++;
				if (!f[0].Equals(originCountryCode) || !f[2].Equals(destinationCountryCode))
					continue;
				GroundTax t = new GroundTax();
				t.setOriginCountryCode(f[0]);
				t.setOriginStateOrProvince(f[1]);
				t.setDestinationCountryCode(f[2]);
				t.setDestinationStateOrProvince(f[3]);
				t.setChargeMinimumAmount(Text.parseDouble(f[4]));
				t.setChargeMaximumAmount(Text.parseDouble(f[5]));
				t.setTaxTypeCode(f[6]);
				// The tax subtype is numeric while the tax type stays text.
				t.setTaxSubTypeCode(Text.parseInt(f[7]));
				t.setTaxPercentage(Text.parseDouble(f[8]));
				t.setStartDate(f[9]);
				t.setEndDate(f[10]);
				table.put(System.Convert.ToString(row), t);
			}
			return table;
		}
	}

	public partial class GroundZoneRepository
	{
		// originCountryCode~destinationCountryCode~originPostalLow~originPostalHigh~destinationPostalLow~
		// destinationPostalHigh~zoneNumber~surchargeCode, the postal codes as the integers of
		// deriveIntegerPostalCodes (three-digit prefixes for US), keyed by row number
		public virtual Hashtable getAllZones(string originCountry, string destinationCountry)
		{
			Hashtable table = new Hashtable();
			int row = 0;
			// The file is named by the country pair, so every row is kept without a country check,
			// unlike the smartpost zone reader, which filters one shared file.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(originCountry, destinationCountry), 8))
			{
				row++;
				Zone z = new Zone();
				z.setOriginCountryCode(f[0]);
				z.setDestinationCountryCode(f[1]);
				// Postal bounds are integers, so leading zeros in the file are dropped: "005"
				// parses to 5.
				z.setOriginPostalLow(Text.parseInt(f[2]));
				z.setOriginPostalHigh(Text.parseInt(f[3]));
				z.setDestinationPostalLow(Text.parseInt(f[4]));
				z.setDestinationPostalHigh(Text.parseInt(f[5]));
				z.setZoneNumber(Text.parseInt(f[6]));
				z.setSurchargeCode(Text.parseInt(f[7]));
				table.put(System.Convert.ToString(row), z);
			}
			return table;
		}
	}

	public partial class GroundServiceLevelInfoRepository
	{
		// serviceCode~maxPkgSize~maxPkg1Side~os1~os1Wt~os2~os2Wt~os3~os3Wt~maxPkgWt~maxPkgXYWt~addlHandlingSize~
		// originCountry~destCountry~operatingCompany~serviceDesc~groundServiceCode~maxCodAmount~
		// maxCodCashAmount~maxDecValAmount~addlHandlingWeight~addlHandlingSecondDim, keyed by the
		// service level code originCountry + destCountry + serviceCode (the service without its
		// first two letters, with any variation: "G", "H", "GTD", ...)
		public virtual Hashtable getAllServiceLevelInfo()
		{
			Hashtable table = new Hashtable();
			// One shared file holds the service levels of every country pair.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(), 22))
			{
				ServiceLevelInfo s = new ServiceLevelInfo();
				s.setServiceCode(f[0]);
				s.setMaxPkgSize(Text.parseInt(f[1]));
				s.setMaxPkg1Side(Text.parseInt(f[2]));
				s.setOs1(Text.parseInt(f[3]));
				s.setOs1Wt(Text.parseInt(f[4]));
				s.setOs2(Text.parseInt(f[5]));
				s.setOs2Wt(Text.parseInt(f[6]));
				s.setOs3(Text.parseInt(f[7]));
				s.setOs3Wt(Text.parseInt(f[8]));
				s.setMaxPkgWt(Text.parseInt(f[9]));
				s.setMaxPkgXYWt(Text.parseInt(f[10]));
				s.setAddlHandlingSize(Text.parseInt(f[11]));
				s.setOriginCountry(f[12]);
				s.setDestCountry(f[13]);
				s.setOperatingCompany(f[14]);
				s.setServiceDesc(f[15]);
				s.setGroundServiceCode(Text.parseInt(f[16]));
				s.setMaxCodAmount(Text.parseInt(f[17]));
				s.setMaxCodCashAmount(Text.parseInt(f[18]));
				s.setMaxDecValAmount(Text.parseInt(f[19]));
				s.setAddlHandlingWeight(Text.parseInt(f[20]));
				s.setAddlHandlingSecondDim(Text.parseInt(f[21]));
				// The key joins origin, destination and service code with no separator: "US", "CA"
				// and "G" give "USCAG". A later row with the same three parts replaces the earlier
				// one.
				table.put(s.getOriginCountry() + s.getDestCountry() + s.getServiceCode(), s);
			}
			return table;
		}

		private string buildFilename()
		{
			// The path is the data directory, then "shared", then BASE_FILENAME plus ".txt", so it
			// is the same for every account.
			return dataAccessConnection.getDataDirectory() + System.IO.Path.DirectorySeparatorChar + "shared" + System.IO.Path.DirectorySeparatorChar + BASE_FILENAME + ".txt";
		}
	}
}

namespace com.priravik.rate.dao.file
{
	using java.util;
	using com.priravik.rate.smartpost.Entities;
	using Text = com.priravik.rate.util.Text;
	using MinimumChargeAction = com.priravik.rate.ground.Entities.MinimumChargeAction;
	using OversizeExceptionType = com.priravik.rate.ground.Entities.OversizeExceptionType;

	public partial class SmartpostAccountFuelRepository
	{
		// accountNumber~fuelPercentage~actionCode~fuelCapPercentage~startDate~endDate~lastUpdate~freezeDate;
		// the first row is the account's fuel, no file means none
		public virtual AccountFuel getAccountFuel(string accountNumber)
		{
			// Only the first row is read, since the loop body returns at once; no rows means null.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber), 8))
			{
				AccountFuel a = new AccountFuel();
				a.setAccountNumber(f[0]);
				// Fuel and cap percentages are parsed as whole numbers.
				a.setFuelPercentage(Text.parseInt(f[1]));
				a.setActionCode(f[2]);
				a.setFuelCapPercentage(Text.parseInt(f[3]));
				a.setStartDate(f[4]);
				a.setEndDate(f[5]);
				a.setLastUpdate(f[6]);
				a.setFreezeDate(f[7]);
				return a;
			}
			return null;
		}
	}

	public partial class SmartpostBaseDiscountRepository
	{
		// accountNumber~productCode~originCountryCode~zoneNum~discountPct~startDate~endDate~lastUpdate, keyed by zone
		public virtual Hashtable getAllBaseDiscounts(string accountNumber, string serviceCode, string countryCode)
		{
			Hashtable table = new Hashtable();
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber, serviceCode, countryCode), 8))
			{
				BaseDiscount d = new BaseDiscount();
				d.setAccountNumber(f[0]);
				d.setProductCode(f[1]);
				d.setOriginCountryCode(f[2]);
				d.setZoneNum(Text.parseInt(f[3]));
				// The discount percent is parsed as an integer, unlike the ground base discount's
				// double.
				d.setDiscountPct(Text.parseInt(f[4]));
				d.setStartDate(f[5]);
				d.setEndDate(f[6]);
				d.setLastUpdate(f[7]);
				// Keyed by the zone's text, so a repeated zone keeps the last row.
				table.put(System.Convert.ToString(d.getZoneNum()), d);
			}
			return table;
		}

		private string buildFilename(string accountNumber, string serviceCode, string countryCode)
		{
			// The path is the data directory, the account folder, then
			// BASE_FILENAME-serviceCode-countryCode.txt; service "P" and country "US" make the
			// name end "-P-US.txt".
			return dataAccessConnection.getDataDirectory() + System.IO.Path.DirectorySeparatorChar + accountNumber + System.IO.Path.DirectorySeparatorChar + BASE_FILENAME + "-" + serviceCode + "-" + countryCode + ".txt";
		}
	}

	public partial class SmartpostBaseRateRepository
	{
		// rateTable~originCountry~destinationCountry~zoneNum~unitOfMeasure~weight~baseRate~startDate~endDate~lastUpdate,
		// the rows of the zone keyed by weight
		public virtual Hashtable getAllBaseRates(string originCountryCode, string destinationCountryCode, string ratingTableCode, int zoneNumber)
		{
			Hashtable table = new Hashtable();
			foreach (string[] f in FileDataHelper.readRows(buildFilename(originCountryCode, destinationCountryCode, ratingTableCode), 10))
			{
				// Rows of other zones in the table's file are skipped, so each zone needs its own
				// pass over the file.
				if (Text.parseInt(f[3]) != zoneNumber)
					continue;
				BaseRate r = new BaseRate();
				r.setRateTable(Text.parseInt(f[0]));
				r.setOriginCountry(f[1]);
				r.setDestinationCountry(f[2]);
				r.setZoneNum(Text.parseInt(f[3]));
				// Only the first character of the unit-of-measure field is kept.
				r.setUnitOfMeasure(Text.getFirstChar(f[4]));
				r.setWeight(Text.parseLong(f[5]));
				r.setBaseRate(Text.parseInt(f[6]));
				r.setStartDate(f[7]);
				r.setEndDate(f[8]);
				r.setLastUpdate(f[9]);
				// The weight is a long, and its decimal text equals the text the cached repository
				// builds from an int weight of the same value, so 12 finds "12".
				table.put(System.Convert.ToString(r.getWeight()), r);
			}
			return table;
		}
	}

	public partial class SmartpostCustomerProfileRepository
	{
		// accountNumber~shipCountryCode~originZip~rateFromFlag~subPoundFlag~rateTable~extraServiceCode~lastUpdate
		// (subPoundFlag Y or N); the first row is the profile, no file means no profile
		public override CustomerProfile getCustomerProfile(System.String accountNumber, System.String shipCountryCode)
		{
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber, shipCountryCode), 8))
			{
				CustomerProfile p = new CustomerProfile();
				p.setAccountNumber(f[0]);
				p.setShipCountryCode(f[1]);
				// The origin zip becomes an integer, so a zip written with leading zeros loses
				// them: "01234" becomes 1234.
				p.setOriginZip(Text.parseInt(f[2]));
				p.setRateFromFlag(f[3]);
				p.setSubPoundFlag(Text.parseBoolean(f[4]));
				p.setRateTable(Text.parseInt(f[5]));
				p.setExtraServiceCode(Text.parseInt(f[6]));
				p.setLastUpdate(f[7]);
				return p;
			}
			return null;
		}
	}

	public partial class SmartpostEarnedDiscountRepository
	{
		/// <summary>
		/// Fixes which two types each row is tried against, and in what order.
		/// </summary>
		private static readonly EarnedDiscountType[] EARNED_DISCOUNT_TYPES = new EarnedDiscountType[] { EarnedDiscountType.GRACE, EarnedDiscountType.EARNED };

		// accountNumber~productCode~discountCode~discountPct~discountAmt~startDate~endDate~lastUpdate
		// (discountCode GRACE or EARNED, as SmartpostDiscounter prices them), the rows of the
		// product keyed by their EarnedDiscountType (GRACEPERIOD or EARNEDDISCOUNT)
		public virtual Hashtable getAllEarnedDiscounts(string accountNumber, string serviceCode)
		{
			Hashtable table = new Hashtable();
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber), 8))
			{
				// A row with an empty discount code is skipped. Every type name starts with the
				// empty string, so the StartsWith test below would otherwise file the row under
				// both keys.
				if (!f[1].Equals(serviceCode) || f[2].Length == 0)
					continue;
				EarnedDiscount e = new EarnedDiscount();
				e.setAccountNumber(f[0]);
				e.setProductCode(f[1]);
				e.setDiscountCode(f[2]);
				e.setDiscountPct(Text.parseInt(f[3]));
				e.setDiscountAmt(Text.parseInt(f[4]));
				e.setStartDate(f[5]);
				e.setEndDate(f[6]);
				e.setLastUpdate(f[7]);
				foreach (EarnedDiscountType type in EARNED_DISCOUNT_TYPES)
				{
					// A code is stored under each type whose name begins with it, so "GRACE" goes
					// under "GRACEPERIOD". A code that begins neither name is read but stored
					// nowhere.
					if (type.getType().StartsWith(f[2]))
						table.put(type.getType(), e);
				}
			}
			return table;
		}
	}

	public partial class SmartpostExtraServiceRepository
	{
		// extraServiceTable~originCountryCode~destinationCountryCode~extraServiceType~amount~startDate~endDate~lastUpdate,
		// keyed by extra-service code (type)
		public virtual Hashtable getAllExtraServices(string extraServiceTableCode, string originCountryCode, string destinationCountryCode)
		{
			Hashtable table = new Hashtable();
			// The table code and both countries name the file, so no row is filtered; rows are
			// keyed by extra-service type, and the later of two same-type rows wins.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(extraServiceTableCode, originCountryCode, destinationCountryCode), 8))
			{
				ExtraService e = new ExtraService();
				e.setExtraServiceTable(Text.parseInt(f[0]));
				e.setOriginCountryCode(f[1]);
				e.setDestinationCountryCode(f[2]);
				e.setExtraServiceType(f[3]);
				// The extra-service amount is parsed as a whole number.
				e.setAmount(Text.parseInt(f[4]));
				e.setStartDate(f[5]);
				e.setEndDate(f[6]);
				e.setLastUpdate(f[7]);
				table.put(f[3], e);
			}
			return table;
		}
	}

	public partial class SmartpostHubConfigRepository
	{
		// customerName~customerAddress1~customerAddress2~customerCity~customerState~customerPostal~customerCountry~
		// smartPostParcelSelectFlag~smartPostStandardMailFlag~smartPostBoundPrintedMatterFlag~smartPostMediaMailFlag~
		// smartPostReturnServiceFlag~mailerId~distributionId (flags Y or N); the first row is the
		// account's configuration, no file means none
		public virtual HubConfig getHubConfig(string accountNumber)
		{
			// Only the first row is read, since the loop body returns at once; no rows means null.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber), 14))
			{
				HubConfig h = new HubConfig();
				h.setCustomerName(f[0]);
				h.setCustomerAddress1(f[1]);
				h.setCustomerAddress2(f[2]);
				h.setCustomerCity(f[3]);
				h.setCustomerState(f[4]);
				h.setCustomerPostal(f[5]);
				h.setCustomerCountry(f[6]);
				// Each of the five service flags is turned into a bool by Text.parseBoolean.
				h.setSmartPostParcelSelectFlag(Text.parseBoolean(f[7]));
				h.setSmartPostStandardMailFlag(Text.parseBoolean(f[8]));
				h.setSmartPostBoundPrintedMatterFlag(Text.parseBoolean(f[9]));
				h.setSmartPostMediaMailFlag(Text.parseBoolean(f[10]));
				h.setSmartPostReturnServiceFlag(Text.parseBoolean(f[11]));
				h.setMailerId(f[12]);
				h.setDistributionId(f[13]);
				return h;
			}
			return null;
		}
	}

	public partial class SmartpostHubDetailRepository
	{
		// hubName~stateCode~hubId~hubZip~hubNumber~locationId~hubAbbreviation~startDate~endDate~lastUpdate, keyed by hub id
		public virtual Hashtable getAllHubDetails()
		{
			Hashtable table = new Hashtable();
			// One shared file of all hubs, keyed by hub id, so a repeated id keeps the last row;
			// hub zip and number become integers, dropping any leading zeros.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(), 10))
			{
				HubDetail h = new HubDetail();
				h.setHubName(f[0]);
				h.setStateCode(f[1]);
				h.setHubId(f[2]);
				h.setHubZip(Text.parseInt(f[3]));
				h.setHubNumber(Text.parseInt(f[4]));
				h.setLocationId(f[5]);
				h.setHubAbbreviation(f[6]);
				h.setStartDate(f[7]);
				h.setEndDate(f[8]);
				h.setLastUpdate(f[9]);
				table.put(f[2], h);
			}
			return table;
		}

		private string buildFilename()
		{
			// Uses the same shared-folder layout as the service level file; this class's
			// BASE_FILENAME decides which file is read.
			return dataAccessConnection.getDataDirectory() + System.IO.Path.DirectorySeparatorChar + "shared" + System.IO.Path.DirectorySeparatorChar + BASE_FILENAME + ".txt";
		}
	}

	public partial class SmartpostIndexedListFuelRepository
	{
		// fuelPercentage~startDate~endDate~indexStartDate~indexEndDate~lastUpdate, keyed by row number
		public virtual Hashtable getAllIndexedListFuel()
		{
			Hashtable table = new Hashtable();
			int row = 0;
			// No row is filtered, so the keys run "1", "2", "3" and so on in file order with no
			// gaps.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(), 6))
			{
				row++;
				IndexedListFuel l = new IndexedListFuel();
				l.setFuelPercentage(Text.parseInt(f[0]));
				l.setStartDate(f[1]);
				l.setEndDate(f[2]);
				l.setIndexStartDate(f[3]);
				l.setIndexEndDate(f[4]);
				l.setLastUpdate(f[5]);
				table.put(System.Convert.ToString(row), l);
			}
			return table;
		}
	}

	public partial class SmartpostMatrixDiscountRepository
	{
		// accountNumber~productCode~originCountryCode~zoneNum~unitOfMeasure~lowWeight~highWeight~discountPct~
		// startDate~endDate~lastUpdate, the rows of the zone keyed by row number
		public virtual Hashtable getAllMatrixDiscounts(string accountNumber, string serviceCode, string countryCode, int zoneNumber)
		{
			Hashtable table = new Hashtable();
			int row = 0;
			// Rows of other zones are counted and then skipped, so the keys are positions in the
			// whole file, not a run from 1.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber, serviceCode, countryCode), 11))
			{
				row++;
				if (Text.parseInt(f[3]) != zoneNumber)
					continue;
				MatrixDiscount m = new MatrixDiscount();
				m.setAccountNumber(f[0]);
				m.setProductCode(f[1]);
				m.setOriginCountryCode(f[2]);
				m.setZoneNum(Text.parseInt(f[3]));
				m.setUnitOfMeasure(f[4]);
				m.setLowWeight(Text.parseInt(f[5]));
				m.setHighWeight(Text.parseInt(f[6]));
				// The band weights and the discount percent are all whole numbers here.
				m.setDiscountPct(Text.parseInt(f[7]));
				m.setStartDate(f[8]);
				m.setEndDate(f[9]);
				m.setLastUpdate(f[10]);
				table.put(System.Convert.ToString(row), m);
			}
			return table;
		}
	}

	public partial class SmartpostMinimumChargeRepository
	{
		// zoneNum~minimumRate~offsetAmount~offsetPercent~action~zoneWeightWeight~zoneWeightZone~freezeDate
		// (action F, W, D or I), keyed by zone
		public virtual Hashtable getAllMinimumCharges(string accountNumber, string countryCode, string serviceCode)
		{
			Hashtable table = new Hashtable();
			// The rows carry no account, country or service column; those are known only from the
			// file name built from the three arguments.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber, countryCode, serviceCode), 8))
			{
				MinimumCharge m = new MinimumCharge();
				m.setZoneNum(Text.parseInt(f[0]));
				// The minimum rate is a whole number while both offsets are doubles.
				m.setMinimumRate(Text.parseInt(f[1]));
				m.setOffsetAmount(Text.parseDouble(f[2]));
				m.setOffsetPercent(Text.parseDouble(f[3]));
				m.setAction(MinimumChargeAction.getInstance(f[4]));
				m.setZoneWeightWeight(Text.parseDouble(f[5]));
				m.setZoneWeightZone(Text.parseInt(f[6]));
				m.setFreezeDate(f[7]);
				// Keyed by zone, so a repeated zone keeps the last row.
				table.put(System.Convert.ToString(m.getZoneNum()), m);
			}
			return table;
		}
	}

	public partial class SmartpostOversizeExceptionsRepository
	{
		// accountNumber~type~weight~startDate~endDate~lastUpdate (type BAL or OVR), keyed by type
		public virtual Hashtable getAllOversizeExceptions(string accountNumber)
		{
			Hashtable table = new Hashtable();
			foreach (string[] f in FileDataHelper.readRows(buildFilename(accountNumber), 6))
			{
				OversizeExceptions o = new OversizeExceptions();
				o.setAccountNumber(f[0]);
				o.setType(f[1]);
				o.setWeight(Text.parseInt(f[2]));
				o.setStartDate(f[3]);
				o.setEndDate(f[4]);
				o.setLastUpdate(f[5]);
				// Keyed by the type text, so one row per type survives: the last.
				table.put(f[1], o);
			}
			return table;
		}
	}

	public partial class SmartpostZoneRepository
	{
		// originCountryCode~destinationCountryCode~originPostalLow~originPostalHigh~destinationPostalLow~
		// destinationPostalHigh~zoneNumber, the rows of the countries keyed by row number
		public virtual Hashtable getAllZones(string originCountry, string destinationCountry)
		{
			Hashtable table = new Hashtable();
			int row = 0;
			// One shared file for every country pair, unlike the ground zone file named per pair.
			// The exact, case-sensitive match on both countries picks out the pair's rows, keyed
			// by their position in the whole file.
			foreach (string[] f in FileDataHelper.readRows(buildFilename(), 7))
			{
				row++;
				if (!f[0].Equals(originCountry) || !f[1].Equals(destinationCountry))
					continue;
				Zone z = new Zone();
				z.setOriginCountryCode(f[0]);
				z.setDestinationCountryCode(f[1]);
				z.setOriginPostalLow(Text.parseInt(f[2]));
				z.setOriginPostalHigh(Text.parseInt(f[3]));
				z.setDestinationPostalLow(Text.parseInt(f[4]));
				z.setDestinationPostalHigh(Text.parseInt(f[5]));
				z.setZoneNumber(Text.parseInt(f[6]));
				table.put(System.Convert.ToString(row), z);
			}
			return table;
		}
	}
}
