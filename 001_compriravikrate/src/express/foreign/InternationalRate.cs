/*
 * Finds and loads the international rate table for a shipment's destination. The constructor opens
 * the postal-code, location and country indexes, the country table, the discount tables and the
 * threshold table through rater.util.openTable. loadRateScale then searches the indexes for a
 * rate-scale name, takes the rate zone from its first character, opens the table named by it,
 * checks the ship date and account, and sets the weight unit and currency from that table.
 * Postal-code entries win over location entries, which win over country entries, except that a
 * scale whose second character is 'S' found at a broader level replaces a non-'S' one found at a
 * narrower level. In list mode the meter number gets "_list" and rater.util.accountNumber is
 * suffixed, then restored, while the tables are opened.
 */
namespace com.priravik.rate.express.foreign
{
	public class InternationalRate:ForeignRate
	{
		/// <summary>
		/// Called first in the constructor, so every table field is null until the matching
		/// openTable call assigns it.
		/// </summary>
		private void  InitBlock()
		{
			pcIndexTable = null;
			ctryIndexTable = null;
			locIndexTable = null;
			edTable = null;
			rateTable = null;
			ctryTable = null;
			thTable = null;
		}
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.priravik.rate.express.Entities.PostalCode pcIndexTable;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.priravik.rate.express.Entities.CountryIndex ctryIndexTable;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.priravik.rate.express.Entities.LocationId locIndexTable;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.priravik.rate.express.Entities.EarnedDiscount edTable;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.priravik.rate.express.Entities.IntlRateTable rateTable;
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.priravik.rate.express.Entities.Country ctryTable;
		
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public com.priravik.rate.express.Entities.ThresholdTable thTable;
		private const long serialVersionUID = 1L;
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public InternationalRate(com.priravik.rate.express.foreign.InternationalRater rater):base(rater)
		{
			InitBlock();
			// Kept so the shared rater.util.accountNumber can be put back after the list-mode
			// suffix is used.
			System.String mtrNbr = rater.util.getMeterNumber();
			System.String acctNbr = rater.util.accountNumber;
			
			// open the index tables
			if (rater.isList())
			{
				// The "_list" meter number stays in force for every table opened below except the
				// threshold table, which gets an empty meter number.
				mtrNbr = mtrNbr + "_list";
				// need the _id number to differentiate between different customers
				rater.util.accountNumber = rater.util.accountNumber + "_" + rater.originalCustLocId;
			}
			
			pcIndexTable = (com.priravik.rate.express.Entities.PostalCode) rater.util.openTable("pcindex.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.PostalCodeDataComponent)), true, 502, mtrNbr);
			
			ctryIndexTable = (com.priravik.rate.express.Entities.CountryIndex) rater.util.openTable("indextbl.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.CountryIndexDataComponent)), true, 502, mtrNbr);
			
			locIndexTable = (com.priravik.rate.express.Entities.LocationId) rater.util.openTable("locindex.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.LocationIdDataComponent)), true, 502, mtrNbr);
			
			// load the country table
			ctryTable = (com.priravik.rate.express.Entities.Country) rater.util.openTable("cntrytbl.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.CountryDataComponent)), true, 502, mtrNbr);
			
			// Restored before the discount tables are opened, so those use the plain account
			// number but still the list meter number.
			rater.util.accountNumber = acctNbr;
			
			edTable = (com.priravik.rate.express.Entities.EarnedDiscount) rater.util.openTable("edintl.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.EarnedDiscountDataComponent)), false, 1049, mtrNbr);
			
			bdTable = (com.priravik.rate.express.Entities.BonusDiscount) rater.util.openTable("bdintl.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.BonusDiscountDataComponent)), false, 1049, mtrNbr);
			mbgTable = (com.priravik.rate.express.Entities.MbgDiscount) rater.util.openTable("mbgintl.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.MbgDiscountDataComponent)), false, 1049, mtrNbr);
			
			thTable = (com.priravik.rate.express.Entities.ThresholdTable) rater.util.openTable("ahs_threshold_tbl.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.ThresholdTableDataComponent)), false, 1049, "");
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private bool findRateScale()
		{
			
			// The search order is postal code, then location, then country. For example, a
			// postal-code scale with 'S' as its second character ends the search at level 'P', but
			// a postal-code scale without it is replaced by an 'S' scale from the location or
			// country index if one exists.
			if (!searchPcIndex())
			{
				// search for hold at location rates
				if (!searchLocIndex(false))
				{
					// With no postal-code or location match, the result depends only on the
					// country index: any scale there returns true, none returns false.
					if (!searchCtryIndex(false))
						return false;
					// nothing found
					return true;
				}
				else
				{
					// A location scale with 'S' as its second character stands as found; otherwise
					// only an 'S' country scale can replace it, and true is returned either way.
					if (this.rateScale[1] == 'S')
						return true; // return that specific rate scale just found
					// search for same or higher found "special" code in other levels
					if (!searchCtryIndex(true))
						return true; // nothing special found. return this rate scale.
					// else continue to return true below
				}
			}
			else
			{
				// search for same or higher level found "special" code in other levels
				if (this.rateScale[1] != 'S')
				{
					// Each successful special-only search overwrites rateScale, ratingLevel,
					// cpkWeightLimit, cpkWeightType, frozen and docDiscount, so the last match
					// wins.
					if (!searchLocIndex(true))
						if (!searchCtryIndex(true))
						{
						} // no special rate scales found
				}
				// Once a postal-code scale is found the result is true whatever the later
				// special-only searches return.
				return true;
			}
			
			// else continue to return true below
			return true;
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public override void  loadRateScale(System.String shipDate)
		{
			if (!findRateScale())
			{
				rater.util.logger.warn("Couldn't find ratescale in the indexes for: (" + rater.request.origin.countryCode + ", " + rater.request.origin.postalCode + ")-(" + rater.request.destination.countryCode + ", " + rater.request.destination.postalCode + ") " + "service: " + rater.request.service);
				// Thrown only when none of the three indexes yields a non-empty scale for this
				// destination and service.
				throw new RatingException(502, "Missing Rating Table");
			}
			rater.util.logger.debug("using ratescale: " + this.rateScale);
			// The rate zone is the first character of the scale name as a one-character string; a
			// scale starting with '5' gives zone "5".
			rateZone = System.Convert.ToString(this.rateScale[0]);
			// The weight code is compared only with an uppercase 'L'; any other value, lowercase
			// 'l' included, selects kilograms.
			rateTable = loadRateTable(shipDate);
			// set the weight lb/kg from the rate table
			if (rateTable.getWeightCode() == 'L')
				weightCode = "LBS";
			else
				weightCode = "KGS";
			//currency code
			currencyCode = rateTable.getCurrencyCode();
			// Read from the same table as the currency code, then the currency code is passed on
			// to the converter held in ccu.
			currencyRoundingFactor = rateTable.getCurrencyRoundingFactor();
			ccu.setTableCurrency(currencyCode); // added for currency convertor
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private com.priravik.rate.express.Entities.IntlRateTable loadRateTable(System.String shipDate)
		{
			// Repeats the constructor's list-mode meter and account suffixing, so the rate table
			// is looked up under the same keys as the index tables.
			com.priravik.rate.express.Entities.IntlRateTable rt = null;
			System.String mtrNbr = rater.util.getMeterNumber();
			System.String acctNbr = rater.util.accountNumber;
			
			if (rater.isList())
			{
				mtrNbr = mtrNbr + "_list";
				// need the _id number to differentiate between different customers
				rater.util.accountNumber = rater.util.accountNumber + "_" + ((com.priravik.rate.express.foreign.ForeignRater) rater).originalCustLocId;
			}
			
			rt = (com.priravik.rate.express.Entities.IntlRateTable) rater.util.openTable(this.rateScale, java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.IntlRateTableDataComponent)), true, 202, mtrNbr);
			// Restored before the account check below, so in list mode the check is skipped and
			// otherwise it compares against the unsuffixed account number.
			rater.util.accountNumber = acctNbr;
			
			rater.util.logger.debug("loading International Table " + rateScale + " for meterNbr:" + mtrNbr);
			
			System.String sDate = rt.getStartDate();
			System.String eDate = rt.getEndDate();
			
			// Dates are compared as strings by character code, so start, end and ship date must
			// share one fixed-width format in which text order matches date order. A ship date
			// equal to the start or end date passes; before the start gives 504 and after the end
			// gives 503.
			if (System.String.CompareOrdinal(sDate, shipDate) > 0)
				throw new RatingException(504, "Early rate in rate table" + " Ship Date is less earlier for meterNbr:" + rater.util.meterNumber + " for " + rateScale);
			if (System.String.CompareOrdinal(eDate, shipDate) < 0)
				throw new RatingException(503, "Rate Expired Date in Rate Table" + " Ship Date is older for meterNbr:" + rater.util.meterNumber + " for " + rateScale);
			
			// check the account number
			if (!rater.isList() && !(rater.util.accountNumber.Equals(rt.getAccountNumber())))
				throw new RatingException(201, "Account Number is missing or invalid.");
			return rt;
		}

		private bool searchPcIndex()
		{
			// Matches on destination country code and postal code together.
			com.priravik.rate.express.Entities.PostalCode_dtl pc_dtl = pcIndexTable.getDetailByZip(rater.request.destination.countryCode, rater.request.destination.postalCode);
			if (pc_dtl != null)
			{
				// pass-in service code here, don't use the rater.request.service because it may be modified to revert back original service code
				System.String theRateScale = pc_dtl.getRateScaleByService(internalServiceCode, rater.dropOff, rater.holdAtLocation);
				
				// A null or empty scale counts as no match, and the method then changes none of
				// this object's fields.
				if (theRateScale != null && theRateScale.Length > 0)
				{
					// found it
					ratingLevel = 'P';
					// The index limit is multiplied by ten as a long, so a stored limit of 150
					// becomes 1500.
					cpkWeightLimit = pcIndexTable.getCpWeightLimit() * 10L;
					if (locIndexTable.getCpkWeightTypeLbKg() == 'K' || locIndexTable.getCpkWeightTypeLbKg() == 'k')
						cpkWeightType = "KGS";
					else
						cpkWeightType = "LBS";
					// The frozen flag and the document discount are taken from the matching entry;
					// the discount is on only when its flag is exactly 'Y'.
					frozen = pc_dtl.isFrozen(internalServiceCode);
					
					docDiscount = (pc_dtl.getDocDiscFalg() == 'Y');
					setRateScale(theRateScale);
					return true;
				}
			}
			return false;
		} // searchPcIndex
		
		private bool searchLocIndex(bool specialOnly)
		{
			// Looks up the destination location id; with specialOnly true, a scale counts only if
			// its second character is 'S'.
			com.priravik.rate.express.Entities.LocationId_dtl lid_dtl = locIndexTable.getDetailByLocid(rater.request.destination.locationId);
			if (lid_dtl != null)
			{
				// pass-in service code here, don't use the rater.request.service because it may be modified to revert back original service code
				System.String theRateScale = lid_dtl.getRateScaleByService(internalServiceCode, rater.dropOff, rater.holdAtLocation);
				
				if (theRateScale != null && theRateScale.Length > 0)
					if (!specialOnly || (specialOnly && theRateScale[1] == 'S'))
					{
						// found it
						ratingLevel = 'L';
						// Sets rating level 'L' and takes the limit from the location index,
						// scaled by ten as at the postal-code level.
						cpkWeightLimit = locIndexTable.getCpkWeightLimit() * 10L;
						if (locIndexTable.getCpkWeightTypeLbKg() == 'K' || locIndexTable.getCpkWeightTypeLbKg() == 'k')
							cpkWeightType = "KGS";
						else
							cpkWeightType = "LBS";
						frozen = lid_dtl.isFrozen(internalServiceCode);
						
						docDiscount = (lid_dtl.getDocDiscFalg() == 'Y');
						setRateScale(theRateScale);
						return true;
					}
			}
			return false;
		} // searchLocIndex
		
		private bool searchCtryIndex(bool specialOnly)
		{
			// Looks up the destination country code alone, the broadest of the three indexes, and
			// applies the same special-only rule as the location search.
			com.priravik.rate.express.Entities.CountryIndex_dtl ci_dtl = ctryIndexTable.getDetailByCountry(rater.request.destination.countryCode);
			if (ci_dtl != null)
			{
				// pass-in service code here, don't use the rater.request.service because it may be modified to revert back original service code
				System.String theRateScale = ci_dtl.getRateScaleByService(internalServiceCode, rater.dropOff, rater.holdAtLocation);
				
				if (theRateScale != null && theRateScale.Length > 0)
					if (!specialOnly || (specialOnly && theRateScale[1] == 'S'))
					{
						// found it
						ratingLevel = 'C';
						// Sets rating level 'C' and takes the limit from the country index, again
						// scaled by ten.
						cpkWeightLimit = ctryIndexTable.getCpkWeightLimit() * 10L;
						if (locIndexTable.getCpkWeightTypeLbKg() == 'K' || locIndexTable.getCpkWeightTypeLbKg() == 'k')
							cpkWeightType = "KGS";
						else
							cpkWeightType = "LBS";
						frozen = ci_dtl.isFrozen(internalServiceCode);
						
						docDiscount = (ci_dtl.getDocDiscFalg() == 'Y');
						setRateScale(theRateScale);
						return true;
					}
			}
			return false;
		} // searchCtryIndex
		
		public override com.priravik.rate.express.Entities.RateTable getRateTable()
		{
			// Null until loadRateScale has loaded a table.
			return rateTable;
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public override char getRatescaleUOM()
		{
			// Guards calls made before loadRateScale, throwing code 999 rather than dereferencing
			// null.
			if (rateTable == null)
				throw new RatingException(999, "Intl Ratetable not loaded", ((java.lang.Exception) null));
			
			return rateTable.getWeightCode();
		}
	}
}
