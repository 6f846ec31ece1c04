/*
 * Discounts one domestic express package rate held in pr. applyDiscounts asks getDiscountInfo for
 * the primary and, for methods '1' to '3', the alternate discount method. Each result is read from
 * the rate table's zone discount lines at the package's weight-break offset. It keeps the larger
 * discount and rebate, then appends earned and bonus discounts and totals them. applyMinimumCharge
 * reads what applyDiscounts left in pr and earnedDiscountMinimumCharge, so it has to run
 * afterwards. When net freight falls below the minimum, it takes the shortfall back from the
 * discounts.
 */
namespace com.priravik.rate.express.domestic
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using com.priravik.rate.service;
    using com.priravik.rate.service.@internal;
    using com.priravik.rate.util;
    using com.ms.vjsharp;
    public class DomesticDiscounter : CommonDiscounter
    {
        /// <summary>
        /// Package rate that both public methods read and write: discounts, rebate, totals,
        /// netFreight, netCharge, and baseCharge when a minimum is forced.
        /// </summary>
        private InternalPackageRate pr = null;
        private bool holdAtLocation = false;
        private com.priravik.rate.express.Entities.DomesticRateTable_weightBreak baseChargeWeightBreak = null;
        private DomesticRate rs = null;
        private com.priravik.rate.express.Entities.EarnedDiscount ed = null;
        private string shipDate = null;
        private com.priravik.rate.express.Entities.DomesticRateTable rateTable = null;
        /// <summary>
        /// Set by calculateEarnedDiscount only when an earned record is chosen, otherwise left at
        /// 0. applyMinimumCharge multiplies it by the package count as its last-resort minimum.
        /// </summary>
        public long earnedDiscountMinimumCharge = 0;
        private bool dropoff = false;

        /// <summary>
        /// The bonus and money-back-guarantee discounts go to CommonDiscounter, and everything else
        /// is kept for the calculations below.
        /// </summary>
        public DomesticDiscounter(InternalPackageRate pr, bool holdAtLocation, bool dropoff, com.priravik.rate.express.Entities.DomesticRateTable_weightBreak baseChargeWeightBreak, DomesticRate rs, com.priravik.rate.express.Entities.DomesticRateTable rateTable, com.priravik.rate.express.Entities.EarnedDiscount ed, com.priravik.rate.express.Entities.BonusDiscount bd, com.priravik.rate.express.Entities.MbgDiscount mbg, string shipDate)
            : base(bd, mbg)
        {
            this.pr = pr;
            this.holdAtLocation = holdAtLocation;
            this.dropoff = dropoff;
            this.baseChargeWeightBreak = baseChargeWeightBreak;
            this.rs = rs;
            this.rateTable = rateTable;
            this.ed = ed;
            this.shipDate = shipDate;
        }

        /// <summary>
        /// Each type code, the last one included, is followed by a comma.
        /// </summary>
        public override string getDefaultBDTypesForODPair()
        {
            return "OTHR,POSTA,";
        }

        /// <summary>
        /// Returns a 1-based index into the weight ranges of the "PR" discount row when rs.PR is
        /// set, and the "00" row otherwise. 0 means no discount rows, no matching row, empty range
        /// arrays, or no range containing the weight, and callers treat 0 as the default discount.
        /// </summary>
        private short getDiscountWeightBreakOffset(long weight)
        {
            short discountWeightBreakOffset = 0;
            com.priravik.rate.express.Entities.DomesticRateTable_weightBreakDiscountCollection weightBreakDiscounts;
            int nbrOfWeightBreakDiscounts;
            com.priravik.rate.express.Entities.DomesticRateTable_weightBreakDiscount weightBreakDiscount;
            java.util.Iterator iter;
            com.priravik.rate.express.Entities.DomesticRateTable_weightBreakDiscount wbd1;
            com.priravik.rate.express.Entities.DomesticRateTable_weightBreakDiscount wbd2;
            long[] weightBreakMax;
            long[] weightBreakMin;
            long min;
            long max;
            bool found;
            int i;
            weightBreakDiscounts = rateTable.getDiscounts();
            nbrOfWeightBreakDiscounts = weightBreakDiscounts.size();
            //
            // if there are no discounts to apply return a 0 offset
            //
            if (nbrOfWeightBreakDiscounts < 1)
            {
                int w = 0;
                discountWeightBreakOffset = (short)w;
                return (short)w;
            }
            weightBreakDiscount = null;
            if (rs.PR)
            {
                // Only the first row with the wanted id is used.
                for (iter = weightBreakDiscounts.iterator(); iter.hasNext(); )
                {
                    wbd1 = (com.priravik.rate.express.Entities.DomesticRateTable_weightBreakDiscount)iter.next();
                    if (wbd1.getDiscountId().Equals("PR"))
                    {
                        weightBreakDiscount = wbd1;
                        break;
                    }
                }
            }
            else
            {
                //
                // look for the 00 discount id
                //
                for (iter = weightBreakDiscounts.iterator(); iter.hasNext(); )
                {
                    wbd2 = (com.priravik.rate.express.Entities.DomesticRateTable_weightBreakDiscount)iter.next();
                    if (wbd2.getDiscountId().Equals("00"))
                    {
                        weightBreakDiscount = wbd2;
                        break;
                    }
                }
            }
            //
            // if no weight class found return a 0 offset
            //
            if (weightBreakDiscount == null)
            {
                int x = 0;
                discountWeightBreakOffset = (short)x;
                return (short)x;
            }
            weightBreakMax = weightBreakDiscount.getWeightBreakMax();
            weightBreakMin = weightBreakDiscount.getWeightBreakMin();
            if (weightBreakMax == null || weightBreakMin == null || weightBreakMax.Length == 0 || weightBreakMin.Length == 0)
            {
                int masq = 0;
                discountWeightBreakOffset = (short)masq;
                return (short)masq;
            }
            found = false;
            i = 0;
            // Both ends of a range are inclusive, and bounds are multiplied by 100 before being
            // compared with the billing weight. With minimums {0,10} and maximums {9,20}, weight
            // 1500 fails 0..900, matches 1000..2000 at i=1 and returns 2.
            for (i = 0; i < weightBreakMax.Length; i++)
            {
                min = weightBreakMin[i] * 100;
                max = weightBreakMax[i] * 100;
                if (weight >= min && weight <= max)
                {
                    //
                    // figure out the offset
                    //
                    found = true;
                    // Adding one before leaving makes the result 1-based, keeping 0 free to mean
                    // "no match".
                    i++;
                    break;
                }
            }
            if (found)
                discountWeightBreakOffset = (short)i;
            else
                discountWeightBreakOffset = 0;
            return discountWeightBreakOffset;
        }

        /// <summary>
        /// Looks up one amount in the zone discount table. It finds the zone line whose number
        /// equals discountZone, then the first weight break with both the given method character
        /// and type code. "REBATE" returns that break's rebate. "DISC" returns its default discount
        /// at offset 0, or otherwise the entry at offset-1, falling back to the default. Any other
        /// discOrReb value, a missing zone or a missing break yields 0.
        /// </summary>
        private long getDiscountOrRebateAmt(char discountMethod, string discOrReb, string discType, short discountWeightBreakOffset, int discountZone, com.priravik.rate.express.Entities.DomesticRateTable drt)
        {
            long discountOrRebateAmt = 0;
            com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountInfoCollection zoneDiscountInfo = drt.getDiscZoneLines();
            int zonePos;
            bool foundZone = false;
            com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountWeightBreak zdwb;
            com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountWeightBreakCollection weightBreaks ;
            java.util.Iterator iter;
            com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountWeightBreak zdwb1;
            long[] discountAmounts;
            for (zonePos = 0; zonePos < zoneDiscountInfo.size(); zonePos++)
            {
                if (zoneDiscountInfo.get(zonePos).getZoneNumber() == discountZone)
                {
                    foundZone = true;
                    break;
                }
            }
            if (!foundZone)
                return discountOrRebateAmt = 0;
            zdwb = null;
            // zonePos still holds the matching index because the search loop stopped with break.
            weightBreaks = zoneDiscountInfo.get(zonePos).getWeightBreaks();
            //
            // locate the appropriate zone discount
            //
            for (iter = weightBreaks.iterator(); iter.hasNext(); )
            {
                zdwb1 = (com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountWeightBreak)iter.next();
                if (zdwb1.getDiscountMethod() == discountMethod && zdwb1.getDiscountType().Equals(discType))
                {
                    zdwb = zdwb1;
                    break;
                }
            }
            //
            // if no match found return a 0 value
            //
            if (zdwb == null)
                return discountOrRebateAmt = 0;
            //
            // determine if we are retreiving a known discount or a rebate
            //
            if ("REBATE".Equals(discOrReb))
            {
                discountOrRebateAmt = zdwb.getRebateAmount();
            }
            else if ("DISC".Equals(discOrReb))
            {
                //
                // based on the weight class we need to determine where in
                // the discount array we need to be to retrieve
                // the proper discount amount
                // if the weight class is 0 then we are default to the default discount
                //
                if (discountWeightBreakOffset == 0)
                {
                    discountOrRebateAmt = zdwb.getDefaultDiscount();
                }
                else
                {
                    // Offset 2 reads discountAmounts[1]. A zero entry, or a null or empty array,
                    // leaves the amount at 0, and the default discount is then used.
                    discountAmounts = zdwb.getDiscountAmounts();
                    if (discountAmounts != null && discountAmounts.Length != 0)
                        discountOrRebateAmt = discountAmounts[discountWeightBreakOffset - 1];
                    if (discountOrRebateAmt == 0)
                        discountOrRebateAmt = zdwb.getDefaultDiscount();
                }
            }
            return discountOrRebateAmt;
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        private DiscountInfo getDiscountInfo(char discMethod)
        {
            int discountZone = rs.discZone;
            short discountWeightBreakOffset = getDiscountWeightBreakOffset(pr.billingWeight.amount);
            string discType = "01";
            // Type "02" replaces "01" only for internal service code 2 at billing weights of 200
            // or less.
            if (rs.internalServiceCode == 2 && pr.billingWeight.amount <= 200)
                discType = "02";
            long discountAmt = 0;
            long rebateAmt = 0;
            long discountAmt1;
            long rebateAmt1;
            discountAmt = getDiscountOrRebateAmt(discMethod, "DISC", discType, discountWeightBreakOffset, discountZone, rateTable);
            rebateAmt = getDiscountOrRebateAmt(discMethod, "REBATE", discType, discountWeightBreakOffset, discountZone, rateTable);
            // Any method other than '2' or '3' uses the table values unchanged.
            if (discMethod == '2' || discMethod == '3')
            {
                char ratingType = baseChargeWeightBreak.getRatingType();
                // For 'L' the per-increment amount is rounded before it is multiplied by whole
                // weight units. Increment 50 and table value 300 give 15000, rounded by
                // (15000+5000)/10000 to 2. A billing weight of 1550 gives 15 units, so the
                // discount is 30.
                if (ratingType == 'L')
                {
                    long increment = baseChargeWeightBreak.getIncrement();
                    discountAmt1 = increment * discountAmt;
                    rebateAmt1 = increment * rebateAmt;
                    discountAmt1 = (discountAmt1 + 5000) / 10000;
                    rebateAmt1 = (rebateAmt1 + 5000) / 10000;
                    discountAmt = pr.billingWeight.amount / 100 * discountAmt1;
                    rebateAmt = pr.billingWeight.amount / 100 * rebateAmt1;
                }
                else if (ratingType == 'T')
                {
                    // For 'T' the multiplication by weight units comes first and there is a single
                    // rounding by 1000000. Increment 500, value 300 and 15 units give 2250000,
                    // then (2250000+500000)/1000000 = 2.
                    long increment = baseChargeWeightBreak.getIncrement();
                    long discountAmtTemp = increment * discountAmt;
                    long rebateAmtTemp = increment * rebateAmt;
                    discountAmtTemp *= pr.billingWeight.amount / 100;
                    rebateAmtTemp *= pr.billingWeight.amount / 100;
                    discountAmtTemp += 500000;
                    discountAmtTemp /= 1000000;
                    rebateAmtTemp += 500000;
                    rebateAmtTemp /= 1000000;
                    discountAmt = discountAmtTemp;
                    rebateAmt = rebateAmtTemp;
                }
                else
                {
                    //
                    // percentage %
                    //
                    long discountAmtTemp = pr.baseCharge * discountAmt;
                    discountAmt = (discountAmtTemp + 5000) / 10000;
                    discountAmtTemp = pr.baseCharge * rebateAmt;
                    rebateAmt = (discountAmtTemp + 5000) / 10000;
                }
            }
            //
            // retrieve any add'l disc based on holdAtLocation or Advanza dropoff
            //
            DiscountInfo discountInfo = new DiscountInfo(this);
            long holdAtLocationDiscountAmt;
            long holdAtLocationDiscountAmt1;
            long holdAtLocationDiscountAmt2;
            // Hold-at-location applies only at billing weights of 15100 and above, and never for
            // internal service codes 17, 11 or 12. The larger of the flat method '1' value and the
            // baseCharge share of the method '2' value is used. That share truncates rather than
            // rounds. It replaces the discount only when larger, and the flag records that.
            if (holdAtLocation && pr.billingWeight.amount >= 15100 && rs.internalServiceCode != 17 && rs.internalServiceCode != 11 && rs.internalServiceCode != 12)
            {
                holdAtLocationDiscountAmt = getDiscountOrRebateAmt('1', "DISC", "04", discountWeightBreakOffset, discountZone, rateTable);
                holdAtLocationDiscountAmt1 = getDiscountOrRebateAmt('2', "DISC", "04", discountWeightBreakOffset, discountZone, rateTable);
                holdAtLocationDiscountAmt2 = pr.baseCharge * holdAtLocationDiscountAmt1;
                holdAtLocationDiscountAmt2 /= 10000;
                if (holdAtLocationDiscountAmt2 < holdAtLocationDiscountAmt)
                    holdAtLocationDiscountAmt2 = holdAtLocationDiscountAmt;
                if (holdAtLocationDiscountAmt2 > discountAmt)
                {
                    discountAmt = holdAtLocationDiscountAmt2;
                    discountInfo.holdAtLocationDiscountApplied = true;
                }
            }
            long ap2DiscountAmt;
            long ap2DiscountAmt1;
            long ap2DiscountAmt2;
            long ssspDiscountAmt;
            long ssspDiscountAmt1;
            long ssspDiscountAmt2;
            // The type "03" amount is computed for every package, using the same
            // larger-of-flat-or-share rule. It is added on top of whatever discount won so far
            // rather than competing with it.
            ap2DiscountAmt = getDiscountOrRebateAmt('1', "DISC", "03", discountWeightBreakOffset, discountZone, rateTable);
            ap2DiscountAmt1 = getDiscountOrRebateAmt('2', "DISC", "03", discountWeightBreakOffset, discountZone, rateTable);
            ap2DiscountAmt2 = pr.baseCharge * ap2DiscountAmt1;
            ap2DiscountAmt2 /= 10000;
            if (ap2DiscountAmt2 < ap2DiscountAmt)
                ap2DiscountAmt2 = ap2DiscountAmt;
            discountAmt += ap2DiscountAmt2;
            // The type "05" dropoff amount competes with the total including the "03" add-on. It
            // only replaces that total when it is larger.
            if (this.dropoff && rs.northbound_PR)
            {
                ssspDiscountAmt = getDiscountOrRebateAmt('1', "DISC", "05", discountWeightBreakOffset, discountZone, rateTable);
                ssspDiscountAmt1 = getDiscountOrRebateAmt('2', "DISC", "05", discountWeightBreakOffset, discountZone, rateTable);
                ssspDiscountAmt2 = pr.baseCharge * ssspDiscountAmt1;
                ssspDiscountAmt2 /= 10000;
                if (ssspDiscountAmt2 < ssspDiscountAmt)
                    ssspDiscountAmt2 = ssspDiscountAmt;
                if (ssspDiscountAmt2 > discountAmt)
                {
                    discountAmt = ssspDiscountAmt2;
                    discountInfo.dropoffDiscountApplied = true;
                }
            }
            discountInfo.discMethod = discMethod;
            discountInfo.discountAmount = discountAmt;
            discountInfo.rebateAmount = rebateAmt;
            return discountInfo;
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual void applyDiscounts()
        {
            // The primary method is always evaluated, whatever its character. An alternate outside
            // '1' to '3' becomes an empty DiscountInfo with zero amounts.
            char primaryDiscMethod = baseChargeWeightBreak.getPrimaryDiscMethod();
            char alternateDiscMethod = baseChargeWeightBreak.getAlternateDiscMethod();
            DiscountInfo primaryDiscountInfo = getDiscountInfo(primaryDiscMethod);
            DiscountInfo alternateDiscountInfo = null;
            switch (alternateDiscMethod)
            {
                case '1':
                case '2':
                case '3':
                    alternateDiscountInfo = getDiscountInfo(alternateDiscMethod);
                    break;
                default:
                    alternateDiscountInfo = new DiscountInfo(this);
                    break;
            }
            java.util.ArrayList discounts = new java.util.ArrayList();
            com.priravik.rate.service.@internal.Discount discount;
            com.priravik.rate.service.@internal.Discount discount1;
            // Exactly one untyped entry is added, for the larger of the two discounts, and a tie
            // goes to the primary. Primary 500 and alternate 700 add one entry of 700. No entry is
            // added when neither is positive.
            if (primaryDiscountInfo.discountAmount > 0 || alternateDiscountInfo.discountAmount > 0)
            {
                if (primaryDiscountInfo.discountAmount >= alternateDiscountInfo.discountAmount)
                {
                    discount = new com.priravik.rate.service.@internal.Discount();
                    discount.amount = primaryDiscountInfo.discountAmount;
                    discount.type = "";
                    discounts.add(discount);
                }
                else
                {
                    discount1 = new com.priravik.rate.service.@internal.Discount();
                    discount1.amount = alternateDiscountInfo.discountAmount;
                    discount1.type = "";
                    discounts.add(discount1);
                }
            }
            // The rebate is chosen on its own, so it can come from a different method than the
            // discount entry. It stays out of pr.discounts and totalFreightDiscount.
            if (primaryDiscountInfo.rebateAmount >= alternateDiscountInfo.rebateAmount)
                pr.rebate = primaryDiscountInfo.rebateAmount;
            else
                pr.rebate = alternateDiscountInfo.rebateAmount;
            com.priravik.rate.service.@internal.Discount earnedDiscount = calculateEarnedDiscount();
            if (earnedDiscount != null)
                discounts.add(earnedDiscount);
            com.priravik.rate.service.@internal.Discount bonusDiscount = calculateBonusDiscount(rs.rater.request, rs.internalServiceCode, (rs.zone).ToString(), pr.baseCharge);
            if (bonusDiscount != null)
                discounts.add(bonusDiscount);
            // The total is rebuilt from every entry, and netFreight does not subtract the rebate.
            pr.discounts = (com.priravik.rate.service.@internal.Discount[])discounts.toArray(new com.priravik.rate.service.@internal.Discount[0]);
            pr.totalFreightDiscount = 0;
            int i;
            for (i = 0; i < pr.discounts.Length; i++)
                pr.totalFreightDiscount = pr.totalFreightDiscount + pr.discounts[i].amount;
            pr.netFreight = pr.baseCharge - pr.totalFreightDiscount;
            pr.netCharge = pr.netFreight;
        }

        private com.priravik.rate.service.@internal.Discount calculateEarnedDiscount()
        {
            com.priravik.rate.service.@internal.Discount discount = null;
            if (ed != null)
                if (ed.getEdEnabledFlag() == 'Y' || ed.getEdEnabledFlag() == 'y')
                    if (!(rs.rater.request.isDiscountExcluded("EARNED")))
                    {
                        string discountType = "EARNED";
                        int recordIndex = -1;
                        string latestStartDate = "00000000";
                        int i;
                        for (i = 0; i < ed.getDetailRecords().size(); i++)
                        {
                            var earnedDiscountRecord = ed.getDetailRecord(i);
                            if (rs.internalServiceCode == com.priravik.rate.util.Text.parseInt(earnedDiscountRecord.getDllServiceCode()))
                            {
                                if (rs.PR ? "PR".Equals(earnedDiscountRecord.getStateOrCountryCode()) : !"PR".Equals(earnedDiscountRecord.getStateOrCountryCode()))
                                {
                                    // Dates are compared as strings with CompareTo. A grace window
                                    // containing shipDate wins at once and ends the scan, even
                                    // over an earned record picked earlier.
                                    if (earnedDiscountRecord.getGraceDiscountStartDate().CompareTo(shipDate) <= 0 && earnedDiscountRecord.getGraceDiscountEndDate().CompareTo(shipDate) >= 0)
                                    {
                                        recordIndex = i;
                                        discountType = "GRACE";
                                        break;
                                    }
                                    // Otherwise the record with the latest earned start date on or
                                    // before shipDate is kept. The strict comparison keeps the
                                    // earlier record on ties, and "00000000" is the starting value
                                    // to beat.
                                    if (earnedDiscountRecord.getEarnedDiscountStartDate().CompareTo(shipDate) <= 0 && earnedDiscountRecord.getEarnedDiscountStartDate().CompareTo(latestStartDate) > 0)
                                    {
                                        recordIndex = i;
                                        latestStartDate = earnedDiscountRecord.getEarnedDiscountStartDate().ToString();
                                    }
                                }
                            }
                        }
                        long amount = 0;
                        long percent = 0;
                        if (recordIndex >= 0)
                        {
                            if (discountType.Equals("GRACE"))
                            {
                                percent = ed.getDetailRecord(recordIndex).getGraceDiscountPercentage();
                                // (percent*baseCharge*10+50000)/100000 rounds half up. Percentage
                                // 1500 on base charge 20000 gives (300000000+50000)/100000 = 3000.
                                amount = (ed.getDetailRecord(recordIndex).getGraceDiscountPercentage() * pr.baseCharge * 10L + 50000L) / 100000L;
                            }
                            else if (ed.getDetailRecord(recordIndex).getEarnedDiscountPercentage() > 0)
                            {
                                percent = ed.getDetailRecord(recordIndex).getEarnedDiscountPercentage();
                                amount = (ed.getDetailRecord(recordIndex).getEarnedDiscountPercentage() * pr.baseCharge * 10L + 50000L) / 100000L;
                            }
                            else
                            {
                                // With no positive earned percentage, the record's fixed amount is
                                // used and percent stays 0.
                                amount = ed.getDetailRecord(recordIndex).getEarnedDiscountAmount();
                            }
                            earnedDiscountMinimumCharge = ed.getDetailRecord(recordIndex).getEarnedDiscountMinimumAmount();
                            discount = new com.priravik.rate.service.@internal.Discount();
                            discount.amount = amount;
                            discount.type = discountType;
                            discount.percent = percent;
                        }
                    }
            return discount;
        }

        public virtual void applyMinimumCharge(bool isHWT, int pkgCount)
        {
            string minChargeCode = "";
            long minimumCharge = 0;
            bool minimumApplied = false;
            if (!isHWT)
                minimumCharge = rateTable.getDetails().getMinimumCharge() * pkgCount;
            else
                minimumCharge = rateTable.getHvywtDetails().getMinimumCharge();
            minChargeCode = "R";
            short discountWeightBreakOffset = getDiscountWeightBreakOffset(pr.billingWeight.amount);
            if (discountWeightBreakOffset > 0)
            {
                com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountInfoCollection discZoneLines = rateTable.getDiscZoneLines();
                long[] minCharge = null;
                for (java.util.Iterator iterator = discZoneLines.iterator(); iterator.hasNext(); )
                {
                    com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountInfo zoneDiscountInfo = (com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountInfo)iterator.next();
                    if (zoneDiscountInfo.getZoneNumber() == rs.discZone)
                    {
                        minCharge = zoneDiscountInfo.getMinCharge();
                        break;
                    }
                }
                // The length check keeps offset-1 inside the array. A zero entry leaves the "R"
                // minimum in place.
                if (minCharge != null && minCharge.Length >= discountWeightBreakOffset && minCharge[discountWeightBreakOffset - 1] > 0)
                {
                    minimumCharge = minCharge[discountWeightBreakOffset - 1] * pkgCount;
                    minChargeCode = "C";
                }
            }
            if (minimumCharge <= 0)
            {
                minimumCharge = earnedDiscountMinimumCharge * pkgCount;
                minChargeCode = "E";
            }
            // The net compared with the minimum includes the rebate. Minimum 5000, base 6000,
            // untyped 1500, earned 500 and rebate 200 give net 3800 and a shortfall of 1200.
            long shortfall = minimumCharge - (pr.baseCharge - pr.totalFreightDiscount - pr.rebate);
            if (shortfall > 0)
            {
                minimumApplied = true;
                int bonusIndex = -1;
                int earnedIndex = -1;
                int otherIndex = -1;
                java.util.ArrayList discountList = new java.util.ArrayList();
                if (pr.discounts != null)
                {
                    // Only the last index of each kind is remembered. EARNED and GRACE count as
                    // one kind, and every type other than those and BONUS counts as "other".
                    for (int i = 0; i < pr.discounts.Length; i++)
                    {
                        discountList.add(i, pr.discounts[i]);
                        if ("EARNED".Equals(pr.discounts[i].type) || "GRACE".Equals(pr.discounts[i].type))
                            earnedIndex = i;
                        else if ("BONUS".Equals(pr.discounts[i].type))
                            bonusIndex = i;
                        else
                            otherIndex = i;
                    }
                }
                if (bonusIndex >= 0)
                {
                    com.priravik.rate.service.@internal.Discount discount = (com.priravik.rate.service.@internal.Discount)discountList.get(bonusIndex);
                    if (discount.amount >= shortfall)
                    {
                        discount.amount -= shortfall;
                        shortfall = 0;
                    }
                    else
                    {
                        shortfall -= discount.amount;
                        discount.amount = 0;
                    }
                }
                if (earnedIndex >= 0)
                {
                    com.priravik.rate.service.@internal.Discount discount1 = (com.priravik.rate.service.@internal.Discount)discountList.get(earnedIndex);
                    if (discount1.amount >= shortfall)
                    {
                        discount1.amount -= shortfall;
                        // The percent is recomputed from what remains, rounded half up: 300 left
                        // on base charge 20000 gives (300*100000/20000+5)/10 = 150.
                        discount1.percent = (discount1.amount * 100000L / pr.baseCharge + 5L) / 10L;
                        shortfall = 0;
                    }
                    else
                    {
                        shortfall -= discount1.amount;
                        discount1.amount = 0;
                        discount1.percent = 0;
                    }
                }
                if (shortfall > 0)
                {
                    // Continuing the example, earned 500 is zeroed, leaving 700. The rebate 200 is
                    // then zeroed, leaving 500, and the untyped 1500 drops to 1000, giving net
                    // 5000.
                    if (pr.rebate >= shortfall)
                    {
                        pr.rebate -= shortfall;
                        shortfall = 0;
                    }
                    else
                    {
                        shortfall -= pr.rebate;
                        pr.rebate = 0;
                    }
                }
                if (shortfall > 0 && otherIndex >= 0)
                {
                    com.priravik.rate.service.@internal.Discount discount2 = (com.priravik.rate.service.@internal.Discount)discountList.get(otherIndex);
                    if (discount2.amount >= shortfall)
                    {
                        discount2.amount = pr.discounts[otherIndex].amount - shortfall;
                        shortfall = 0;
                    }
                    else
                    {
                        shortfall -= pr.discounts[otherIndex].amount;
                        // An untyped discount smaller than the shortfall is removed from the list
                        // entirely, while bonus and earned entries stay with amount 0.
                        discountList.remove(otherIndex);
                    }
                }
                if (shortfall > 0)
                {
                    // When the discounts and rebate cannot cover the shortfall, the base charge
                    // itself is set to the minimum.
                    pr.baseCharge = minimumCharge;
                    minimumApplied = true;
                }
                pr.discounts = (com.priravik.rate.service.@internal.Discount[])discountList.toArray(new com.priravik.rate.service.@internal.Discount[0]);
                pr.minimumCharge = minimumCharge;
                pr.minChargeCode = minChargeCode;
            }
            if (minimumApplied)
            {
                pr.minChargeCode = minChargeCode;
                pr.minimumCharge = minimumCharge;
                pr.totalFreightDiscount = 0;
                // Totals are rebuilt from the adjusted list, and netFreight again leaves the
                // rebate out.
                for (int i = 0; i < pr.discounts.Length; i++)
                {
                    pr.totalFreightDiscount = pr.totalFreightDiscount + pr.discounts[i].amount;
                }
                pr.netFreight = pr.baseCharge - pr.totalFreightDiscount;
                pr.netCharge = pr.netFreight;
            }
        }

        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool bdCountryMatch(string country, com.priravik.rate.service.@internal.Location origin, bool overallDiscount)
        {
            if (country.Equals("PR", System.StringComparison.CurrentCultureIgnoreCase))
            {
                return isPRLocation(origin);
            }
            else
            {
                //
                // if origin is US, but not PR
                // ... or
                // if origin is PR, but BD is overall and not international
                //
                if ((origin.countryCode.Equals("US", System.StringComparison.CurrentCultureIgnoreCase) && !isPRLocation(origin)) || (isPRLocation(origin) && overallDiscount == true))
                    return true;
                else
                    return false;
            }
        }

        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool bdMarketedProductMatch(string marketedProductCode, string country, com.priravik.rate.service.@internal.Location destination)
        {
            // The code gets a trailing comma before it is looked up in the product lists.
            marketedProductCode = new System.Text.StringBuilder().Append(marketedProductCode).Append(",").ToString();
            // A PR destination always checks the export list. For a "PR" country any other
            // destination checks the import list. Otherwise a non-PR destination matches only
            // codes in neither list.
            if (country.Equals("PR", System.StringComparison.CurrentCultureIgnoreCase))
            {
                if (isPRLocation(destination) == true)
                {
                    if (CommonDiscounter.BD_INTL_EXPORT_MARKETED_PRODUCTS.IndexOf(marketedProductCode) >= 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    if (CommonDiscounter.BD_INTL_IMPORT_MARKETED_PRODUCTS.IndexOf(marketedProductCode) >= 0)
                        return true;
                    else
                        return false;
                }
            }
            else
            {
                if (isPRLocation(destination) == true)
                {
                    if (CommonDiscounter.BD_INTL_EXPORT_MARKETED_PRODUCTS.IndexOf(marketedProductCode) >= 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    if (CommonDiscounter.BD_INTL_EXPORT_MARKETED_PRODUCTS.IndexOf(marketedProductCode) >= 0 || CommonDiscounter.BD_INTL_IMPORT_MARKETED_PRODUCTS.IndexOf(marketedProductCode) >= 0)
                        return false;
                    else
                        return true;
                }
            }
        }

        /// <summary>
        /// Holds the result of getDiscountInfo for one method: the method, discount and rebate
        /// amounts, and whether the hold-at-location or dropoff amount replaced the discount. A new
        /// instance has zero amounts, which applyDiscounts uses as the empty alternate.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(34)]
        [com.ms.vjsharp.cor.InnerAttribute]
        private class DiscountInfo
        {
            [com.ms.vjsharp.cor.JavaFlags(0)]
            public char discMethod;
            [com.ms.vjsharp.cor.JavaFlags(0)]
            public long discountAmount;
            [com.ms.vjsharp.cor.JavaFlags(0)]
            public long rebateAmount;
            [com.ms.vjsharp.cor.JavaFlags(0)]
            public bool holdAtLocationDiscountApplied;
            [com.ms.vjsharp.cor.JavaFlags(0)]
            public bool dropoffDiscountApplied;
            [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.ms.vjsharp.cor.JavaFlags(32770)]
            private DomesticDiscounter outer;

            [com.ms.vjsharp.cor.JavaFlags(2)]
            public DiscountInfo(DomesticDiscounter outer)
            {
                this.outer = outer;
                discMethod = '\0';
                discountAmount = 0;
                rebateAmount = 0;
                holdAtLocationDiscountApplied = false;
                dropoffDiscountApplied = false;
            }
        }
    }
}
