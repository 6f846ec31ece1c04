/*
 * Rates a domestic express shipment by turning its origin and destination into a zone, a discount
 * zone and a rate scale, then loading the rate table for that scale. The rater constructor derives
 * Puerto Rico, Alaska and Hawaii direction flags from the state codes and opens the station and
 * One Rate weight tables where they apply. loadRateScale opens the mileage and matrix tables, sets
 * productFlag from the matrix row and calls getZone. getZone picks a zone through either the repo
 * path ('R') or the other-entry path, and that zone feeds getDiscountZone and loadRateTable. The
 * zone helpers read the tables and flags set earlier, so the constructor and loadRateScale must
 * run before getRateTable returns a table.
 */
using System;


namespace com.priravik.rate.express.domestic
{
	/// <summary>
	/// com.priravik.rate.express.domestic.DomesticRate
	/// </summary>
	public partial class DomesticRate : ExpressRate
	{
		private const long serialVersionUID = 1L;
		public com.priravik.rate.express.Entities.Rsmatrix rsmatrix;
		public com.priravik.rate.express.Entities.Rsmatrix_dtl rsDetail;
		private com.priravik.rate.express.Entities.Rsmatrix_Other_Entry rsOtherEntry;
		public com.priravik.rate.express.Entities.Mileage mileage;
		public com.priravik.rate.express.Entities.Station station;
		public com.priravik.rate.express.Entities.DefaultWeight defaultWeight;
		public String origState;
		public String destState;
		public String origZip;
		public String destZip;
		/// <summary>
		/// Set once in the rater constructor from the two state codes: "inbound" means only the
		/// destination is in that state, "outbound" only the origin, "intra" both ends, and PR
		/// either end.
		/// </summary>
		public bool southbound_PR;
		public bool northbound_PR;
		public bool inbound_AK;
		public bool outbound_AK;
		public bool intra_AK;
		public bool inbound_HI;
		public bool outbound_HI;
		public bool intra_HI;
		public bool intra_PR;
		public bool PR;
		public bool isNATB;
		/// <summary>
		/// defaultZone and defaultZoneRateScale are filled only for matrix rows with product flag
		/// 'Y', from the entry at the row's scale count; defaultZone is 0 for other flags.
		/// </summary>
		public int defaultZone;
		public int zone;
		public String defaultZoneRateScale;
		public String rateScaleType;
		public char displayZone;
		public int discZone;
		public bool fiveLbMinimumApplied;
		public com.priravik.rate.ground.RateEngine groundEngine;
		public com.priravik.rate.express.Entities.DomesticRateTable rateTable;
		/// <summary>
		/// Each package rate is copied into a new InternalPackageRate, so the copy's package rates
		/// can change on their own, while the tables and rate table are the same objects as in the
		/// source.
		/// </summary>
		public DomesticRate(DomesticRate o) : base(o)
		{
			rsmatrix = null;
			rsDetail = null;
			rsOtherEntry = null;
			mileage = null;
			station = null;
			defaultWeight = null;
			isNATB = false;
			defaultZone = 0;
			zone = 0;
			defaultZoneRateScale = null;
			rateScaleType = null;
			displayZone = '\0';
			discZone = 0;
			fiveLbMinimumApplied = false;
			groundEngine = null;
			rateTable = null;
			{
				int i;
				com.priravik.rate.express.InternalPackageRate rate;
				packageRates = new com.priravik.rate.express.InternalPackageRate[o.packageRates.Length];
				for (i = 0; i < o.packageRates.Length; i++)
				{
					rate = (com.priravik.rate.express.InternalPackageRate)o.packageRates[i];
					packageRates[i] = new com.priravik.rate.express.InternalPackageRate(rate);
				}
			}
			rsmatrix = o.rsmatrix;
			rsDetail = o.rsDetail;
			mileage = o.mileage;
			station = o.station;
			defaultWeight = o.defaultWeight;
			origState = o.origState;
			destState = o.destState;
			origZip = o.origZip;
			destZip = o.destZip;
			southbound_PR = o.southbound_PR;
			northbound_PR = o.northbound_PR;
			inbound_AK = o.inbound_AK;
			outbound_AK = o.outbound_AK;
			intra_AK = o.intra_AK;
			inbound_HI = o.inbound_HI;
			outbound_HI = o.outbound_HI;
			intra_HI = o.intra_HI;
			intra_PR = o.intra_PR;
			PR = o.PR;
			defaultZone = o.defaultZone;
			zone = o.zone;
			defaultZoneRateScale = o.defaultZoneRateScale;
			discZone = o.discZone;
			rateScaleType = o.rateScaleType;
			rateTable = o.rateTable;
		}
		/// <summary>
		/// The origin and destination state codes must be non-null, since Equals is called on each
		/// of them.
		/// </summary>
		public DomesticRate(DomesticRater rater) : base(rater)
		{
			rsmatrix = null;
			rsDetail = null;
			rsOtherEntry = null;
			mileage = null;
			station = null;
			defaultWeight = null;
			isNATB = false;
			defaultZone = 0;
			zone = 0;
			defaultZoneRateScale = null;
			rateScaleType = null;
			displayZone = '\0';
			discZone = 0;
			fiveLbMinimumApplied = false;
			groundEngine = null;
			rateTable = null;
			//surroundings
			origState = rater.request.origin.stateOrProvinceCode;
			origZip = rater.request.origin.postalCode;
			destState = rater.request.destination.stateOrProvinceCode;
			destZip = rater.request.destination.postalCode;

			// Example: origin "FL" and destination "PR" set southbound_PR and PR and leave the
			// other PR flags false; "PR" at both ends sets intra_PR and PR.
			this.southbound_PR = (origState.Equals("PR") || !destState.Equals("PR")) ? false : true;
			this.northbound_PR = (!origState.Equals("PR") || destState.Equals("PR")) ? false : true;
			this.inbound_AK = (origState.Equals("AK") || !destState.Equals("AK")) ? false : true;
			this.outbound_AK = (!origState.Equals("AK") || destState.Equals("AK")) ? false : true;
			this.intra_AK = (!origState.Equals("AK") || !destState.Equals("AK")) ? false : true;
			this.inbound_HI = (origState.Equals("HI") || !destState.Equals("HI")) ? false : true;
			this.outbound_HI = (!origState.Equals("HI") || destState.Equals("HI")) ? false : true;
			this.intra_HI = (!origState.Equals("HI") || !destState.Equals("HI")) ? false : true;
			this.intra_PR = (!origState.Equals("PR") || !destState.Equals("PR")) ? false : true;
			this.PR = (!origState.Equals("PR") && !destState.Equals("PR")) ? false : true;

			// The station table is opened only for PR, HI or AK shipments. For list rating the
			// account number is swapped to the rater's original customer account while the table
			// opens, then put back for later opens.
			if (PR || origState.Equals("HI") || destState.Equals("HI") || origState.Equals("AK") || destState.Equals("AK")) {
				String accountNumber = rater.util.accountNumber;
				if (rater.isList())
					rater.util.accountNumber = rater.originalCustAcctNbr;
				station = (com.priravik.rate.express.Entities.Station)rater.util.openTable("station.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.StationDataComponent)), true, 1031);
				rater.util.accountNumber = accountNumber;
			}
			if (com.priravik.rate.util.RequestUtil.isOneRate(rater.request))
				defaultWeight = (com.priravik.rate.express.Entities.DefaultWeight)rater.util.openTable("wgtmc3po.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.DefaultWeightDataComponent)), true, 683);
			groundEngine = (com.priravik.rate.ground.RateEngine)rater.util.getDataAccessHelper().getCache().get("GROUNDENGINE");
			// Only the first package's special services are scanned, so userPackages needs at
			// least one entry; "5000" anywhere in that list sets isNATB.
			String[] specialServices = rater.request.userPackages[0].specialServices;
			if (specialServices != null) {
				for (int i = 0; i < specialServices.Length; i++) {
					if (specialServices[i].Equals("5000")) {
						isNATB = true;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Must run before getRateTable has a table to return; it fills mileage, rsmatrix,
		/// rsDetail, productFlag, the zones and rateTable in that order.
		/// </summary>
		public virtual void loadRateScale(com.priravik.rate.express.Util util)
		{
			String accountNumber = rater.util.accountNumber;
			if (rater.isList())
				rater.util.accountNumber = ((com.priravik.rate.express.domestic.DomesticRater)this.rater).originalCustAcctNbr;
			mileage = (com.priravik.rate.express.Entities.Mileage)rater.util.openTable("mileage.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.MileageDataComponent)), true, 1032);
			rater.util.accountNumber = accountNumber;
			// One Rate requests read a separate matrix file; list rating opens the matrix under
			// the fixed meter "9999999" instead of the request's meter.
			String file = "rsmatrix.tbl";
			if (com.priravik.rate.util.RequestUtil.isOneRate(rater.request))
				file = "rsmac3po.tbl";
			rsmatrix = (com.priravik.rate.express.Entities.Rsmatrix)rater.util.openTable(file, java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.RsmatrixDataComponent)), true, 1030, rater.isList() ? "9999999" : rater.util.meterNumber);
			rsDetail = rsmatrix.getDetailRecords().findByServiceCode(internalServiceCode);
			if (rsDetail == null)
				throw new com.priravik.rate.RatingException(200, "Invalid service." + " Can't find " + internalServiceCode + " in rsmatrix");
			// productFlag has to be set here, before getZone, which branches on it.
			productFlag = rsDetail.getProductFlag();
			this.getZone();
			// rateZone is one character: zones up to 9 become their digit, 10 to 17 become letters
			// through zone + 55 (10 gives 'A', 17 gives 'H'), and anything above 17 becomes a
			// space.
			if (zone > 17)
				rateZone = " "; else
				if (zone <= 9)
					rateZone = ((char)(zone + '0')).ToString(); else
					rateZone = ((char)(zone + 55)).ToString();
			String rscale = null;
			// Repo rows hold one rate scale per zone, with zone 1 at position 0; other rows use
			// the entry that getZone stored in rsOtherEntry.
			if (productFlag == 'R') {
				com.priravik.rate.express.Entities.Rsmatrix_Repo rsRepo = (com.priravik.rate.express.Entities.Rsmatrix_Repo)(object)rsDetail;
				rscale = rsRepo.getRatescales()[zone - 1];
			}
			else
				rscale = rsOtherEntry.getRatescale();
			rateTable = loadRateTable(rscale, util, zone);
		}
		/// <summary>
		/// Opens the domestic rate table of the rate scale, for list rating under the fixed meter
		/// "9999999" as the matrix is. The cached table is shared, so this rate works on a copy
		/// that carries the discount zone of the given zone.
		/// </summary>
		public virtual com.priravik.rate.express.Entities.DomesticRateTable loadRateTable(String rscale, com.priravik.rate.express.Util util, int zone)
		{
			com.priravik.rate.express.Entities.DomesticRateTable table = new com.priravik.rate.express.Entities.DomesticRateTable((com.priravik.rate.express.Entities.DomesticRateTable)util.openTable(rscale, java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.DomesticRateTableDataComponent)), true, 202, rater.isList() ? "9999999" : util.meterNumber));
			table.setDiscountZoneNumber(getDiscountZone(zone));
			return table;
		}

		/// <summary>
		/// The zone of a repo matrix row: the zone digit of the destination's three-digit ZIP row
		/// in the mileage table.
		/// </summary>
		private int findZoneForRepo()
		{
			return findZoneInMileage();
		}

		/// <summary>
		/// Finds this service's matrix row by a linear scan, then sets zone, rsOtherEntry,
		/// defaultZone, discZone and displayZone. Throws 502 when the matrix has no detail records
		/// and 200 when no row matches the service code.
		/// </summary>
		public virtual void getZone()
		{
			DomesticRate rateObj = this;
			com.priravik.rate.express.Entities.Rsmatrix_dtlCollection dtl_Collection = rsmatrix.getDetailRecords();
			if (dtl_Collection == null)
				throw new com.priravik.rate.RatingException(502, "Missing Rating Table" + "Unable to load details of Rsmatrix Object");
			rsDetail = null;
			java.util.Iterator portableIterator = dtl_Collection.iterator();
			com.priravik.rate.express.Entities.Rsmatrix_dtl dtl_Obj;
			while (portableIterator.hasNext()) {
				dtl_Obj = (com.priravik.rate.express.Entities.Rsmatrix_dtl)portableIterator.next();
				if (dtl_Obj.getServiceCode() == this.internalServiceCode) {
					rsDetail = dtl_Obj;
					break;
				}
			}
			if (rsDetail == null)
				throw new com.priravik.rate.RatingException(200, "Invalid service." + "Unable to find the row for internal service:" + this.internalServiceCode + " in rsmatrix");
			// Repo rows take the zone straight from the mileage table. Other rows pick an entry by
			// offset, and that entry's zone character gives the zone, except for flag 'N', which
			// uses zone 0.
			if (this.productFlag == 'R')
				this.zone = rateObj.findZoneForRepo(); else
			{
				short j = rateObj.findOffsetForOthers();
				com.priravik.rate.express.Entities.Rsmatrix_Other other = (com.priravik.rate.express.Entities.Rsmatrix_Other)(object)rsDetail;
				com.priravik.rate.express.Entities.Rsmatrix_Other_EntryCollection reos = other.getRatescale_details();
				this.rsOtherEntry = reos.get(j);
				if (rsDetail.getProductFlag() == 'N')
					this.zone = 0; else
					this.zone = java.lang.Character.getNumericValue(reos.get(j).getZone());
				if (rsDetail.getProductFlag() == 'Y') {
					int last_index = other.getScaleCount();
					this.defaultZone = (short)java.lang.Character.getNumericValue(reos.get(last_index).getZone());
					this.defaultZoneRateScale = reos.get(last_index).getRatescale();
				}
				else
					this.defaultZone = 0;
			}
			this.discZone = this.getDiscountZone(this.zone);
			String displayZone = "";
			// Example: zone 12 gives hex "c", so displayZone is 'c'; zone 16 gives "10", and only
			// its first character '1' is kept.
			if (zone > 17)
				displayZone = " "; else
				displayZone = java.lang.Integer.toHexString(zone);
			this.displayZone = com.priravik.rate.util.Text.getFirstChar(displayZone);
		}
		/// <summary>
		/// Returns the index of the first matrix entry whose mileage equals the value from
		/// HPAMileage, or 0 when no entry has it. Example: HPAMileage gives -5 and the third entry
		/// holds -5, so the result is 2.
		/// </summary>
		private short findHPAZone(char stateSwitch, String destZip)
		{
			short currMileage = HPAMileage(stateSwitch, destZip);
			com.priravik.rate.express.Entities.Rsmatrix_Other dtl_Obj = (com.priravik.rate.express.Entities.Rsmatrix_Other)(object)rsDetail;
			com.priravik.rate.express.Entities.Rsmatrix_Other_EntryCollection entries = dtl_Obj.getRatescale_details();
			bool found = false;
			short i = 0;
			java.util.Iterator iEntries = entries.iterator();
			while (iEntries.hasNext()) {
				com.priravik.rate.express.Entities.Rsmatrix_Other_Entry reo = (com.priravik.rate.express.Entities.Rsmatrix_Other_Entry)iEntries.next();
				if (reo.getMileage() == currMileage) {
					found = true;
					currMileage = i;
					break;
				}
				i++;
			}
			if (!found)
				currMileage = 0;
			return currMileage;
		}
		/// <summary>
		/// For product flags 'Y' and 'P', the mileage of the station row whose metro ZIP equals the
		/// numeric destination ZIP wins. Otherwise a fixed negative value is chosen by the state
		/// switch, and any other switch gives 0, as does a missing station table.
		/// </summary>
		private short HPAMileage(char state, String zip)
		{
			short currMileage = 0;
			bool foundMetro = false;
			if (station == null)
				return 0;
			if (productFlag == 'Y' || productFlag == 'P') {
				com.priravik.rate.express.Entities.Station_dtlCollection station_dtl_collec = station.getDetailRecords();
				java.util.Iterator portableIterator = station_dtl_collec.iterator();
				while (portableIterator.hasNext()) {
					com.priravik.rate.express.Entities.Station_dtl station_dtl = (com.priravik.rate.express.Entities.Station_dtl)portableIterator.next();
					if (station_dtl.getMetroZipcode() == com.priravik.rate.util.Text.parseInt(zip)) {
						currMileage = com.priravik.rate.util.Text.parseShort(station_dtl.getMileage());
						foundMetro = true;
						break;
					}
				}
			}
			if ((productFlag == 'Y' || productFlag == 'P') && foundMetro)
				return currMileage;
			switch (state) {
			case '1':
				currMileage = -5;
				return currMileage;

			case '2':
				currMileage = -3;
				return currMileage;

			case '0':
				if (this.northbound_PR)
					currMileage = -9; else
					currMileage = -7;
				return currMileage;

			default:
				return currMileage;

			}
		}
		/// <summary>
		/// Uses the mileage row for the destination's first three ZIP digits and returns a zone for
		/// repo rows or an entry index for other rows. Throws 435 for a ZIP shorter than three
		/// characters or one that does not parse, and 502 when the number lies beyond the mileage
		/// table.
		/// </summary>
		private int findZoneInMileage()
		{
			if (destZip == null || destZip.Length < 3)
				throw new com.priravik.rate.RatingException(435, "Destination postal code missing or invalid.");
			int zipCode = com.priravik.rate.util.Text.parseInt(destZip.Substring(0, 3), -1);
			if (zipCode == -1)
				throw new com.priravik.rate.RatingException(435, "Destination postal code missing or invalid.");
			com.priravik.rate.express.Entities.Mileage_dtlCollection mileage_dtlCollection = mileage.getDetailRecords();
			// The three-digit ZIP is the index into the mileage records, so "38117" reads row 381.
			if (zipCode < 0 || zipCode > mileage_dtlCollection.size())
				throw new com.priravik.rate.RatingException(502, "Missing Rating Table" + "Unable to find:" + zipCode + " in MILEAGE Object.");
			com.priravik.rate.express.Entities.Mileage_dtl mileageDtl = mileage_dtlCollection.get(zipCode);
			char inputZone = mileageDtl.getZone();
			int inputMile = mileageDtl.getMileage();
			if (this.productFlag == 'R') {
				java.lang.StringBuffer zoneInfo = new java.lang.StringBuffer();
				zoneInfo.append(inputZone);
				return com.priravik.rate.util.Text.parseInt(zoneInfo.substring(0, 1));
			}
			com.priravik.rate.express.Entities.Rsmatrix_Other dtl_Obj = (com.priravik.rate.express.Entities.Rsmatrix_Other)(object)rsDetail;
			com.priravik.rate.express.Entities.Rsmatrix_Other_EntryCollection entries = dtl_Obj.getRatescale_details();
			if (entries == null)
				throw new com.priravik.rate.RatingException(502, "Missing Rating Table" + "Rsmatrix_Other_Entry is null");
			int index = 0;
			// Flag 'P' takes the first entry whose zone character is at least the mileage zone,
			// compared by character code. Other flags take the first entry whose mileage is at
			// least the input mileage: entries 150, 300 and 600 with an input of 220 give index 1.
			if (productFlag == 'P') {
				index = 0;
				for (; index < entries.size(); index++) {
					com.priravik.rate.express.Entities.Rsmatrix_Other_Entry entry = entries.get(index);
					int currentZone = entry.getZone();
					if (currentZone >= inputZone && currentZone > 0)
						return index;
				}
			}
			else {
				for (index = 0; index < entries.size(); index++) {
					com.priravik.rate.express.Entities.Rsmatrix_Other_Entry entry = entries.get(index);
					int currentMile = entry.getMileage();
					if (currentMile >= inputMile && currentMile > 0)
						return index;
				}
			}
			// With no match, 'P' gets the scale count plus one, 'Y' the scale count, and any other
			// flag keeps the number of entries.
			if ('P' == this.productFlag)
				index = dtl_Obj.getScaleCount() + 1; else if ('Y' == this.productFlag)
				index = dtl_Obj.getScaleCount();
			return index;
		}
		/// <summary>
		/// A PR origin or destination is tested first, so a PR-to-AK shipment takes the PR path.
		/// Otherwise an AK or HI destination takes its own path, and everything else follows
		/// productFlag; for example, "AK" to "WA" with flag 'Y' goes through findZoneInMileage.
		/// </summary>
		private short findOffsetForOthers()
		{
			DomesticRate rateObj = this;
			char stateSwitch;
			if (origState.Equals("PR") || destState.Equals("PR"))
				stateSwitch = '0'; else
				if (destState.Equals("AK"))
				stateSwitch = '1'; else
				if (destState.Equals("HI"))
				stateSwitch = '2'; else
					stateSwitch = this.productFlag;
			short mile = 0;
			switch (stateSwitch) {
			case '1':
				mile = rateObj.findHPAZone('1', destZip);
				return mile;

			case '2':
				mile = rateObj.findHPAZone('2', destZip);
				return mile;

			case '0':
				mile = rateObj.findHPAZone('0', destZip);
				return mile;

			case 'Y':
				mile = (short)rateObj.findZoneInMileage();
				return mile;

			case 'P':
				mile = (short)rateObj.findZoneInMileage();
				return mile;

			// Any other flag, such as 'N', returns the mileage stored in the row's first entry.
			default:
				com.priravik.rate.express.Entities.Rsmatrix_Other other = (com.priravik.rate.express.Entities.Rsmatrix_Other)(object)rsDetail;
				mile = (short)other.getRatescale_details().get(0).getMileage();
				return mile;

			}
		}
		/// <summary>
		/// True only for a repo row ('R') whose station table lists the parsed ZIP as a metro ZIP.
		/// ZIPs that parse from 1000 to 96699 return false without a lookup.
		/// </summary>
		private bool isHPAMetro(String zipCode)
		{
			int testZip = com.priravik.rate.util.Text.parseInt(zipCode);
			if ((testZip > 999 && testZip < 96700) || station == null)
				return false;
			if (productFlag == 'R') {
				com.priravik.rate.express.Entities.Station_dtlCollection metroCollection = station.getDetailRecords();
				java.util.Iterator iCollection = metroCollection.iterator();

				while (iCollection.hasNext()) {
					com.priravik.rate.express.Entities.Station_dtl metroDtl = (com.priravik.rate.express.Entities.Station_dtl)iCollection.next();
					if (metroDtl.getMetroZipcode() == testZip)
						return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Flags other than 'R', 'N', 'Y' and 'P' give 0. doISO1P holds for any PR shipment and for
		/// an AK or HI destination. Examples: flag 'Y' with zone 4 to a mainland state gives 5;
		/// flag 'P' with zone 1 to a mainland state gives 0; flag 'P' with zone 9 to AK gives 10.
		/// </summary>
		public virtual int getDiscountZone(int zone)
		{
			DomesticRate rateObj = this;
			int discVal = 0;
			bool doISO1P = this.PR || destState.Equals("AK", StringComparison.OrdinalIgnoreCase) || destState.Equals("HI", StringComparison.OrdinalIgnoreCase);
			switch (productFlag) {
			case 'R':
				// Repo PR shipments choose between two values by whether the ZIP on the
				// non-PR-bound side is an HPA metro; other repo shipments keep the zone.
				if (this.southbound_PR || this.intra_PR) {
					if (!rateObj.isHPAMetro(destZip))
						discVal = 18; else
						discVal = 17;
				}
				else if (this.northbound_PR || this.intra_PR) {
					if (!rateObj.isHPAMetro(origZip))
						discVal = 20; else
						discVal = 19;
				}
				else
					discVal = zone;
				break;
			case 'N':
				if (this.PR) {
					discVal = 10;
					if (this.intra_PR)
						discVal = 9;
				}
				else
					discVal = 1;
				break;
			case 'Y':
				if (doISO1P) {
					if (this.PR)
						discVal = 10; else
						discVal = 6;
				}
				else
					discVal = zone + 1;
				break;
			case 'P':
				if (doISO1P) {
					if (this.PR) {
						discVal = 14;
						if (this.intra_PR)
							discVal = 13;
					} else if (zone == 9)
						discVal = 10; else
						discVal = 11;
				} else if (zone > 1)
					discVal = zone + 1;
				break;
			}
			return discVal;
		}
		public override char getRatescaleUOM()
		{
			/// <exception cref="RatingException"></exception>
			return 'L';
		}
		/// <summary>
		/// Null until loadRateScale runs, unless copied from another rate.
		/// </summary>
		public override com.priravik.rate.express.Entities.RateTable getRateTable()
		{
			return rateTable;
		}
	}
}
