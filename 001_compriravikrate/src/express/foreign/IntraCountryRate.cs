/*
 * Rates a shipment within one country by finding a rate scale for the destination, loading the
 * rate table that scale names, and exposing that table's units, currency and rounding. The
 * constructor opens the earned, bonus and mbg discount tables under the meter number, with _list
 * appended for list rating. loadRateScale must run before getRatescaleUOM or getRateTable return a
 * table. It tries six lookup tables in a fixed order, takes the first non-empty rate scale, then
 * loads the rate table and checks it against the ship date and account. Failures surface as
 * RatingException with a numeric code.
 */
using System;
using com.priravik.rate.express.Entities;
namespace com.priravik.rate.express.foreign {
	public class IntraCountryRate : ForeignRate {
		private const long serialVersionUID = 1;
		private System.String localMeterNumber;
		/// <summary>
		/// Null until loadRateScale succeeds. Before then getRatescaleUOM throws and getRateTable
		/// returns null.
		/// </summary>
		public IntraCountryRateScale rateTable;
		public EarnedDiscount edTable;
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public IntraCountryRate(IntraCountryRater rater) : base(rater) {
			localMeterNumber = null;
			rateTable = null;
			edTable = null;
			// Every openTable call in this class passes localMeterNumber, so list rating opens all
			// its tables under the _list-suffixed meter number.
			localMeterNumber = rater.util.getMeterNumber();
			if (rater.isList())
				localMeterNumber = "" + localMeterNumber + "_list";
			edTable = (EarnedDiscount) rater.util.openTable("edcan.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.EarnedDiscountDataComponent)), false, 1049, localMeterNumber);
			// bdTable and mbgTable are not declared in this class, so they are inherited from
			// ForeignRate.
			bdTable = (com.priravik.rate.express.Entities.BonusDiscount) rater.util.openTable("bdintra.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.BonusDiscountDataComponent)), false, 1049, localMeterNumber);
			mbgTable = (com.priravik.rate.express.Entities.MbgDiscount) rater.util.openTable("mbgintra.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.MbgDiscountDataComponent)), false, 1049, localMeterNumber);
		}
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public override void  loadRateScale(System.String shipDate) {
			IntraCountryRate instance = this;
			// The account number is saved because list rating appends "_" and the original
			// customer location id to it in rater.util for the lookups and table load below.
			System.String acct = rater.util.accountNumber;
			if (rater.isList())
				rater.util.accountNumber = rater.util.accountNumber + "_" + ((ForeignRater) rater).originalCustLocId;
			// Short-circuit && stops at the first search that returns true, so the order sets
			// precedence: RS postal, RS location id, RS province, then the CA postal, location id
			// and province tables. Each successful search sets ratingLevel and the rate scale. If
			// all six fail, the request is rejected with code 200.
			if (!instance.searchRSPostal() && !instance.searchRSLocid() && !instance.searchRSProvince() && !instance.searchRSPostalCA() && !instance.searchRSLocidCA() && !instance.searchRSProvinceCA())
				throw new RatingException(200, "Invalid service." + ": " + rater.request.service);
			rater.util.logger.debug(" The Rating level is:" + ratingLevel + " for meterNbr: " + localMeterNumber);
			// rateZone is the first element of the rate scale, converted to a string.
			rateZone = System.Convert.ToString(rateScale[0]);
			rateTable = instance.loadRateTable(shipDate);
			// Any weight code other than 'L' is reported as KGS.
			if (rateTable.getWeightCode() == 'L')
				weightCode = "LBS";
			else
				weightCode = "KGS";
			currencyCode = rateTable.getCurrencyCode();
			currencyRoundingFactor = rateTable.getCurrencyRoundingFactor();
			// Restores the saved account number, but only when nothing above has thrown.
			rater.util.accountNumber = acct;
		}
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private IntraCountryRateScale loadRateTable(System.String shipDate) {
			IntraCountryRateScale rateTable = null;
			// The rate scale found by the searches is the name of the table opened here.
			rateTable = (IntraCountryRateScale) rater.util.openTable(rateScale, java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.IntraCountryRateScaleDataComponent)), true, 202, localMeterNumber);
			rater.util.logger.debug(" loading IntraCanada Table " + rateScale + " for meterNbr:" + localMeterNumber);
			System.String startdate = rateTable.getStartDate();
			System.String enddate = rateTable.getEndDate();
			// The ship date must fall between startDate and endDate, inclusive at both ends.
			// Ordinal comparison orders these correctly only when all three strings share one
			// fixed-width, most-significant-first format.
			if (System.String.CompareOrdinal(startdate, shipDate) > 0)
				throw new RatingException(504, "Early rate in rate table" + " Ship Date is less earlier for meterNbr:" + localMeterNumber);
			else if (System.String.CompareOrdinal(enddate, shipDate) < 0)
				throw new RatingException(503, "Rate Expired Date in Rate Table" + " Ship Date is older for meterNbr:" + localMeterNumber);
			// For non-list rating, the table's account number must exactly match the requesting
			// account, case included. List rating skips this check.
			if (!rater.isList() && !System.String.Equals(rater.util.accountNumber, rateTable.getAccountNumber()))
				throw new RatingException(201, "Account Number is missing or invalid.");
			return rateTable;
		}
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private bool searchRSPostal() {
			RSPostalService rspostal = null;
			rspostal = (RSPostalService) rater.util.openTable("rspostal.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.RSPostalServiceDataComponent)), true, 1010, localMeterNumber);
			System.String postalCode = rater.request.destination.postalCode;
			// A three-character Canadian postal code is padded with 0A0, so K1A becomes K1A0A0.
			if (System.String.Equals(rater.request.destination.countryCode, "CA", StringComparison.OrdinalIgnoreCase) && postalCode.Length == 3)
				postalCode = System.String.Concat(postalCode, "0A0");
			// For GB-to-GB shipments, a code longer than four characters with no space gets a
			// space inserted by formatPostalCode.
			if (System.String.Equals(rater.request.destination.countryCode, "GB", StringComparison.OrdinalIgnoreCase) && System.String.Equals(rater.request.origin.countryCode, "GB", StringComparison.OrdinalIgnoreCase) && postalCode.IndexOf(' ') < 0 && postalCode.Length > 4)
				postalCode = formatPostalCode(postalCode);
			System.String rs = rspostal.getRateScale(rater.request.destination.countryCode, postalCode, internalServiceCode, rater.dropOff, rater.holdAtLocation);
			// Null and empty both count as not found, which lets loadRateScale move on to the next
			// table.
			if (rs != null && !System.String.Equals("", rs)) {
				// The RS tables set uppercase levels P, L and C, while the CA tables below set
				// lowercase p, l and c.
				ratingLevel = 'P';
				setRateScale(rs);
				rater.util.logger.debug("using RSPOSTAL lookup table");
				return true;
			}
			return false;
		}
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private bool searchRSLocid() {
			RSLocationIdService rslocid = null;
			rslocid = (RSLocationIdService) rater.util.openTable("rslocid.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.RSLocationIdServiceDataComponent)), true, 1009, localMeterNumber);
			System.String rs = rslocid.getRateScale(rater.request.destination.locationId, internalServiceCode, rater.dropOff, rater.holdAtLocation);
			if (rs != null && !System.String.Equals("", rs)) {
				ratingLevel = 'L';
				setRateScale(rs);
				rater.util.logger.debug("using RSLOCID lookup table");
				return true;
			}
			return false;
		}
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private bool searchRSProvince() {
			RSProvinceService rsprovince = null;
			rsprovince = (RSProvinceService) rater.util.openTable("rsprov.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.RSProvinceServiceDataComponent)), true, 1011, localMeterNumber);
			System.String rs = rsprovince.getRateScale(rater.request.destination.stateOrProvinceCode, internalServiceCode, rater.dropOff, rater.holdAtLocation);
			if (rs != null && !System.String.Equals("", rs)) {
				ratingLevel = 'C';
				setRateScale(rs);
				rater.util.logger.debug("using RSPROV lookup table");
				return true;
			}
			return false;
		}
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private bool searchRSPostalCA() {
			PostalServiceTable capostal = null;
			capostal = (PostalServiceTable) rater.util.openTable("capostal.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.PostalServiceTableDataComponent)), true, 1008, localMeterNumber);
			System.String postalCode = rater.request.destination.postalCode;
			if (System.String.Equals(rater.request.destination.countryCode, "CA", StringComparison.OrdinalIgnoreCase) && postalCode.Length == 3)
				postalCode = System.String.Concat(postalCode, "0A0");
			if (System.String.Equals(rater.request.destination.countryCode, "GB", StringComparison.OrdinalIgnoreCase) && System.String.Equals(rater.request.origin.countryCode, "GB", StringComparison.OrdinalIgnoreCase) && postalCode.IndexOf(' ') < 0 && postalCode.Length > 4)
				postalCode = formatPostalCode(postalCode);
			// Applies the same postal normalization as searchRSPostal, but this table is searched
			// without the country code.
			System.String rs = capostal.getRateScale(postalCode, internalServiceCode, rater.dropOff, rater.holdAtLocation);
			if (rs != null && !System.String.Equals("", rs)) {
				ratingLevel = 'p';
				setRateScale(rs);
				rater.util.logger.debug("using CAPOSTAL lookup table");
				return true;
			}
			return false;
		}
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private bool searchRSLocidCA() {
			PriravikLocationIdServiceTable calocid = null;
			calocid = (PriravikLocationIdServiceTable) rater.util.openTable("calocid.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.PriravikLocationIdServiceTableDataComponent)), true, 1007, localMeterNumber);
			System.String rs = calocid.getRateScale(rater.request.destination.locationId, internalServiceCode, rater.dropOff, rater.holdAtLocation);
			if (rs != null && !System.String.Equals("", rs)) {
				ratingLevel = 'l';
				setRateScale(rs);
				rater.util.logger.debug("using CALOCID lookup table");
				return true;
			}
			return false;
		}
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private bool searchRSProvinceCA() {
			ProvinceServiceTable caprov = null;
			caprov = (ProvinceServiceTable) rater.util.openTable("caprov.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.ProvinceServiceTableDataComponent)), true, 1006, localMeterNumber);
			System.String rs = caprov.getRateScale(rater.request.destination.stateOrProvinceCode, internalServiceCode, rater.dropOff, rater.holdAtLocation);
			if (rs != null && !System.String.Equals("", rs)) {
				ratingLevel = 'c';
				setRateScale(rs);
				rater.util.logger.debug("using CAPROV lookup table");
				return true;
			}
			return false;
		}
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public override char getRatescaleUOM() {
			// Valid only after loadRateScale has loaded rateTable.
			if (rateTable == null)
				throw new RatingException(999, "IntraCanada Ratetable not loaded", null);
			return rateTable.getWeightCode();
		}
		public virtual System.String formatPostalCode(System.String postalCode) {
			rater.util.logger.debug("formatPostalCode() postalCode=" + postalCode);
			// Inserts a space before the last three characters for lengths 5 to 7, so AB1C2DE
			// becomes AB1C 2DE, and returns other lengths unchanged. The callers in this class
			// pass only codes longer than four characters that contain no space.
			int len = postalCode.Length;
			switch (len) {
				case 7:
					postalCode = "" + postalCode.Substring(0, 4) + " " + postalCode.Substring(4);
					break;
				case 6:
					postalCode = "" + postalCode.Substring(0, 3) + " " + postalCode.Substring(3);
					break;
				case 5:
					postalCode = "" + postalCode.Substring(0, 2) + " " + postalCode.Substring(2);
					break;
				default:
					break;
			}
			rater.util.logger.debug("formatPostalCode() formattedpostalCode=" + postalCode);
			return postalCode;
		}
		public override RateTable getRateTable() {
			return rateTable;
		}
	}
}
