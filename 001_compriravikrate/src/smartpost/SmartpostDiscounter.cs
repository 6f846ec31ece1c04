/*
 * Prices discounts and minimum charges for a Smartpost package rate. applyDiscounts must run
 * first: it stores the discount product code on rs, gathers BASE, MATRIX and EARNED or GRACE
 * discounts from repositories reached through repoFactory, and sets the rate's discounts, net
 * freight and total discount. applyMinimumCharge then reads those fields and that code, and when
 * the net is below the minimum, adjustDiscounts gives discount back in the order EARNED or GRACE,
 * MATRIX, BASE. The rater only prices a zone and weight for a minimum charge.
 */
namespace com.priravik.rate.smartpost
{
	using System;
	using DataRepositoryFactory = com.priravik.rate.dao.DataRepositoryFactory;
	using InternalPackageRate = com.priravik.rate.express.InternalPackageRate;
	using Discount = com.priravik.rate.service.@internal.Discount;
	using RateRequest = com.priravik.rate.service.@internal.RateRequest;
	public class SmartpostDiscounter
	{
		public SmartpostDiscounter(SmartpostRater rater, RateRequest request, SmartpostRate rs, DataRepositoryFactory repoFactory)
		{
			this.request = request;
			this.rs = rs;
			this.repoFactory = repoFactory;
			this.rater = rater;
		}
		
		
		private DataRepositoryFactory repoFactory;
		private RateRequest request;
		private SmartpostRate rs;
		private SmartpostRater rater;
		
		/// <summary>
		/// pr.baseCharge must already be set, since net freight is that charge less the discount
		/// total, while each discount is computed from baseRate's base rate.
		/// </summary>
		public virtual void  applyDiscounts(InternalPackageRate pr, SmartpostRater.RatedBaseRate baseRate)
		{
			System.Collections.ArrayList discounts = new System.Collections.ArrayList();
			int totalDiscountAmounts = 0;
			
			int productServiceCode = baseRate.ratedServiceCode;
			// Service codes 1 to 4 pick one of two product codes by a zone cut-off, for example
			// service 2 gives 002 for zone 508 and 003 for zone 509; any other code leaves
			// rs.discountProductCode as it was.
			switch (productServiceCode)
			{
				case 1:  {
					if (baseRate.ratedZone < 409)
						rs.discountProductCode = "009";
					else
						rs.discountProductCode = "010";
					
					break;
				}
				
				case 2:  {
					if (baseRate.ratedZone < 509)
						rs.discountProductCode = "002";
					else
						rs.discountProductCode = "003";
					
					break;
				}
				
				case 3:  {
					if (baseRate.ratedZone < 9)
						rs.discountProductCode = "006";
					else
						rs.discountProductCode = "007";
					
					break;
				}
				
				case 4:  {
					if (baseRate.ratedZone < 309)
						rs.discountProductCode = "019";
					else
						rs.discountProductCode = "020";						
					break;
				}
			}
			
			System.String accountNumber = request.shipperAccountNumber;
			System.String alphaCode = rs.discountProductCode;
			System.String country = request.origin.countryCode;
			int rateZone = baseRate.ratedZone;
			
			//BASE discount
			com.priravik.rate.smartpost.Entities.BaseDiscount discountBase = repoFactory.getSmartpostBaseDiscountRepository().getBaseDiscount(accountNumber, alphaCode, country, rateZone);
			if (discountBase != null)
			{
				Discount discountBaseInfo = new Discount();
				// Same formula as the earned discount below: 10000 in the percent takes the whole
				// base rate, and 5000 is added to round.
				discountBaseInfo.amount = (discountBase.getDiscountPct() * baseRate.getBaseRate() + 5000)/System.Convert.ToInt64(10000);
				discountBaseInfo.currencyCode = "USD";
				discountBaseInfo.percent = discountBase.getDiscountPct();
				discountBaseInfo.type = "BASE";
				
				discounts.Add(discountBaseInfo);
				totalDiscountAmounts += System.Convert.ToInt32(discountBaseInfo.amount);
			}
			
			//MATRIX discount
			int weightNet = (int) baseRate.getWeight();
			// The matrix band is chosen by the weight cast to int, which drops any fraction, so
			// 2.9 looks up weight 2.
			com.priravik.rate.smartpost.Entities.MatrixDiscount discountMatrix = repoFactory.getSmartpostMatrixDiscountRepository().getMatrixDiscount(accountNumber, alphaCode, country, rateZone, weightNet);
			if (discountMatrix != null)
			{
				Discount discountMatrixInfo = new Discount();
				discountMatrixInfo.amount = (discountMatrix.getDiscountPct() * baseRate.getBaseRate() + 5000)/System.Convert.ToInt64(10000);
				discountMatrixInfo.currencyCode = "USD";
				discountMatrixInfo.percent = discountMatrix.getDiscountPct();
				discountMatrixInfo.type = "MATRIX";
				
				discounts.Add(discountMatrixInfo);
				totalDiscountAmounts += System.Convert.ToInt32(discountMatrixInfo.amount);
			}
			
			//Earned/Grace Return discount
			if (!request.isDiscountExcluded("EARNED"))
			{
				// Skipped when the request excludes EARNED; a null result adds nothing.
				Discount discountEarned = calculateEarnedDiscount(accountNumber, alphaCode, baseRate.getBaseRate());
				if (discountEarned != null)
				{
					discounts.Add(discountEarned);
					totalDiscountAmounts += System.Convert.ToInt32(discountEarned.amount);
				}
			}
			
			pr.discounts = (Discount[]) discounts.ToArray(typeof(Discount));
			
			// Example: base charge 2000 with BASE 400 and EARNED 300 leaves net 1300 and total
			// discount 700.
			pr.netFreight = pr.baseCharge - totalDiscountAmounts;
			pr.totalFreightDiscount = totalDiscountAmounts;
		}

		/// <summary>
		/// Int32.Parse throws FormatException if the rating table code is not numeric.
		/// </summary>
		public virtual void  applyMinimumCharge(InternalPackageRate pr, SmartpostRater.RatedBaseRate baseRate)
		{
			int minCharge = getMinimumChargeAmount(request.shipperAccountNumber, rs.discountProductCode, request.origin.countryCode, baseRate.ratedZone, System.Int32.Parse(rs.getListCustomerProfile().getRatingTableCode()), rs.getRateRequest().getShipDateInDashFormat(), rs.internalServiceCode);
			
			// Continuing the example, a minimum of 1500 raises net freight from 1300 to 1500, and
			// adjustDiscounts then takes 200 back out of the discounts.
			if (pr.netFreight < minCharge)
			{
				pr.netFreight = minCharge;
				adjustDiscounts(pr);
				
				pr.minChargeCode = "C";
				pr.minimumCharge = minCharge;
				
				rs.minimumChargeApplied = true;
			}
		}
		
		/// <summary>
		/// Returns 0 when no rule matches; otherwise it starts from the rule's minimum rate, may
		/// replace it with the base rate of a set zone and weight, then lets the rule's action
		/// apply the offsets.
		/// </summary>
		protected virtual int getMinimumChargeAmount(System.String accountNumber, System.String productId, System.String originCountry, int zone, int listRatingTableCode, System.String shipDate, System.Int32 internalServiceCode)
		{
			//lookup the minimum charge for these criteria 
			//and proceed if found a minimum charge amount table.
			int retMinimumCharge = 0;
			
			com.priravik.rate.smartpost.Entities.MinimumCharge rule = repoFactory.getSmartpostMinimumChargeRepository().getMinimumCharge(accountNumber, productId, originCountry, zone);
			
			if (rule != null)
			{
				retMinimumCharge = rule.getMinimumRate(); //in cents
				
				if ((rule.getZoneWeightWeight() > System.Convert.ToDouble("0")) && (rule.getZoneWeightZone() >= 0))
				{
					int lookupRatingTableCode = listRatingTableCode;
					System.String lookupFreezeDate = rule.getFreezeDate();
					if (lookupFreezeDate == null || lookupFreezeDate.Length < 10)
						lookupFreezeDate = shipDate;
					
					com.priravik.rate.dao.RateDateSpanRepository rateDateSpanRepo = repoFactory.getRateDateSpanRepository();
					// The rate year in force on the freeze date, or the ship date, picks the rate
					// table; without a span or with a year of 0 or less the list table code stays.
					com.priravik.rate.ground.Entities.RateDateSpan RateYearLookup = rateDateSpanRepo.getRateDateSpan(lookupFreezeDate);
					if (RateYearLookup != null && RateYearLookup.getRateYear() > 0)
						lookupRatingTableCode = RateYearLookup.getRateYear();
					
					com.priravik.rate.dao.SmartpostBaseRateRepository baseRateRepo = repoFactory.getSmartpostBaseRateRepository();
					// Weight goes to hundredths, so 1.5 becomes 150; if tryBaseRate returns null
					// the rule's minimum rate is kept.
					int weight = (int) (rule.getZoneWeightWeight() * 100.00);
					SmartpostRater.RatedBaseRate baseRate = rater.tryBaseRate(baseRateRepo, lookupRatingTableCode, rule.getZoneWeightZone(), weight, internalServiceCode);
					if (baseRate != null)
					{
						retMinimumCharge = baseRate.getBaseRate();
					}
				}
				// Cents become dollars for calculate and the offsets are scaled the same way, so
				// an offset amount of 250 becomes 2.50.
				double min = retMinimumCharge / 100.00;
				double offsetAmt = (rule.getOffsetAmount() / 100.00);
				double offsetPct = (rule.getOffsetPercent() / 100.00);
				
				//calculate will return min if the operations are worse after offset/override adjustments
				min = rule.getAction().calculate(min, offsetPct, offsetAmt);
				// The cast truncates, so 12.349 comes back as 1234 cents.
				retMinimumCharge = (int) (min * 100.00);
			}
			
			return retMinimumCharge;
		}

		/// <summary>
		/// Returns null when no GRACE or EARNED rule applies on the effective date, otherwise a
		/// discount whose type is the rule's trimmed discount code.
		/// </summary>
		private Discount calculateEarnedDiscount(System.String accountNumber, System.String productCd, long baseRate)
		{
            Discount discountRet = null;

            System.String disType = "";
			System.Int64 disPercent = 0;
			System.Int64 disAmount = 0;
			System.String effectiveDate = request.shipDate;
			
			if (effectiveDate == null || effectiveDate.Equals(""))
			{
				System.TimeZoneInfo tz = com.priravik.rate.ground.RateEngine.centralTimeZone();
				effectiveDate = System.TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, tz).ToString("yyyyMMdd");
			}
			
			com.priravik.rate.dao.SmartpostEarnedDiscountRepository repo = repoFactory.getSmartpostEarnedDiscountRepository();
			com.priravik.rate.smartpost.Entities.EarnedDiscount rule = repo.getEarnedDiscount(accountNumber, productCd, EarnedDiscountType.GRACE);

            // A GRACE rule applies only when the effective date lies within its start and end
            // dates, both inclusive, compared as strings; outside that window the EARNED rule is
            // tried.
            if (rule != null)
            {
                //more than one record, select which one da applies
                //query should return one GRACE and one EARNED, 
                //use whatever code is in that window
                if (rule.getStartDate().CompareTo(effectiveDate) >= 1 ||
                    rule.getEndDate().CompareTo(effectiveDate) <= -1)
                {
                    rule = null;
                }
            }		
			
			if (rule == null)
			{
				rule = repo.getEarnedDiscount(accountNumber, productCd, EarnedDiscountType.EARNED);
                //more than one record, select which one da applies, may not be necessary
                //Am not expecting this to happen
				if (rule != null)
				{
                    // An EARNED rule is bounded only by its start date; its end date is not
                    // checked.
                    if (rule.getStartDate().CompareTo(effectiveDate) >= 1)
                    {
						rule = null;
					}
				}
			}
			
			if (rule != null)
			{
                disType = rule.getDiscountCode().Trim();
                disPercent = rule.getDiscountPct();
				disAmount = rule.getDiscountAmt();
			}
			
			System.Int64 discountAmt = 0;
			
			// Worked example: percent 1550 on a base rate of 1999 gives (3098450 + 5000) / 10000 =
			// 310, as the 5000 rounds 309.845 up before integer division drops the rest.
			if (disType.Equals("GRACE"))
			{
				discountAmt = ((disPercent * baseRate) + System.Convert.ToInt64(5000))/System.Convert.ToInt64(10000);
			}
            else if (disType.Equals("EARNED"))
            {
                // EARNED prefers a positive percent and falls back to the fixed amount; a code
                // other than GRACE or EARNED still yields a discount, with amount 0.
                if (disPercent > System.Convert.ToDouble("0"))
                {
                    discountAmt = ((disPercent * baseRate) + System.Convert.ToInt64(5000))/System.Convert.ToInt64(10000);
                }
                else if (disAmount > System.Convert.ToInt64("0"))
                {
                    discountAmt = disAmount;
                }
            }
			
			if (!disType.Equals(""))
			{
				discountRet = new Discount();
				discountRet.amount = System.Int64.Parse(discountAmt.ToString());
				discountRet.type = disType;
				discountRet.percent = System.Int64.Parse(disPercent.ToString());
			}
			
			return discountRet;
		}

		/// <summary>
		/// Shrinks discounts by the amount the minimum charge added, taking it from the first
		/// EARNED or GRACE discount, then the first MATRIX, then the first BASE; only the first
		/// discount of each kind is touched.
		/// </summary>
		private void  adjustDiscounts(InternalPackageRate pr)
		{
			//net after minimum charge adjustments
			long excessAmount = pr.netFreight - (pr.baseCharge - ((System.Int64) pr.totalFreightDiscount));
			
			// Excess is net freight less the net before the minimum, e.g. 1500 - (2000 - 700) =
			// 200.
			if (excessAmount > System.Convert.ToDouble("0"))
			{
				for (int i = 0; i < pr.discounts.Length; i++)
				{
                    Discount discount = pr.discounts[i];
					
					if (System.String.Compare(discount.type, "EARNED", true) == 0 || System.String.Compare(discount.type, "GRACE", true) == 0)
					{
						if (excessAmount <= discount.amount)
						{
							if (discount.percent > System.Convert.ToDouble("0"))
							{
								// Percent scales with the amount kept: amount 300 at percent 1500
								// with excess 200 leaves amount 100 and percent 100 * 1500 / 300 =
								// 500.
								discount.percent = (System.Int64) ((discount.amount - excessAmount) * discount.percent / discount.amount);
							}
							discount.amount = discount.amount - excessAmount;
							excessAmount = System.Convert.ToInt64("0");
						}
						else
						{
							// A discount smaller than the excess is zeroed and the rest carries on
							// to the next kind.
							excessAmount -= discount.amount;
							discount.percent = System.Convert.ToInt64("0");
							discount.amount = System.Convert.ToInt64("0");
						}
						break;
					}
				}
			}
			
			if (excessAmount > System.Convert.ToDouble("0"))
			{
				for (int i = 0; i < pr.discounts.Length; i++)
				{
                    Discount discount = pr.discounts[i];
					
					if (System.String.Compare(discount.type, "MATRIX", true) == 0)
					{
						if (excessAmount <= discount.amount)
						{
							if (discount.percent > System.Convert.ToDouble("0"))
							{
								discount.percent = (System.Int64) ((discount.amount - excessAmount) *discount.percent / discount.amount);
							}
							discount.amount = discount.amount - excessAmount;
							excessAmount = System.Convert.ToInt64("0");
						}
						else
						{
							excessAmount -= discount.amount;
							discount.percent = System.Convert.ToInt64("0");
							discount.amount = System.Convert.ToInt64("0");
						}
						break;
					}
				}
			}
			
			if (excessAmount > System.Convert.ToDouble("0"))
			{
				for (int i = 0; i < pr.discounts.Length; i++)
				{
                    Discount discount = pr.discounts[i];
					
					if (System.String.Compare(discount.type, "BASE", true) == 0)
					{
						if (excessAmount <= discount.amount)
						{
							if (discount.percent > System.Convert.ToDouble("0"))
							{
								discount.percent = (System.Int64) ((discount.amount - excessAmount) *discount.percent / discount.amount);
							}
							discount.amount = discount.amount - excessAmount;
							excessAmount = System.Convert.ToInt64("0");
						}
						else
						{
							excessAmount -= discount.amount;
							discount.percent = System.Convert.ToInt64("0");
							discount.amount = System.Convert.ToInt64("0");
						}
						break;
					}
				}
			}
			
			//finally, if excess amount still exist at this point, the minimum becomes the base rate
			//and the discounts are dropped altogether
			
			if (excessAmount > System.Convert.ToDouble("0"))
			{
				// Excess is left after all three kinds, so the minimum becomes the base charge and
				// the total discount is 0.
				pr.baseCharge = pr.netFreight;
				pr.totalFreightDiscount = System.Convert.ToInt64("0");
			}
			else
			{
				// Otherwise the total discount is the gap between base charge and the raised net
				// freight, 2000 - 1500 = 500 in the example.
				pr.totalFreightDiscount = (long) (pr.baseCharge - pr.netFreight);
			}
		}
		
		public virtual System.Object Clone()
		{
			return MemberwiseClone();
		}
		public override System.String ToString()
		{
			return SupportClass.CastToString(this);
		}
	}
}
