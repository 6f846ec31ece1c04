/*
 * Turns the raw text records of several rate tables into entity objects on the table passed in.
 * Each handle method splits each record on '~', uses marker lines such as DISCOUNTS, ZONE, HUB,
 * DISCOUNT, DISCDFLT and BANDS to switch what the following lines mean, hands single-record
 * parsing to the matching DataAccess dllImport, and sets the gathered collections on the table
 * once the loop ends. The three helpers at the bottom parse trailing numeric fields, and the
 * domestic parser calls all three. The methods are static and keep no state between calls apart
 * from the logger and two surcharge column indexes.
 */
namespace com.priravik.rate.express.dao.dll {
	using System;
	using System.Collections;
	using com.priravik.rate;
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.logging;
	using com.priravik.rate.util;
	using Surcharge = com.priravik.rate.express.Entities.Surcharge;
	/// <summary>
	/// Provides methods used in dereferencing far tables.
	/// </summary>



public partial class SpecialTables
	{
		public static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(SpecialTables)).getName());
		/// <summary>
		/// Column index, counted from 0 after splitting on '~', of the tier field in a surcharge
		/// record; when the table is not one-rate, this column is read as the tier and left out of
		/// the waiver percentages.
		/// </summary>
		private static System.Int32 DAS_TIER = 8;
		/// <summary>
		/// Column index of the flag that handleSurchargeDetails passes to setPrNorthSouthFlag; like
		/// DAS_TIER, it is left out of the waiver percentages when the table is not one-rate.
		/// </summary>
		private static System.Int32 PR_INDICATOR = 56;

	
		/// <summary>
		/// Handles "big" arrays within the RateTable.
		/// </summary>
		/// <param name="t">The far table being built.</param>
		/// <param name="records">The raw records as parsed out of a table.</param>
		/// <exception cref="com.priravik.rate.RatingException"></exception>
		

	public static void  handleDasTable(DasTable t, System.String[] records)
		{
			System.Int32[] zips;
			System.Int32 i, val;
		
			
			// Has one slot per value from 0 to 99999, indexed by the parsed record itself, so
			// record 10001 sets zips[10001] = 10001 and a lookup needs no search. Slots never
			// named stay 0, duplicates rewrite the same slot, and a value outside that range
			// throws IndexOutOfRangeException.
			zips = new System.Int32[100000];
			for (i = 0; i < records.Length; i++)
			{
				val = Text.parseInt(records[i]);
				zips[val] = val;
			}
			t.setZipCodeList(zips);
		}

		/// <summary>
		/// Handles parsing of the domestic rate tables.
		/// </summary>
		/// <param name="t">The far table being built.</param>
		/// <param name="records">The raw records as parsed out of a table.</param>
		/// <exception cref="com.priravik.rate.RatingException"></exception>
		

	public static void  handleDomRateTableDetails(DomesticRateTable t, System.String[] records)
		{
			System.String[] values = null;
			java.util.ArrayList wb_array = null;
			java.util.ArrayList discount_array = new java.util.ArrayList();
			java.util.ArrayList zone_discount_array = new java.util.ArrayList();
			DomesticRateTable_zoneDiscountInfo zone_discount_rec = null;
			java.util.ArrayList zone_discount_wtbreaks = null;
		
		
			// 'H' matches no case in the switch below, so lines before the first scale header are
			// skipped, unless a ZONE line switches straight to zone parsing.
			char status = 'H';
		
			System.Boolean discounts = false;
			System.Boolean zone = false;
			System.Boolean new_scale = false;
			System.Boolean zone_record_open = false;
		
			// Has room for two scales only: the first becomes the main details and the second the
			// heavyweight details; a third scale header would write past the array and throw.
			DomesticRateTable_details[] details = new DomesticRateTable_details[2];
			System.Int32 dtl = -1;
			for (System.Int32 i = 0; i < records.Length; i++)
			{
				values = Text.split(records[i].Trim(), '~');
				discounts = (values.Length > 0 && values[0].Equals("DISCOUNTS"));
				zone = (values.Length > 0 && values[0].Equals("ZONE"));
				// A scale header's first two fields are the same two characters, e.g. XY~XY~...; a
				// line starting XY~XZ, or one with three-letter codes, is not a header.
				new_scale = (values.Length > 0 && values[0].Length == 2 && values.Length > 1 && values[1].Length == 2 && values[0].Equals(values[1]));
        
				if (new_scale)
				{
					if (dtl > -1)
					{
						// Closes the previous scale by attaching its collected weight breaks
						// before a fresh list is started for the new one.
						details[dtl].setWeightBreak(new DomesticRateTable_weightBreakCollection(wb_array));
					}
					//Start a new details block when a line whose first two fields are the same two-letter code is encountered.
					//Each block is a scale:
					//  Any/All lines following until "DISCOUNTS" indicates a weight break scale.
					//  Any/All lines following until "ZONE" are discounts.
					//  Any/All remaining lines are zone discounts.
					wb_array = new java.util.ArrayList();
					dtl++;
					details[dtl] = DomesticRateTable_detailsDataAccess.dllImport(records[i]);
					// After a header, lines are weight breaks again even if the previous scale had
					// reached discounts or zones, while discounts and zone records keep
					// accumulating into the same lists across both scales.
					status = 'W';
				}else{
				
					// Checked before the switch so that a ZONE line moves to zone parsing from any
					// state and is itself read as a zone header in the same pass.
					if (zone)
						status = 'Z';
		
		
					switch (status)
					{
			
						case 'W': ///WEIGHT BREAKS  (ie. 150Y33~ISS~424.0000))
							// The DISCOUNTS marker only changes state; it is not parsed as a
							// weight break.
							if (discounts)
								status = 'D';
							else
							{
								DomesticRateTable_weightBreak wb = DomesticRateTable_weightBreakDataAccess.dllImport(records[i]);
								// Only weight breaks whose rating type is P, S, O, L, F or T are
								// kept; any other type is parsed and dropped.
								switch (wb.getRatingType())
								{
									case 'P': 
                                case 'S': 
                                case 'O': 
                                case 'L': 
                                case 'F': 
                                case 'T':
                                    wb_array.add(wb);
                                    break;
								}
							}
							break;
			
						case 'D': ///DISCOUNTS! (ie. F1~PBI~.15~.05~.05)
							if (zone)
								status = 'Z';
							else
							{
								DomesticRateTable_weightBreakDiscount discount_wtbreak = DomesticRateTable_weightBreakDiscountDataAccess.dllImport(records[i]);
								// Fills the min and max weight arrays from the pairs after the
								// discount id; the record is wrapped in a one-element array
								// because the helper reads only element 0.
								handleDiscountMinMaxWeightBreak(discount_wtbreak, new System.String[]{records[i]});
								discount_array.add(discount_wtbreak);
							}
							break;
			
						case 'Z': ///ZONE DISCOUNTS!
				
							// Starts a new zone record on a ZONE line, on a line with no fields,
							// or on the first zone line when no list exists yet; any earlier open
							// record is finished and stored first.
							if (values.Length == 0 || zone || zone_discount_wtbreaks == null)
							{
								if (zone_discount_wtbreaks != null)
								{
									zone_discount_rec.setWeightBreaks(new DomesticRateTable_zoneDiscountWeightBreakCollection(zone_discount_wtbreaks));
									zone_discount_array.add(zone_discount_rec);
									zone_record_open = false;
								}
								zone_discount_wtbreaks = new java.util.ArrayList();
								zone_discount_rec = DomesticRateTable_zoneDiscountInfoDataAccess.dllImport(records[i]);
								// Minimum charges come from field 5 onward of this same record.
								zone_discount_rec.setMinCharge(getDomesticZoneMinCharges(records[i]));
								zone_record_open = true;
								
							}else{
								DomesticRateTable_zoneDiscountWeightBreak zone_wtbreak = DomesticRateTable_zoneDiscountWeightBreakDataAccess.dllImport(records[i]);
								// Any other zone line is a weight break of the open record, with
								// its discount amounts taken from field 4 onward; it is split here
								// untrimmed, and the helper trims each field.
								handleDiscountAmtWeight(zone_wtbreak, Text.split(records[i], '~'));
								zone_discount_wtbreaks.add(zone_wtbreak);
							}
							break;
					}
				}
			}
		
		
			// Account number and dates come from the last scale read, which is the heavyweight one
			// when there are two. This needs at least one scale header: with none, dtl is still -1
			// and the indexing throws.
			t.setAccountNumber(details[dtl].getAccountNumber());
			t.setStartDate(""+details[dtl].getBeginDate());
			t.setEndDate(""+details[dtl].getEndDate());

		
			// The last scale has no later header to close it, so its weight breaks are attached
			// here.
			details[dtl].setWeightBreak(new DomesticRateTable_weightBreakCollection(wb_array));
		
			if (dtl > - 1)
				t.setDetails(details[0]);
		
			if (dtl > 0)
				t.setHvywtDetails(details[1]);
		
			// Discounts from every scale go into one collection on the table.
			t.setDiscounts(new DomesticRateTable_weightBreakDiscountCollection(discount_array));
		

			// The last zone record is still open when the input ends, so it is finished here.
			if (zone_record_open)
			{
				zone_discount_rec.setWeightBreaks(new DomesticRateTable_zoneDiscountWeightBreakCollection(zone_discount_wtbreaks));
				zone_discount_array.add(zone_discount_rec);
				zone_record_open = false;
			}
			
			t.setDiscZoneLines(new DomesticRateTable_zoneDiscountInfoCollection(zone_discount_array));
		}

		
		/// <summary>
		/// Handles parsing of the international rate tables.
		/// </summary>
		/// <param name="t">The far table being built.</param>
		/// <param name="records">The raw records as parsed out of a table.</param>
		/// <exception cref="com.priravik.rate.RatingException"></exception>
		

	public static void  handleIntlRateTableDetails(IntlRateTable t, System.String[] records)
		{
			System.String[] values = null;
			java.util.ArrayList wb_array = new java.util.ArrayList();
			IntlRateTable_discount discount = null;
			java.util.ArrayList discount_array = null;
			System.Boolean hub;
			System.Boolean disct;
			System.Boolean new_dtl = false;
			for (System.Int32 i = 0; i < records.Length; i++)
			{
				values = Text.split(records[i].Trim(), '~');
				// values[0] is read without a length check, so each record must split into at
				// least one field.
				hub = values[0].Equals("HUB");
				disct = values[0].Equals("DISCOUNT");
        
				// Until a DISCOUNT line, every line other than HUB is a weight break; records the
				// parser returns as null are skipped.
				if (!hub && !disct && !new_dtl)
				{
					IntlRateTable_weightBreak wb = IntlRateTable_weightBreakDataAccess.dllImport(records[i]);
					if (wb != null)
						wb_array.add(wb);
				}
				else if (hub)
				{
					// A HUB line is accepted anywhere, and a later one replaces the earlier hub
					// break.
					IntlRateTable_hubBreak hub_obj = IntlRateTable_hubBreakDataAccess.dllImport(records[i]);
					t.setHubBreak(hub_obj);
				}
				else if (disct)
				{
					// A DISCOUNT line takes its weight type from the first character of field 1
					// and makes every later non-HUB line a discount break; a second DISCOUNT line
					// starts over with a new discount and an empty list.
					discount = new IntlRateTable_discount();
					discount.setDiscountWgtType(Text.getFirstChar(values[1]));
					discount_array = new java.util.ArrayList();
					new_dtl = true;
				}
				else
				{
					// Null or empty records are skipped only in the discount section.
					if (records[i] != null && records[i].Length > 0)
					{
						IntlRateTable_discountBreak disc_break = IntlRateTable_discountBreakDataAccess.dllImport(records[i]);
						discount_array.add(disc_break);
					}
				}
			}
      
			t.setWeightBreaks(new IntlRateTable_weightBreakCollection(wb_array));
      
			// The discount is attached only if a DISCOUNT line was seen.
			if (discount_array != null)
			{
				discount.setDiscountBreaks(new IntlRateTable_discountBreakCollection(discount_array));
        
				t.setDiscount(discount);
			}
		}

		/// <summary>
		/// Handles parsing of the Intra-Canada rate tables.
		/// </summary>
		/// <param name="t">The far table being built.</param>
		/// <param name="records">The raw records as parsed out of a table.</param>
		/// <exception cref="com.priravik.rate.RatingException"></exception>
		

	public static void  handleIntraCanadaRateTableDetails(IntraCountryRateScale t, System.String[] records)
		{
			System.String[] values = null;
			java.util.ArrayList wb_array = new java.util.ArrayList();
			IntraCountryRateScale_discount discount = null;
			IntraCountryRateScale_dfltDiscount dfltDiscount = null;
			IntraCountryRateScale_discount defaultDiscounts = null;
			java.util.ArrayList discount_array = null;
			java.util.ArrayList wb_dflt_array = null;
			java.util.ArrayList defaultDiscounts_array = null;

			System.Boolean disct;
			System.Boolean new_dtl = false;
			System.Boolean dfltDiscount_flag = false;
			System.Boolean discount_flag = false;
			System.Boolean defaultDiscount_flag = false;

			for (System.Int32 i = 0; i < records.Length; i++)
			{
				values = Text.split(records[i].Trim(), '~');
				disct = values[0].Trim().Equals("DISCOUNT");
				dfltDiscount_flag = values[0].Trim().Equals("DISCDFLT");

				// Lines before the first DISCOUNT or DISCDFLT header are weight breaks.
				if (!disct && !new_dtl && !dfltDiscount_flag)
				{
					IntraCountryRateScale_weightBreak wb = IntraCountryRateScale_weightBreakDataAccess.dllImport(records[i]);
					wb_array.add(wb);
				}
				else if (disct)
				{
					// DISCOUNT header: the first character of field 1 gives the weight type and
					// field 2 the discount type; following lines become breaks of this discount
					// until a DISCDFLT header switches sections.
					discount = new IntraCountryRateScale_discount();
					discount.setDiscountWgtType(Text.getFirstChar(values[1]));
					discount.setDiscountType(values[2]);
					discount_array = new java.util.ArrayList();
					new_dtl = true;
					discount_flag = true;
					defaultDiscount_flag = false;
				}
				else if (dfltDiscount_flag)
				{
					// DISCDFLT header: builds both a default-discount object and a plain discount
					// object with the same weight type, so the default section is stored in two
					// shapes.
					dfltDiscount = new IntraCountryRateScale_dfltDiscount();
					defaultDiscounts = new IntraCountryRateScale_discount();
					dfltDiscount.setDfltDiscountWgtType(Text.getFirstChar(values[1]));
					defaultDiscounts.setDiscountWgtType(Text.getFirstChar(values[1]));
					wb_dflt_array = new java.util.ArrayList();
					defaultDiscounts_array = new java.util.ArrayList();
					new_dtl = true;
					defaultDiscount_flag = true;
					discount_flag = false;
				}
				else if (defaultDiscount_flag)
				{
					// Each default-section line is parsed twice, once as a default discount break
					// and once as an ordinary discount break, so the two lists keep the same
					// length and order.
					IntraCountryRateScale_defaultDiscountBreak defaultDiscount_break = IntraCountryRateScale_defaultDiscountBreakDataAccess.dllImport(records[i]);
					wb_dflt_array.add(defaultDiscount_break);
					
					IntraCountryRateScale_discountBreak disc_break = IntraCountryRateScale_discountBreakDataAccess.dllImport(records[i]);
					defaultDiscounts_array.add(disc_break);
				}
				else if (discount_flag)
				{
					IntraCountryRateScale_discountBreak disc_break = IntraCountryRateScale_discountBreakDataAccess.dllImport(records[i]);
					discount_array.add(disc_break);
				}
			}
      		
			t.setWeightBreaks(new IntraCountryRateScale_weightBreakCollection(wb_array));


			// Each section is attached only if its header appeared; a repeated header replaces
			// what its earlier section collected.
			if (discount_array != null)
			{
				discount.setDiscountBreaks(new IntraCountryRateScale_discountBreakCollection(discount_array));
        
				t.setDiscount(discount);
			}

			if (wb_dflt_array != null)
			{
				dfltDiscount.setDfltDiscountWeightBreak(new IntraCountryRateScale_defaultDiscountBreakCollection(wb_dflt_array));
				defaultDiscounts.setDiscountBreaks(new IntraCountryRateScale_discountBreakCollection(defaultDiscounts_array));
				t.setDfltDiscount(dfltDiscount);
				t.setDefaultDiscounts(defaultDiscounts);
			}

		}
		
		

		/// <summary>
		/// Handles parsing of the early bird tables.
		/// </summary>
		/// <param name="t">The far table being built.</param>
		/// <param name="records">The raw records as parsed out of a table.</param>
		/// <exception cref="com.priravik.rate.RatingException"></exception>
		

	public static void  handleEarlyBirdRateTableDetails(BandPostal t, System.String[] records)
		{
			System.String[] values = null;
			System.Boolean bands;
			BandPostal_CountryInfo countries = new BandPostal_CountryInfo();
			BandPostal_AmountInfo amounts = new BandPostal_AmountInfo();
			for (System.Int32 i = 0; i < records.Length; i++)
			{
				values = Text.split(records[i].Trim(), '~');
				bands = values[0].Equals("BANDS");
        
				// Any line that is not BANDS is taken whole as the country code list and replaces
				// the previous one, so only the last such line is kept.
				if (!bands)
					countries.setCountryCodes(values);
				else
				{
					// BANDS line: the amounts are the fields after the marker, e.g. BANDS~100~250
					// gives [100, 250]; again, the last BANDS line wins.
					System.Int64[] amtArr = new System.Int64[values.Length - 1];
					System.Int32 k = 0;
					for (System.Int32 j = 1; j < values.Length; j++, k++)
						amtArr[k] = Text.parseLong(values[j]);
					amounts.setBandAmounts(amtArr);
				}
			}
			t.setCountryList(countries);
			t.setBandLine(amounts);
		}
		
		
		
		/// <summary>
		/// Handles parsing of the RATERT matrix.
		/// </summary>
		/// <param name="t">The far table being built.</param>
		/// <param name="records">The raw records as parsed out of a table.</param>
		/// <exception cref="com.priravik.rate.RatingException"></exception>
		

	public static  void  handleRsmatrixDetails(Rsmatrix t, System.String[] records)
		{
			System.String[] values = null;
			Rsmatrix_dtl dtl = null;
			
			
			// Starts at 1, so the first record is never parsed.
			for (System.Int32 i = 1; i < records.Length; i++)
			{
				values = Text.split(records[i].Trim(), '~');

				System.String[] ratescales = null;
				System.Int32 j;
				System.Int32 k;
				System.Int32 svcCode;
				
				// Field 0 is the service code, and the first character of field 1 is the product
				// flag that picks the layout.
				Char options = values[1][0];
				svcCode = Text.parseInt(values[0]);
				switch (options)
				{

					///--[PRODUCT FLAG "R" REPEAT": Simple lookup on the same scale name.--///
					case 'R':
						// Flag R: the scale names are every field from 3 on, e.g. 7~R~2~S1~S2
						// gives [S1, S2].
						ratescales = new System.String[values.Length - 3];
						j = 0;
						for (System.Int32 l = 3; l < values.Length; l++)
						{
							ratescales[j++] = values[l];
						}

						Rsmatrix_Repo o = new Rsmatrix_Repo();
						o.setRatescales( ratescales);
						o.setProductFlag( options);
						o.setServiceCode(Text.parseInt(values[0]));
						dtl = o;
						
						
						break;

					///--[PRODUCT FLAG "Y,N,P": Uses mileage to compare lookups, or zones.--///
					case 'Y':
					case 'N':
					case 'P':
						k = (1 + values.Length - 5) / 3;
						j = 0;
						java.util.ArrayList o1 = new java.util.ArrayList();
						// Flags Y, N and P: the fields from 3 on are triples of mileage, zone and
						// scale name, and a triple with an empty mileage is skipped. For example,
						// 7~Y~2~100~A~S1~200~B~S2 gives (100, A, S1) and (200, B, S2). For N the
						// zone is stored as '\0'. A trailing incomplete triple with a non-empty
						// mileage throws when the field it needs is missing.
						for (System.Int32 l = 3; l < values.Length; l = l + 3)
						{
							if (values[l].Length > 0)
							{
								Rsmatrix_Other_Entry s = new Rsmatrix_Other_Entry();
								s.setMileage( Text.parseInt(values[l]));
								if (options != 'N')
									s.setZone( values[l + 1][0]);
								else
									s.setZone('\0');
								s.setRatescale( values[l + 2]);
								o1.add(s);
							}
						}
						Rsmatrix_Other o2 = new Rsmatrix_Other();
						o2.setRatescale_details(new Rsmatrix_Other_EntryCollection(o1));
						o2.setProductFlag( options);
						o2.setServiceCode( Text.parseInt( values[0]));
						// Field 2 is stored as the scale count; nothing checks it against the
						// number of triples read.
						o2.setScaleCount( Text.parseInt( values[2]));
						dtl = o2;
						break;
				}
				dtl.setServiceCode( Text.parseInt(values[0]));
				dtl.setProductFlag( Text.getFirstChar(values[1]));
				t.setDetailRecord( dtl);
			}
		}

		/// <summary>
		/// Handles parsing of the SURCHARGE table.
		/// </summary>
		/// <param name="t">The far table being built.</param>
		/// <param name="records">The raw records as parsed out of a table.</param>
		/// <exception cref="com.priravik.rate.RatingException"></exception>
		

	public static  void  handleSurchargeDetails(Surcharge t, System.String[] records, System.Boolean isOneRate)
		{
			Surcharge_dtl dtl = null;
			System.Boolean readSurCharge = false; 
		
			// Skips record 0, as handleRsmatrixDetails does.
			for (System.Int32 i = 1; i < records.Length; i++)
			{
				System.String[] values = Text.split(records[i].Trim(), '~');
				// The surcharge code in field 0 picks the record layout; a non-numeric code throws
				// from parseInt.
				switch (java.lang.Integer.parseInt(values[0]))
				{
					case 2: 
                    case 3: 
                        dtl = Surcharge_DecValDataAccess.dllImport(records[i]);readSurCharge = true;break; 
					case 24: 
                        // Code 24 is the only case that sets readSurCharge false, so those records
                        // get no waiver percentages and no tier.
                        dtl = Surcharge_FuelDataAccess.dllImport(records[i]);readSurCharge = false;break; 
					case 34: 
                    case 35: 
                    case 14: 
                    case 15: 
                    case 11: 
                    case 10: 
                    case 47: 
                    case 64: 
                    case 66: 
                    case 67: 
                        dtl = Surcharge_WithPerPoundDataAccess.dllImport(records[i]);readSurCharge = true;break; 
					case 36: 
                    case 37: 
                    case 38: 
                    case 39: 
                        dtl = Surcharge_AKHIDataAccess.dllImport(records[i]);readSurCharge = true;break; 
					case 50: 
                    case 68: 
                        dtl = Surcharge_WithPerPoundDataAccess.dllImport(records[i]);readSurCharge = true;break; 
					default: 
                        dtl = Surcharge_dtlDataAccess.dllImport(records[i]);readSurCharge = true;break; 
				}
				if (readSurCharge)
				{
					long[]  productWaiverPercent=null;
					int tmpCnt = 0;
					if (values != null) 
					{
						// The array length is the field count minus 5, and writes use ++tmpCnt, so
						// the first value lands at index 1 and index 0 stays 0. With 10 fields and
						// a one-rate table, fields 6 to 9 fill indices 1 to 4. With a table that
						// is not one-rate, field 8 is skipped, fields 6, 7 and 9 fill indices 1 to
						// 3, and index 4 stays 0. Fewer than 5 fields gives a negative length and
						// throws.
						productWaiverPercent = new long[values.Length-5];
						for (int j = 6; j < values.Length; j++) 
						{
							if (!isOneRate && (j == DAS_TIER || j == PR_INDICATOR)) 
							{
								continue;
							}
							productWaiverPercent[++tmpCnt] = Text.parseLong(values[j], 0);
						}
					}
					dtl.setProductWaiverPercent(productWaiverPercent);
					// The tier is read from field 8 only for tables that are not one-rate, so such
					// records need at least 9 fields.
					if (!isOneRate) dtl.setTier(Text.parseInt(values[DAS_TIER], 0));

				}
				String srchg_prnrth_flg = "";

				// The flag is set on every record, fuel records included: field 56 when present
				// and the table is not one-rate, otherwise an empty string.
				if (values.Length > PR_INDICATOR && !isOneRate)
					srchg_prnrth_flg = values[PR_INDICATOR];

				dtl.setPrNorthSouthFlag(srchg_prnrth_flg);
				
				t.setDetailRecord(dtl);
			}
		}



		/// <summary>
		/// DISCOUNTS record: discountId~min1~max1~min2~max2..., the weight range of each
		/// discount break in pairs after the id.
		/// </summary>
		public static void handleDiscountMinMaxWeightBreak(DomesticRateTable_weightBreakDiscount t, System.String[] records)
		{
			System.String[] values = Text.split(records[0].Trim(), '~');
			// Pairs after the id: n = (fields - 1) / 2, so an unpaired last field is ignored. For
			// example, D1~0~50~51~100 gives min [0, 51] and max [50, 100].
			int n = (values.Length - 1) / 2;
			long[] min = new long[n];
			long[] max = new long[n];
			for (int i = 0; i < n; i++)
			{
				min[i] = Text.parseLong(values[1 + 2 * i], 0);
				max[i] = Text.parseLong(values[2 + 2 * i], 0);
			}
			t.setWeightBreakMin(min);
			t.setWeightBreakMax(max);
		}

		/// <summary>
		/// Zone discount weight-break record: discountType~discountMethod~defaultDiscount~rebateAmount
		/// followed by the discount amount of each discount break.
		/// </summary>
		public static void handleDiscountAmtWeight(DomesticRateTable_zoneDiscountWeightBreak t, System.String[] values)
		{
			// Fields 0 to 3 are skipped, and Math.Max keeps a short record from producing a
			// negative length, so it yields an empty array instead. For example, T~M~0~0~5~7 gives
			// [5, 7].
			long[] amounts = new long[System.Math.Max(0, values.Length - 4)];
			for (int i = 4; i < values.Length; i++)
				amounts[i - 4] = Text.parseLong(values[i].Trim(), 0);
			t.setDiscountAmounts(amounts);
		}

		/// <summary>
		/// ZONE record: ZONE~zoneNumber~fixedFuelPct~fuelCapPct~globalFuelIndicator followed by
		/// the minimum charges.
		/// </summary>
		public static long[] getDomesticZoneMinCharges(System.String record)
		{
			System.String[] values = Text.split(record.Trim(), '~');
			// Same scheme starting at field 5: ZONE~2~a~b~c~300~450 gives [300, 450], and a record
			// of five or fewer fields gives an empty array.
			long[] minCharges = new long[System.Math.Max(0, values.Length - 5)];
			for (int i = 5; i < values.Length; i++)
				minCharges[i - 5] = Text.parseLong(values[i].Trim(), 0);
			return minCharges;
		}
	}
}
