/*
 * Holds one account's domestic rate data: details for regular and heavyweight service,
 * weight-break discounts, zone discount lines, a surcharge table, and the account's dates and
 * discount zone number. Most derived getters find the zone line matching discountZoneNumber
 * through getDiscountZone. When none matches, they fall back to 0, an empty string or an empty
 * Weight. Fuel values come from that zone line or from the surcharge table's code 24 entry, so
 * surchargeTable has to be set before the fuel getters reach it.
 */
using System;
namespace com.priravik.rate.express.Entities {
	[com.ms.vjsharp.cor.JavaInterfaces("2;java/io/Serializable;com/priravik/rate/express/Entities/RateTable;")]
	public class DomesticRateTable : java.io.Serializable, RateTable {
		
		/// <summary>
		/// Both constructors call this, so every instance, including copies, gets its own logger
		/// named after this class.
		/// </summary>
		private void  InitBlock() {
			logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(DomesticRateTable)).ToString());
		}
		private com.priravik.rate.logging.Logger logger;
		
		private const long serialVersionUID = 1;
		
		/// <summary>*
		/// Surcharge Table
		/// </summary>
		private Surcharge surchargeTable;
		
		/// <summary>** Account Rate Details for non-HeavyWeight service ***</summary>
		private DomesticRateTable_details details;
		
		/// <summary>** Account Rate Details for HeavyWeight service ***</summary>
		private DomesticRateTable_details hvywtDetails;
		
		/// <summary>** Account Rate Details for Weight and Discount Structure ***</summary>
		private DomesticRateTable_weightBreakDiscountCollection discounts;
		
		/// <summary>**Zone Lines for Discount</summary>
		private DomesticRateTable_zoneDiscountInfoCollection discZoneLines;
		
		
		/// <summary>** Meter Number's start date ***</summary>
		private System.String startDate;
		
		/// <summary>** Meter Number's end date ***</summary>
		private System.String endDate;
		
		/// <summary>** Account Number ***</summary>
		private System.String accountNumber;
		
		/// <summary>** Discount Zone Number ***</summary>
		private int discountZoneNumber;
		
		
		public virtual DomesticRateTable_details getDetails() {
			return details;
		}
		
		public virtual void  setDetails(DomesticRateTable_details _details) {
			details = _details;
		}
		
		public virtual DomesticRateTable_details getHvywtDetails() {
			return hvywtDetails;
		}
		
		public virtual void  setHvywtDetails(DomesticRateTable_details _hvywtDetails) {
			hvywtDetails = _hvywtDetails;
		}
		
		public virtual DomesticRateTable_weightBreakDiscountCollection getDiscounts() {
			return discounts;
		}
		
		public virtual void  setDiscounts(DomesticRateTable_weightBreakDiscountCollection _discounts) {
			discounts = _discounts;
		}
		
		public virtual DomesticRateTable_zoneDiscountInfoCollection getDiscZoneLines() {
			return discZoneLines;
		}
		
		public virtual void  setDiscZoneLines(DomesticRateTable_zoneDiscountInfoCollection _discZoneLines) {
			discZoneLines = _discZoneLines;
		}
		
		public virtual System.String getStartDate() {
			return startDate;
		}
		
		public virtual void  setStartDate(System.String _startDate) {
			startDate = _startDate;
		}
		
		public virtual System.String getEndDate() {
			return endDate;
		}
		
		public virtual void  setEndDate(System.String _endDate) {
			endDate = _endDate;
		}
		
		public virtual System.String getAccountNumber() {
			return accountNumber;
		}
		
		public virtual void  setAccountNumber(System.String _accountNumber) {
			accountNumber = _accountNumber;
		}
		
		public virtual int getDiscountZoneNumber() {
			return discountZoneNumber;
		}
		
		public virtual void  setDiscountZoneNumber(int discountZoneNumber) {
			this.discountZoneNumber = discountZoneNumber;
		}
		
		/// <summary>
		/// The method retrieves the discount zone lines for the given discounted zone number
		/// </summary>
		/// <param name="discountZoneNumber">an int which holds the value of the corresponding discountedZoneNumber</param>
		/// <returns>the discounted zone line needed for computing the discount given the discountZoneNumber</returns>
		public virtual DomesticRateTable_zoneDiscountInfo getDiscountZone(int discountZoneNumber) {
			// Scans the list in order and returns the first line whose zone number matches. It
			// returns null when the list is unset or nothing matches, and the getters below turn
			// that null into their defaults.
			DomesticRateTable_zoneDiscountInfoCollection discList = getDiscZoneLines();
			if (discList != null) {
				java.util.Iterator iter = discList.iterator();
				while (iter.hasNext()) {
					DomesticRateTable_zoneDiscountInfo dz = (DomesticRateTable_zoneDiscountInfo) iter.next();
					if (dz.getZoneNumber() == discountZoneNumber) {
						return dz;
					}
				}
			}
			return null;
		}
		
		public DomesticRateTable() {
			InitBlock();
		}
		/// <summary>
		/// The copy shares references to the details, discount collections, zone lines and surcharge
		/// table.
		/// </summary>
		public DomesticRateTable(DomesticRateTable value) {
			InitBlock();
			setDetails(value.getDetails());
			setHvywtDetails(value.getHvywtDetails());
			setDiscounts(value.getDiscounts());
			setDiscZoneLines(value.getDiscZoneLines());
			setStartDate(value.getStartDate());
			setEndDate(value.getEndDate());
			setAccountNumber(value.getAccountNumber());
			setDiscountZoneNumber(value.getDiscountZoneNumber());
			setSurchargeTable(value.getSurchargeTable());
		}
		public virtual long getFixedFuelPercentage() {
			// The zone's fixed percentage is used only when it is above 0. A zone value of 0, or
			// no matching zone, falls through to the surcharge table.
			DomesticRateTable_zoneDiscountInfo domesticZone = getDiscountZone(getDiscountZoneNumber());
			if (domesticZone != null && domesticZone.getFixedFuelPct() > 0) {
				return domesticZone.getFixedFuelPct();
			}
			else {
				// The code 24 entry is cast to Surcharge_Fuel. surchargeTable is dereferenced
				// here, so it must be set whenever this fallback runs.
				Surcharge_Fuel fuelTable = (Surcharge_Fuel) surchargeTable.getSurchargeDetailBySurchargeCode(24);
				if (fuelTable != null) {
					return fuelTable.getSurchargeAmount();
				}
			}
			// Reached when the fallback finds no fuel entry.
			return 0;
		}
		
		public virtual long getFuelCapPercentage() {
			DomesticRateTable_zoneDiscountInfo domesticZone = getDiscountZone(getDiscountZoneNumber());
			if (domesticZone != null) {
				return domesticZone.getFuelCapPct();
			}
			return 0;
		}
		
		public virtual System.String getGlobalFuelIndicator() {
			DomesticRateTable_zoneDiscountInfo domesticZone = getDiscountZone(getDiscountZoneNumber());
			if (domesticZone != null) {
				return domesticZone.getGlobalFuelIndicator();
			}
			return "";
		}
		
		public virtual com.priravik.rate.service.@internal.Weight getBoxMinimumBillableWeight() {
			DomesticRateTable_zoneDiscountInfo domesticZone = getDiscountZone(getDiscountZoneNumber());
			// A missing zone line yields a default-constructed Weight rather than null, and the
			// tube variant below does the same.
			if (domesticZone != null)
				return domesticZone.getMinimumBillableBoxWeight();
			return new com.priravik.rate.service.@internal.Weight();
		}
		
		public virtual com.priravik.rate.service.@internal.Weight getTubeMinimumBillableWeight() {
			DomesticRateTable_zoneDiscountInfo domesticZone = getDiscountZone(getDiscountZoneNumber());
			if (domesticZone != null)
				return domesticZone.getMinimumBillableTubeWeight();
			return new com.priravik.rate.service.@internal.Weight();
		}
		
		public virtual com.priravik.rate.service.@internal.Weight getFreightMinimumWeight() {
			// Always returns a default-constructed Weight, whatever the zone lines hold.
			return new com.priravik.rate.service.@internal.Weight();
		}
		
		public virtual Surcharge getSurchargeTable() {
			return surchargeTable;
		}
		
		public virtual void  setSurchargeTable(Surcharge surchargeTable) {
			this.surchargeTable = surchargeTable;
		}
		
		
		public virtual long getFuelWaiverPercentage(TransportationType transportationType, com.priravik.rate.service.@internal.RateRequest request) {
			// LAND is only logged, and the calculation below is the same for every transportation
			// type.
			if (transportationType == TransportationType.LAND)
				logger.warn("getFuelWaiverPercentage was sent LAND transportionType, assuming JET");
			Surcharge_Fuel fuelTable = (Surcharge_Fuel) surchargeTable.getSurchargeDetailBySurchargeCode(24);
			if (fuelTable == null) {
				logger.error("Fuel Surcharge Could not be found for account: " + accountNumber);
				// 10000 is returned when the fuel entry is missing, when the service code cannot
				// be read, and when both waivers below are 0.
				return 10000;
			}
			int serviceCode = 0;
			try {
				serviceCode = request.getDllServiceCode();
			}
			catch (RatingException) {
				logger.error("Could not get Dll Service Code from request");
				return 10000;
			}
			// Precedence runs from the product waiver for the request's service code, to the
			// discount waiver, to 10000 when both are 0.
			long wp = fuelTable.getProductWaiverPercent(serviceCode);
			if (wp == 0) {
				wp = fuelTable.getDiscountWaiverPercent();
				if (wp == 0)
					wp = 10000;
			}
			// Since a stored 0 triggers the fallbacks above, this method returns 0 only when the
			// chosen waiver is 1. For example, a product waiver of 0 with a discount waiver of 1
			// returns 0, while a product waiver of 2500 returns 2500.
			if (wp == 1)
				wp = 0;
			return wp;
		}
		
		/// <summary>
		/// Always 1 for this table type.
		/// </summary>
		public virtual int getCurrencyRoundingFactor() {
			return 1;
		}
		
		/// <summary>
		/// Always false for this table type.
		/// </summary>
		public virtual bool roundBetweenFuelCalculations() {
			return false;
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone() {
			// Shallow copy, so the clone shares the details, collections and surcharge table with
			// this instance.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
