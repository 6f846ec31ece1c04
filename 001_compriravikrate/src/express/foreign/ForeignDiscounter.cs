/*
 * Builds the discount and rebate entries for one foreign express package rate, then makes the net
 * charge meet a minimum. The apply methods, together with addDiscount and addRebate, append
 * Discount objects to the discounts and rebates lists. setDiscountsAndRebates copies those lists
 * onto pkgRate and sums them into totalFreightDiscount and rebate. applyMinimumCharge then works
 * on pkgRate's arrays and totals, taking amounts back from discounts and rebates when the net
 * charge is below the minimum. Internal service codes are mapped to DLL codes through a fixed
 * table before earned and bonus discounts are matched.
 */
namespace com.priravik.rate.express.foreign
{
    using System;
    using com.priravik.rate.express.Entities;
    using System.Collections;
    using com.priravik.rate.util;
    using com.priravik.rate.service.@internal;
    using com.priravik.rate.cache;
    /// <summary>
    /// Subclasses supply the hub discount and rebate step and the per-piece minimum. The rate and
    /// pkgRate members used throughout are the ones handed to the base constructor.
    /// </summary>
    public abstract class ForeignDiscounter : Discounter
    {
        public int discountMethod;
        /// <summary>
        /// Working list of discount entries from the apply and add methods. None of them reaches
        /// pkgRate until setDiscountsAndRebates copies the list.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public java.util.ArrayList/* internal.Discount*/ discounts = null;
        /// <summary>
        /// Rebate entries, gathered and copied to pkgRate in the same way as discounts.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public java.util.ArrayList/* internal.Discount*/ rebates = null;
        /// <summary>
        /// Minimum amount from the detail record that applyEarnedDiscount chose. applyMinimumCharge
        /// uses it only when both pkgRate.minimumCharge and the rate-table minimum are zero.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public long earnedDiscountMinAmt;

        // This table maps the internal service code to a different service code.
        // This is required for the DLL discount type (which uses the DLL codes)
        // Most values are exactly the same. Only specific values need to be different.
        // This could be extended in the future to other discount types.
        // As the pattern emerged, it seemed appropriate to put this in the parent class
        // for now.
        private static readonly int[] internalToDllServiceConversionTable = { 0, 
                                                               /* IE_PRIORITY */ 1, 
                                                               /* IE_ECONOMY */ 3, 
                                                               /* IE_PRIORITY_GROUND */ 4, 
                                                               /* IE_PRIORITY_EXPEDITED */ 6, 
                                                               /* IE_PRIORITY_AIR */ 8, 
                                                               /* IE_PRIORITY_FREIGHT */ 11, 
                                                               /* IE_PRIORITY_EXPRESS_SAVER */ 16, 
                                                               /* IE_PRIORITY_OVERNIGHT */ 18, 
                                                               /* IE_PRIORITY_JETLINE */ 19, 
                                                               /* IE_PRIORITY_SPRINTLINE */ 20, 
                                                               /* IE_ECONOMY_GROUND */ 21, 
                                                               /* IE_ECONOMY_EXPEDITED */ 23, 
                                                               /* IE_ECONOMY_AIR */ 25, 
                                                               /* IE_ECONOMY_FREIGHT */ 28 };

        public abstract void applyHubDiscountAndRebate();

        public abstract void applyPerPieceMin();

        /// <summary>
        /// Starts with empty lists and a zero earned minimum, so nothing is added until an apply or
        /// add method runs.
        /// </summary>
        public ForeignDiscounter(ForeignRate fr, InternalPackageRate pr)
            : base(fr, pr)
        {
            discounts = new java.util.ArrayList();
            rebates = new java.util.ArrayList();
            this.earnedDiscountMinAmt = 0;
        }


        /// <summary>
        /// Values one discount break in two ways: as a percentage of the whole base charge and as
        /// its flat dollar amount. The larger of the two is kept, separately for the discount and
        /// the rebate. It also overwrites pkgRate.minimumCharge with the break's zoned minimum.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual void applyBracketDiscount(DiscountBreak db, String currencyCode) // throws RatingException
        {
            pkgRate.minimumCharge = db.zonedMinimum;
            long dd = db.dollarDiscount;
            long dr = db.dollarRebate;
            long pd = pkgRate.baseCharge * db.percentDiscount;
            pd = ExpressRounding.roundCurrency(pd, 6, rate.currencyRoundingFactor);
            long pr = pkgRate.baseCharge * db.percentRebate;
            pr = ExpressRounding.roundCurrency(pr, 6, rate.currencyRoundingFactor);
            Discount b = new Discount();
            // The comparison is strict. On a tie the percentage amount wins and its percent is
            // recorded: dd 500 and pd 500 give amount 500 with percent set. When the flat amount
            // wins, percent keeps the new Discount's default.
            if (dd > pd)
            {
                b.amount = dd;
            }
            else
            {
                b.amount = pd;
                b.percent = db.percentDiscount;
            }
            Discount r = new Discount();
            if (dr > pr)
            {
                r.amount = dr;
            }
            else
            {
                r.amount = pr;
                r.percent = db.percentRebate;
            }
            b.type = "Volume Discount";
            r.type = "Rebate";
            b.currencyCode = currencyCode;
            r.currencyCode = b.currencyCode;
            // Zero or negative results are dropped. A break with no discount still changes the
            // minimum charge but adds no entry.
            if (b.amount > 0)
            {
                discounts.add(b);
            }
            if (r.amount > 0)
            {
                rebates.add(r);
            }
        }

        /// <summary>
        /// Works like applyBracketDiscount, except that the percentage is applied to the weight
        /// increment and then scaled by the package's billing weight. The amount is rounded after
        /// each multiplication.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual void applyUnitDiscount(DiscountBreak db, long weightIncrement, String currencyCode) // throws RatingException
        {
            // When rate.ccu reports isNCU, the increment is converted before any percentage is
            // taken, so the discount works on the converted value.
            if (rate.ccu.isNCU())
            { // Convert weight increment to account converted units
                weightIncrement = rate.ccu.getRatedValue(weightIncrement);
            }
            pkgRate.minimumCharge = db.zonedMinimum;
            long dd = db.dollarDiscount;
            long dr = db.dollarRebate;
            long pd = weightIncrement * db.percentDiscount;
            pd = ExpressRounding.roundCurrency(pd, 6, rate.currencyRoundingFactor);
            // The per-increment amount is rounded before it is multiplied by billing weight.
            // Swapping these steps can change the total on heavy packages.
            pd *= pkgRate.billingWeight.amount;
            pd = ExpressRounding.roundCurrency(pd, 4, rate.currencyRoundingFactor);
            long pr = weightIncrement * db.percentRebate;
            pr = ExpressRounding.roundCurrency(pr, 6, rate.currencyRoundingFactor);
            pr *= pkgRate.billingWeight.amount;
            pr = ExpressRounding.roundCurrency(pr, 4, rate.currencyRoundingFactor);
            Discount b = new Discount();
            if (dd > pd)
            {
                b.amount = dd;
            }
            else
            {
                b.amount = pd;
                b.percent = db.percentDiscount;
            }
            Discount r = new Discount();
            if (dr > pr)
            {
                r.amount = dr;
            }
            else
            {
                r.amount = pr;
                r.percent = db.percentRebate;
            }
            b.type = "Volume Discount";
            r.type = "Rebate";
            b.currencyCode = currencyCode;
            r.currencyCode = b.currencyCode;
            if (b.amount > 0)
            {
                discounts.add(b);
            }
            if (r.amount > 0)
            {
                rebates.add(r);
            }
        }

        /// <summary>
        /// Method to determine the corresponding dll service code for the given service code.
        /// </summary>
        /// <param name="originalCode"></param>
        /// <returns></returns>
        private int getDllServiceCode(int originalCode)
        {
            int dllServiceCode = originalCode;
            // Only indexes 0 to 14 exist in the table, and a table value of 0 counts as no
            // mapping. Code 0 and any code outside the table pass through unchanged. Example: 2
            // becomes 3, while 20 stays 20.
            if (originalCode >= 0 && originalCode < internalToDllServiceConversionTable.Length
                && internalToDllServiceConversionTable[originalCode] > 0)
            {
                dllServiceCode = internalToDllServiceConversionTable[originalCode];
            }
            return dllServiceCode;
        }

        /// <summary>
        /// Finds the detail record for this service's DLL code that applies on the request's ship
        /// date, and adds one EARNED or GRACE discount from it. Does nothing unless ed is non-null
        /// and its enabled flag is Y or y.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual void applyEarnedDiscount(EarnedDiscount ed, String currencyCode)// throws RatingException
        {
            if ((ed != null) && (ed.getEdEnabledFlag() == 'Y' || ed.getEdEnabledFlag() == 'y'))
            {
                String discountApplied = "EARNED";
                int arrayElementWithDetails = -1;
                // This starting value is below any real start date, so the loop keeps the record
                // with the latest earned start date on or before the ship date. Dates are compared
                // as ordinal strings, so they only order correctly when they share one fixed-width
                // digit layout.
                String startDateTofind = "00000000";
                int dllServiceCode = getDllServiceCode(rate.internalServiceCode);
                for (int i = 0; i < ed.getDetailRecords().size(); i++)
                {
                    EarnedDiscount_dtl tempRecord = ed.getDetailRecord(i);
                    if (dllServiceCode == Text.parseInt(tempRecord.getDllServiceCode()))
                    {
                        // A grace window that contains the ship date, both ends inclusive, wins at
                        // once and ends the search. This holds even when an earlier record already
                        // matched on its earned start date.
                        if ((String.CompareOrdinal(tempRecord.getGraceDiscountStartDate(), rate.rater.request.shipDate) <= 0)
                            && (String.CompareOrdinal(tempRecord.getGraceDiscountEndDate(),
                                rate.rater.request.shipDate) >= 0))
                        {
                            // get this index
                            arrayElementWithDetails = i;
                            discountApplied = "GRACE";
                            break;
                        }
                        else if ((String.CompareOrdinal(tempRecord.getEarnedDiscountStartDate(),
                                rate.rater.request.shipDate) <= 0)
                            && (String.CompareOrdinal(tempRecord.getEarnedDiscountStartDate(),
                                startDateTofind) > 0))
                        {
                            // Only a strictly later start date replaces the current choice, so
                            // among records with equal start dates the first one read is kept.
                            arrayElementWithDetails = i;
                            startDateTofind = (String)tempRecord.getEarnedDiscountStartDate().Clone();
                        }
                    }
                } // end for

                // When no record matches, neither the discounts nor earnedDiscountMinAmt change.
                if (arrayElementWithDetails >= 0)
                {
                    if (discountApplied.Equals("GRACE"))
                    {
                        long pct = ed.getDetailRecord(arrayElementWithDetails).getGraceDiscountPercentage();
                        // send the percentage in amount when percentage > 0
                        if (this.pkgRate != null)
                        {
                            // Computes pct × baseCharge / 10000, rounded half up with integer
                            // arithmetic. With pct 1234 and baseCharge 5000: 61,700,000 + 50,000 =
                            // 61,750,000, and dividing by 100,000 gives 617.
                            long a = ((ed.getDetailRecord(arrayElementWithDetails).getGraceDiscountPercentage()
                                * pkgRate.baseCharge * 10) + 50000) / 100000;
                            // A grace percentage of zero gives amount 0, which addDiscount
                            // ignores.
                            addDiscount(a, pct, discountApplied, currencyCode);
                        }
                    }
                    else
                    {
                        // A zero earned percentage falls back to the record's flat earned amount,
                        // which is added with percent 0.
                        if (ed.getDetailRecord(arrayElementWithDetails).getEarnedDiscountPercentage() > 0)
                        {
                            long pct = ed.getDetailRecord(arrayElementWithDetails).getEarnedDiscountPercentage();
                            // send the percentage in amount when percentage > 0
                            if (this.pkgRate != null)
                            {
                                long a = ((ed.getDetailRecord(arrayElementWithDetails).getEarnedDiscountPercentage()
                                    * pkgRate.baseCharge * 10) + 50000) / 100000;
                                addDiscount(a, pct, discountApplied, currencyCode);
                            }
                        }
                        else
                        {
                            if (this.pkgRate != null)
                            {
                                addDiscount(ed.getDetailRecord(arrayElementWithDetails).getEarnedDiscountAmount()
                                    , 0, discountApplied, currencyCode);
                            }
                        }
                    }
                    // This is set from the chosen record even when pkgRate is null and no discount
                    // was added.
                    earnedDiscountMinAmt = ed.getDetailRecord(arrayElementWithDetails).getEarnedDiscountMinimumAmount();
                }
            }
        }

     
        /// <summary>
        /// Bonus discounts are looked up with the DLL service code, not the internal one. The base
        /// class does the rest of the calculation.
        /// </summary>
        public override Discount calculateBonusDiscount(RateRequest request, int internalServiceCode, String zone, long baseCharge)
        {
			ForeignDiscounter fd = this;
			return base.calculateBonusDiscount(request, fd.getDllServiceCode(internalServiceCode), zone, baseCharge);
        }

        /// <summary>
        /// Brings the net charge (baseCharge − totalFreightDiscount − rebate) up to the minimum. It
        /// shrinks discounts in a fixed order and raises baseCharge if they run out. It reads the
        /// arrays and totals that setDiscountsAndRebates fills, so it only sees gathered discounts
        /// after that call.
        /// </summary>
        public virtual void applyMinimumCharge(long rateTableMinCharge)
        {
            long minimumCharge = this.pkgRate.minimumCharge;
            // Apply rate table min charge or earned discount minimum amount, if pkgRate.minimumCharge
            // is not set.
            if (minimumCharge == 0)
            {
                // The minimum falls back from pkgRate.minimumCharge to the rate-table value and
                // then to earnedDiscountMinAmt. At each step, zero means unset.
                minimumCharge = rateTableMinCharge;
            }
            if (minimumCharge == 0)
            {
                minimumCharge = earnedDiscountMinAmt;
            }
            // Example: base 1000, discounts 300, rebate 0 and minimum 800 give a net of 700 and a
            // differential of 100. A zero or negative differential means no adjustment, and
            // minimumCharge is left as it was.
            long minimumChargeDifferential = minimumCharge -
                (pkgRate.baseCharge - pkgRate.totalFreightDiscount - pkgRate.rebate);
            if (minimumChargeDifferential > 0)
            {
                //do minimum charge adjustment
                if (pkgRate.discounts == null || pkgRate.discounts.Length < 1)
                {
                    pkgRate.baseCharge = minimumCharge;
                }
                else
                {
                    int bonusDiscountArrayPos = -1;
                    int percentOrGraceArrayPos = -1;
                    int otherDiscountsArrayPos = -1;
                    // Each category keeps only its last index. With two discounts of the same
                    // kind, only the later one can be reduced.
                    for (int i = 0; i < pkgRate.discounts.Length; i++)
                    {
                        if (String.Equals(pkgRate.discounts[i].type, "EARNED")
                            || String.Equals(pkgRate.discounts[i].type, "GRACE"))
                        {
                            percentOrGraceArrayPos = i;
                        }
                        else if (String.Equals(pkgRate.discounts[i].type, "BONUS"))
                        {
                            bonusDiscountArrayPos = i;
                        }
                        else
                        {
                            otherDiscountsArrayPos = i;
                        }
                    }
                    // The bonus is reduced first. In the example above, a bonus of 150 drops to 50
                    // and the differential to 0. A bonus of 60 drops to 0 and leaves 40 for the
                    // next step.
                    if (bonusDiscountArrayPos >= 0 && pkgRate.discounts[bonusDiscountArrayPos].amount > 0)
                    {
                        if (pkgRate.discounts[bonusDiscountArrayPos].amount >= minimumChargeDifferential)
                        {
                            pkgRate.discounts[bonusDiscountArrayPos].amount =
                                pkgRate.discounts[bonusDiscountArrayPos].amount - minimumChargeDifferential;
                            pkgRate.totalFreightDiscount = pkgRate.totalFreightDiscount
                                            - minimumChargeDifferential;
                            minimumChargeDifferential = 0;
                        }
                        else
                        {
                            pkgRate.totalFreightDiscount = pkgRate.totalFreightDiscount
                                            - pkgRate.discounts[bonusDiscountArrayPos].amount;
                            minimumChargeDifferential = minimumChargeDifferential
                                            - pkgRate.discounts[bonusDiscountArrayPos].amount;
                            pkgRate.discounts[bonusDiscountArrayPos].amount = 0;
                        }
                    }
                    if (percentOrGraceArrayPos >= 0 && pkgRate.discounts[percentOrGraceArrayPos].amount > 0)
                    {
                        if (pkgRate.discounts[percentOrGraceArrayPos].amount >= minimumChargeDifferential)
                        {
                            pkgRate.discounts[percentOrGraceArrayPos].amount = pkgRate.discounts[percentOrGraceArrayPos].amount
                                            - minimumChargeDifferential;
                            // The percent is recomputed from the reduced amount, on a scale where
                            // 10000 is the whole base charge. For 200 of 1000: 20000 plus 5 is
                            // 20005, divided by 10 is 2000.5 before the conversion to long.
                            pkgRate.discounts[percentOrGraceArrayPos].percent = com.ms.vjsharp.util.Utilities.doubleToLong(
                                (((double)pkgRate.discounts[percentOrGraceArrayPos].amount / pkgRate.baseCharge) * 100000d + 5d) / 10d);
                            pkgRate.totalFreightDiscount = pkgRate.totalFreightDiscount
                                           - minimumChargeDifferential;
                            minimumChargeDifferential = 0;
                        }
                        else
                        {
                            pkgRate.totalFreightDiscount = pkgRate.totalFreightDiscount - pkgRate.discounts[percentOrGraceArrayPos].amount;
                            minimumChargeDifferential = minimumChargeDifferential - pkgRate.discounts[percentOrGraceArrayPos].amount;
                            pkgRate.discounts[percentOrGraceArrayPos].amount = 0;
                            pkgRate.discounts[percentOrGraceArrayPos].percent = 0;
                        }
                    }
                    // See if can take out volume discounts
                    if (minimumChargeDifferential > 0)
                    {
                        // Only the rebate total is reduced here. The entries in pkgRate.rebates
                        // keep their amounts.
                        if (pkgRate.rebate > 0) // apply minimum to rebates before
                                                // volume discounts
                        {
                            if (pkgRate.rebate >= minimumChargeDifferential)
                            {
                                pkgRate.rebate = pkgRate.rebate - minimumChargeDifferential;
                                minimumChargeDifferential = 0;
                            }
                            else
                            {
                                minimumChargeDifferential = minimumChargeDifferential - pkgRate.rebate;
                                pkgRate.rebate = 0;
                            }
                        }
                        if (minimumChargeDifferential > 0 && otherDiscountsArrayPos >= 0 && pkgRate.discounts[otherDiscountsArrayPos].amount > 0)
                        {
                            if (pkgRate.discounts[otherDiscountsArrayPos].amount >= minimumChargeDifferential)
                            {
                                pkgRate.discounts[otherDiscountsArrayPos].amount = pkgRate.discounts[otherDiscountsArrayPos].amount
                                                - minimumChargeDifferential;
                                pkgRate.totalFreightDiscount = pkgRate.totalFreightDiscount
                                                - minimumChargeDifferential;
                                minimumChargeDifferential = 0;
                            }
                            else
                            {
                                pkgRate.totalFreightDiscount = pkgRate.totalFreightDiscount
                                                - pkgRate.discounts[otherDiscountsArrayPos].amount;
                                minimumChargeDifferential = minimumChargeDifferential
                                                - pkgRate.discounts[otherDiscountsArrayPos].amount;
                                Discount[] temp;
                                // A used-up other discount is removed from the array, not left at
                                // zero. The two loops copy the entries before and after its index
                                // into an array one element shorter.
                                if (pkgRate.discounts.Length < 2)
                                {
                                    pkgRate.discounts = new Discount[0];
                                }
                                else
                                {
                                    int j;
                                    temp = new Discount[pkgRate.discounts.Length - 1];
                                    for (j = 0; j < otherDiscountsArrayPos; j++)
                                    {
                                        temp[j] = pkgRate.discounts[j];
                                    } // end for j
                                    for (; j < temp.Length; j++)
                                    {
                                        temp[j] = pkgRate.discounts[j + 1];
                                    } // end for j
                                    pkgRate.discounts = temp;
                                }
                            }
                        }
                    }
                    if (minimumChargeDifferential > 0)
                    {
                        // We didn't have enough discounts to allow the minimum
                        // charge to kick in: raise the base charge instead
                        pkgRate.baseCharge = pkgRate.baseCharge + minimumChargeDifferential;
                    }
                }
                // Done adjusting the charges.  Now upate the min charge!
                pkgRate.minimumCharge = minimumCharge;
            } // end if(MinimumChargeDifferencial > 0)
        }

        /// <summary>
        /// Puts the gathered discounts and rebates on the package, with their totals.
        /// </summary>
        public virtual void setDiscountsAndRebates()
        {
            // Replaces any arrays already on pkgRate and recomputes both totals from the list
            // entries alone.
            pkgRate.discounts = (Discount[])discounts.toArray(new Discount[0]);
            pkgRate.rebates = (Discount[])rebates.toArray(new Discount[0]);
            pkgRate.totalFreightDiscount = 0;
            for (int i = 0; i < pkgRate.discounts.Length; i++)
                pkgRate.totalFreightDiscount += pkgRate.discounts[i].amount;
            pkgRate.rebate = 0;
            for (int i = 0; i < pkgRate.rebates.Length; i++)
                pkgRate.rebate += pkgRate.rebates[i].amount;
        }

        /// <summary>
        /// Only positive amounts are recorded; a zero or negative amount is ignored without error.
        /// addRebate follows the same rule for the rebate list.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual void addDiscount(long amount, long percentage, String desc, String currencyCode)
        {
            if (amount > 0)
            {
                Discount d = new Discount();
                d.amount = amount;
                d.currencyCode = currencyCode;
                d.percent = percentage;
                d.type = desc;
                discounts.add(d);
            }
        }

        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual void addRebate(long amount, long percentage, String desc, String currencyCode)
        {
            if (amount > 0)
            {
                Discount d = new Discount();
                d.amount = amount;
                d.currencyCode = currencyCode;
                d.percent = percentage;
                d.type = desc;
                rebates.add(d);
            }
        }

        /// <summary>
        /// Puerto Rico origins are treated apart from their country code. A PR rule matches only a
        /// PR origin. Any other country matches an origin with that code that is not PR. A US rule
        /// also accepts a PR origin, but only when overallDiscount is true.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool bdCountryMatch(String country, Location origin, bool overallDiscount)
        {
            bool match;
            if (String.Equals(country, "PR", StringComparison.OrdinalIgnoreCase))
            {
                match = isPRLocation(origin);
            }
            else
            {
                match = (String.Equals(origin.countryCode, country, StringComparison.OrdinalIgnoreCase) && !isPRLocation(origin)) ||
                        (String.Equals(country, "US", StringComparison.OrdinalIgnoreCase) && isPRLocation(origin) && overallDiscount);
            }
            return match;
        }
 
       
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override bool bdMarketedProductMatch(String marketedProductCode, String country, Location destination)
        {
            // Matches any product whose code, followed by a comma, is absent from the import list.
            // The country and destination arguments are not used.
            return CommonDiscounter.BD_INTL_IMPORT_MARKETED_PRODUCTS.IndexOf(marketedProductCode + ",", StringComparison.Ordinal) < 0;
        }

    }
}
