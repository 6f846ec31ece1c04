namespace com.priravik.rate.express
{
	using System;
	using System.Collections;
	using com.priravik.rate.service.@internal;
	using com.priravik.rate.util;
	using com.priravik.rate.express.Entities;
	/// <summary> Abstract class that sets up methods for domestic and international discounters</summary>
	public abstract class CommonDiscounter
	{
		public static System.String BD_INTL_EXPORT_MARKETED_PRODUCTS = ExpressDefaults.getString("bdIntlExportMarketedProducts");
		public static System.String BD_INTL_IMPORT_MARKETED_PRODUCTS = ExpressDefaults.getString("bdIntlImportMarketedProducts");
		private const int SUNDAY = 1;
		private const int MONDAY = 2;
		private const int TUESDAY = 3;
		private const int WEDNESDAY = 4;
		private const int THURSDAY = 5;
		private const int FRIDAY = 6;
		private const int SATURDAY = 7;
		private BonusDiscount bdTable = null;
		private MbgDiscount mbgTable = null;
		
		public abstract System.String getDefaultBDTypesForODPair();
		
		/// <summary> The CommonDiscounter constructor</summary>
		private CommonDiscounter()
		{
		}
		
		/// <summary> The CommonDiscounter method is the class constructor method
		/// 
		/// </summary>
		/// <param name="_bdTable">Feature processing bdtable
		/// </param>
		/// <param name="_mbgTable">Feature processing mbgtable
		/// </param>
		public CommonDiscounter(BonusDiscount _bdTable, MbgDiscount _mbgTable)
		{
			bdTable = _bdTable;
			mbgTable = _mbgTable;
		}
		
		/// <summary> Checks to see if the country given parameter is a match for the current detail.
		/// </summary>
		/// <param name="country">CountryCode of current Bonus Discount Detail.</param>
		/// <param name="origin"> Location object of the origin being processed.</param>
		/// <param name="overallDiscount">Applies to all discount types.</param>
		/// <returns>true if current detail is a match of false.</returns>
		public abstract bool bdCountryMatch(System.String country, Location origin, bool overallDiscount);
		
		/// <summary> checks to see if the given parameter is a match for the current detail.
		/// </summary>
		/// <param name="marketedProductCode"> MarketedProductCode of current Bonus Discount Detail.
		/// </param>
		/// <param name="country"> CountryCode of current Bonus Discount Detail.
		/// </param>
		/// <param name="destination"> and Location object od the destination being processed.
		/// </param>
		/// <returns> true if current detail is a match of false.
		/// </returns>
		public abstract bool bdMarketedProductMatch(System.String marketedProductCode, System.String country, Location destination);
		
		/// <summary> Finds applicable bonusdiscounts from a bd and mbg table set for
		/// a given origin/destination service package and built up Discount object.
		/// the bdTable and mbgTable must be set for this function to do anything.
		/// Invokes lookupBonusDiscount
		/// 
		/// </summary>
		/// <param name="request">      the rate request in use
		/// </param>
		/// <param name="internalServiceCode"> the internal service code
		/// </param>
		/// <param name="zone">         the zone for origin
		/// </param>
		/// <param name="baseCharge">   the charge to calculate the benefit against
		/// </param>
		/// <returns> Discount object
		/// </returns>
		/// <seealso cref="lookupBonusDiscount">
		/// </seealso>
		public virtual Discount calculateBonusDiscount(RateRequest request, int internalServiceCode, System.String zone, long baseCharge)
		{
			Discount d = null;
			// The bonus discount is skipped when the request excludes "BONUS", when no table is
			// set, or when the disabled flag is 'y' in either case.
			if (!request.isDiscountExcluded("BONUS") && bdTable != null && bdTable.getBdDisabledFlag() != 'y' && bdTable.getBdDisabledFlag() != 'Y')
			{
				System.String bdTypes = getDefaultBDTypesForODPair();
				// A null, empty, "1" or "N" drop-off type selects REGST; "3", "4", "5" or "Y"
				// select DROPO; any other value adds neither.
				if (request.dropOffType == null || String.Equals(request.dropOffType, "") || String.Equals(request.dropOffType, "1") || request.dropOffType.ToUpper().Equals("N"))
					bdTypes += "REGST,";
				else if (String.Equals(request.dropOffType, "3") || String.Equals(request.dropOffType, "4") || String.Equals(request.dropOffType, "5") || request.dropOffType.ToUpper().Equals("Y"))
					bdTypes += "DROPO,";
				java.util.GregorianCalendar cRate;
				// A missing or short ship date falls back to today, so the weekday type depends on
				// the current clock.
				if (request.shipDate == null || request.shipDate.Trim().Length < 8)
					cRate = new java.util.GregorianCalendar();
				else
					cRate = new java.util.GregorianCalendar(Text.parseInt(request.shipDate.Substring(0, (4) - (0))), Text.parseInt(request.shipDate.Substring(4, (6) - (4))) - 1, Text.parseInt(request.shipDate.Substring(6, (8) - (6))));
				// Every type code ends with a comma, because lookupBonusDiscount searches for the
				// alpha code plus a comma in this string.
				switch (cRate.get(java.util.Calendar.DAY_OF_WEEK))
				{
					
					case MONDAY: 
						bdTypes += "MONDA,";
						break;
					
					case TUESDAY: 
						bdTypes += "TUESD,";
						break;
					
					case WEDNESDAY: 
						bdTypes += "WEDNE,";
						break;
					
					case THURSDAY: 
						bdTypes += "THURS,";
						break;
					
					case FRIDAY: 
						bdTypes += "FRIDA,";
						break;
					
					case SATURDAY: 
						bdTypes += "SATUR,";
						break;
					
					case SUNDAY: 
						bdTypes += "SUNDA,";
						break;
					}
				
				// The raw ship date string is passed on and compared as text, even when the
				// calendar above fell back to today.
				BonusDiscount_dtlCollection bdCTable = lookupBonusDiscount(internalServiceCode, request.origin, request.destination, request.shipDate, bdTypes, zone, com.priravik.rate.util.RequestUtil.isOneRate(request));
				// Discounts from every matched type add up rather than the largest one winning.
				long discountAmount = 0;
				//identify the discounts to be applied (like bonusdiscount or mbg discount)
				//bdtable consists of combination of country,servicecode, startdate,enddate,type
				java.util.Iterator bdCTableValue = bdCTable.iterator();
				while (bdCTableValue.hasNext())
				{
					//calculate applicable bonusdiscounts which is max of (baserate*PCT,Amount)
					BonusDiscount_dtl bdt = (BonusDiscount_dtl) bdCTableValue.next();
					// Percents are in hundredths of a percent, rounded half up; for example 1250
					// (12.5%) on a base charge of 4000 gives (5000000 + 5000) / 10000 = 500.
					long preDiscount = (bdt.getDiscountPercent() * baseCharge + 5000) / 10000;
					if (preDiscount > bdt.getDiscountAmount())
						discountAmount += preDiscount;
					else
						discountAmount += bdt.getDiscountAmount();
				}
				
				// The bonus discounts are raised to at least the minimum-guaranteed discount,
				// not added to it.
				if (mbgTable != null && (mbgTable.getMbgEnabledFlag() == 'y' || mbgTable.getMbgEnabledFlag() == 'Y'))
				{
					MbgDiscount_dtl mbg = lookupMbgDiscount(internalServiceCode, request.origin.countryCode);
					//computing mindimum guaranteed discount
					if (mbg != null)
					{
						//if there is no entry in mbg table for the particular day
						//then the minDiscountAmount is 0
						//and the algorithem will apply the actual discounts as calculated above
						long minDiscountAmount = 0;
						long minDiscountPercent = 0;
						switch (cRate.get(java.util.Calendar.DAY_OF_WEEK))
						{
							
							case MONDAY: 
								minDiscountAmount = mbg.getDiscountAmountMonday();
								minDiscountPercent = mbg.getDiscountPercentMonday();
								break;
							
							case TUESDAY: 
								minDiscountAmount = mbg.getDiscountAmountTuesday();
								minDiscountPercent = mbg.getDiscountPercentTuesday();
								break;
							
							case WEDNESDAY: 
								minDiscountAmount = mbg.getDiscountAmountWednesday();
								minDiscountPercent = mbg.getDiscountPercentWednesday();
								break;
							
							case THURSDAY: 
								minDiscountAmount = mbg.getDiscountAmountThursday();
								minDiscountPercent = mbg.getDiscountPercentThursday();
								break;
							
							case FRIDAY: 
								minDiscountAmount = mbg.getDiscountAmountFriday();
								minDiscountPercent = mbg.getDiscountPercentFriday();
								break;
							
							case SATURDAY: 
								minDiscountAmount = mbg.getDiscountAmountSaturday();
								minDiscountPercent = mbg.getDiscountPercentSaturday();
								break;
							
							case SUNDAY: 
								minDiscountAmount = mbg.getDiscountAmountSunday();
								minDiscountPercent = mbg.getDiscountPercentSunday();
								break;
							}
						
						// A day with zero amount and zero percent adds nothing.
						if (minDiscountAmount > 0 || minDiscountPercent > 0)
						{
							long preMinDiscount = (minDiscountPercent * baseCharge + 5000) / 10000;
							if (preMinDiscount > minDiscountAmount)
								discountAmount = System.Math.Max(discountAmount, preMinDiscount);
							else
								discountAmount = System.Math.Max(discountAmount, minDiscountAmount);
						}
					}
				}
				// A null result, not a zero discount, means no bonus applies.
				if (discountAmount > 0)
				{
					//yippee - the bd is for real - so instaniate one!
					d = new Discount();
					d.amount = discountAmount;
					d.type = "BONUS";
				}
			}
			
			return d;
		}
		
		/// <summary> Calculates the total discount from a given bdtable
		/// for a given origin / destination service package.
		/// this function should be called by calculateBonusDiscount
		/// 
		/// </summary>
		/// <param name="internalServiceCode"> the internal dll's service code
		/// </param>
		/// <param name="origin">
		/// </param>
		/// <param name="destination">
		/// </param>
		/// <param name="shipDate">     the date in yyyymmdd format
		/// </param>
		/// <param name="types">        the bonus discount types to consider in making
		/// the calculation
		/// </param>
		/// <param name="zone">         the letter-based zone the origin is in
		/// </param>
		/// <param name="skipOverallRecords">skip the overall (all service) discount records.
		/// </param>
		/// <returns> Array of BonusDiscount_dtl that have been found with date,type,origin,destination match
		/// in the bdTable - this will only return one Discount for a certain type.
		/// </returns>
		private BonusDiscount_dtlCollection lookupBonusDiscount(int internalServiceCode, Location origin, Location destination, System.String shipDate, System.String types, System.String zone, bool skipOverallRecords)
		{
			System.Collections.Hashtable high = new System.Collections.Hashtable();
			if (bdTable != null && bdTable.getDetailRecords() != null)
			{
				java.util.Iterator allDiscountRangeValue = bdTable.getDetailRecords().iterator();
				while (allDiscountRangeValue.hasNext())
				{
					BonusDiscount_dtl bdtl = (BonusDiscount_dtl) allDiscountRangeValue.next();
					int serviceCode = Text.parseInt(bdtl.getDllServiceCode());
					//skip the overall discount records when asked to
					if (skipOverallRecords && serviceCode == 0)
					{
					}
					else if (serviceCode == internalServiceCode || serviceCode == 0)
					{
						if (bdCountryMatch(bdtl.getCountry(), origin, (serviceCode == 0)) && (serviceCode == 0 || bdMarketedProductMatch(bdtl.getMarketedProductCode(), bdtl.getCountry(), destination)))
						{
							//now check the dates
							if ((System.String.CompareOrdinal(shipDate, bdtl.getStartDate()) >= 0) && ((System.String.CompareOrdinal(shipDate, bdtl.getEndDate()) <= 0) || String.Equals(bdtl.getEndDate(), "")))
							{
								// check that the type is in the agreed-upon type string
								if (types.IndexOf(bdtl.getAlphaCode() + ",", System.StringComparison.Ordinal) >= 0)
								{
									// do some special checking for Postal and Region discounts
									if (String.Equals(bdtl.getAlphaCode(), "POSTA"))
									{
										// The range begin field holds the origin postal prefix and
										// the range end field the destination prefix.
										if (postalMatch(origin.postalCode, bdtl.getKeyRangeBegin()) && postalMatch(destination.postalCode, bdtl.getKeyRangeEnd()))
										{
											//preference for service-specific discounts (aka: not overall)
											if (!high.ContainsKey((System.String)bdtl.getAlphaCode()) || serviceCode != 0)
												high[bdtl.getAlphaCode()] = bdtl;
										}
									}
									else if (String.Equals(bdtl.getAlphaCode(), "REGIO"))
									{
										// For regions, the range begin must equal the origin
										// country and the range end the zone letter.
										if (String.Equals(bdtl.getKeyRangeBegin(), origin.countryCode) && String.Equals(bdtl.getKeyRangeEnd(), zone))
										{
											if (!high.ContainsKey((System.String)bdtl.getAlphaCode()) || serviceCode != 0)
												high[bdtl.getAlphaCode()] = bdtl;
										}
									}
									else
									{
										//all other types are generic matches
										if (!high.ContainsKey((System.String)bdtl.getAlphaCode()) || serviceCode != 0)
											high[bdtl.getAlphaCode()] = bdtl;
									}
								}
							}
						}
					}
				}
			}
			
			BonusDiscount_dtlCollection retVal = new BonusDiscount_dtlCollection();
			System.Collections.ICollection itemCollection = high.Values;
			System.Collections.IEnumerator itemCollectionValue = itemCollection.GetEnumerator();
			while (itemCollectionValue.MoveNext())
			{
				retVal.add((BonusDiscount_dtl) itemCollectionValue.Current);
			}
			
			return retVal;
		}
		
		/// <summary> No preference for an over-all service, meanging servicecode = 0 (aka: 'ALLSER')
		/// always refers to an 'all service' type of arrangement with all services in a group being
		/// in the Mbg table - there is no way to give preference for a 'detailrow' which has a
		/// code = 0.
		/// </summary>
		private MbgDiscount_dtl lookupMbgDiscount(int internalServiceCode, System.String originCountry)
		{
			MbgDiscount_dtl mbg = null;
			if (mbgTable != null && mbgTable.getDetailRecords() != null)
			{
				java.util.Iterator mbgTableValue = mbgTable.getDetailRecords().iterator();
				while (mbgTableValue.hasNext())
				{
					MbgDiscount_dtl aMbg = (MbgDiscount_dtl) mbgTableValue.next();
					// The first record matching both service code and origin country is used;
					// service code zero gets no special handling here.
					if (Text.parseInt(aMbg.getDllServiceCode()) == internalServiceCode && String.Equals(aMbg.getCountry(), originCountry))
					{
						mbg = aMbg;
						break;
					}
				}
			}
			return mbg;
		}
		
		/// <summary> Method to see if the givenPostal is in the same range as the matchPostal. For example if 
		/// matchPostal is 606 - any givenPostal which starts with '606' will match.  A shortcoming of this matching
		/// logic is currently that something like a matchPostal of 6006 would be matched by a givenPostal of 60632 - 
		/// this should not really be happening - but currently is.  If the matchPostal were 'XYZ606' - none of this
		/// would be a problem - because the postal codes are stored as length 6 - with empty space padding.
		/// </summary>
		private bool postalMatch(System.String givenPostal, System.String matchPostal)
		{
			// A plain prefix test, so an empty match value matches every postal code.
			return givenPostal.StartsWith(matchPostal, System.StringComparison.Ordinal);
		}
		
		/// <summary> Checks to see if this is the Puerto Rico country and state code, since this discount
		/// can be set to not apply to PR.
		/// 
		/// </summary>
		protected internal virtual bool isPRLocation(Location location)
		{
			// Puerto Rico is recognised either as its own country code or as the US with state
			// code PR, ignoring case.
			return String.Equals(location.countryCode, "PR", System.StringComparison.OrdinalIgnoreCase) || String.Equals(location.countryCode, "US", System.StringComparison.OrdinalIgnoreCase) && String.Equals(location.stateOrProvinceCode, "PR", System.StringComparison.OrdinalIgnoreCase);
		}
	}
}
