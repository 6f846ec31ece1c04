using System;

namespace com.priravik.rate.express.foreign
{
    /// <summary>
    /// Discounter for international rates. It adds minimum-charge, IPFS, hub and per-piece
    /// adjustments to pkgRate.
    /// </summary>
    public class InternationalDiscounter : ForeignDiscounter
    {

        private InternationalRate intlRate;

        public InternationalDiscounter(ForeignRate rate, InternalPackageRate pkgRate) : base(rate, pkgRate)
        {
            // The cast assumes the rate passed in is an InternationalRate; any other ForeignRate
            // throws here.
            intlRate = (InternationalRate)this.rate;
            discounts = new java.util.ArrayList();
            rebates = new java.util.ArrayList();
        }

        /// <summary>getDefaultBDTypesForODPair</summary>
        /// <returns>String</returns>
        public override String getDefaultBDTypesForODPair()
        {
            // Comma-separated list that ends with a trailing comma.
            return "OTHR,REGIO,";
        } // end getDefaultBDTypesForODPair

        ////////////////////////////////////////////////////////////////////////
        //                                                                    //
        // METHODS: applyMinimumChargeDiscount, applyIPFSDiscounts            //
        //                                                                    //
        // TYPE: void, void                                                   //
        //                                                                    //
        // PARAMETERS: long, none                                             //
        //                                                                    //
        ////////////////////////////////////////////////////////////////////////

        private void applyMinimumChargeDiscount(long minCharge)
        {
            // Adds type 4 only when a positive minimum is below the base charge. The discount is
            // the gap between them: base 5000 and min 3000 give 2000.
            if (pkgRate.baseCharge > minCharge && minCharge > 0)
            {
                com.priravik.rate.service.@internal.Discount discount = new com.priravik.rate.service.@internal.Discount();
                discount.amount = pkgRate.baseCharge - minCharge;
                discount.type = "" + 4;
                discounts.add(discount);
            }
        } // end applyMinimumChargeDiscount

        ///<summary>applyIPFSDiscounts</summary> <returns>void</returns> <param></param> <throws>RatingException</throws>
        private void applyIPFSDiscounts()
        {
            // Weight limits are exclusive and in hundredths: 151 LBS or 69 KGS does not qualify,
            // while 152 LBS or 70 KGS does.
            Int32 LBS_MAX = 15100;
            Int32 KGS_MAX = 6900;
            //get the individual package weight

            Int64 weight = pkgRate.billingWeight.amount;
            String weightType = pkgRate.billingWeight.unitOfMeasure;

            // ips/i is applied only when the package weight is over the maximum weight
            if ((weightType.Equals("LBS") && weight > LBS_MAX) || (weightType.Equals("KGS") && weight > KGS_MAX))
            {
                if (intlRate.rater.dropOff)
                {
                    Int64 drop = intlRate.rateTable.getIpfsDropUnitAmt();

                    // The unit amount is multiplied by the billing weight, then rounded to
                    // currency at scale 3.
                    Int64 dropAmount = drop * weight;
                    dropAmount = ExpressRounding.roundCurrency(dropAmount, 3, intlRate.currencyRoundingFactor);

                    //check to see if it's greater than flat then assign it to the amount
                    Int64 dropFlat = intlRate.rateTable.getIpfsDropFlat();
                    // A flat floor and then a cap. For example, unit 10 and weight 200 give 2000;
                    // with flat 2500 the amount becomes 2500, and with a max of 2200 it is then
                    // capped to 2200. A max of 0 or less means no cap.
                    if (dropFlat > dropAmount) dropAmount = dropFlat;

                    //check to see if it's greater than max, then assign it to max
                    Int64 dropMax = intlRate.rateTable.getIpfsDropMaximum();
                    if (dropAmount > dropMax && dropMax > 0) dropAmount = dropMax;

                    // The second argument is always 0 for these discounts.
                    addDiscount(dropAmount, 0, "Drop Off", intlRate.currencyCode);

                }
                if (intlRate.rater.holdAtLocation)
                {
                    Int64 hold = intlRate.rateTable.getIpfsHalUnitAmt();

                    Int64 holdAmount = hold * weight;
                    holdAmount = ExpressRounding.roundCurrency(holdAmount, 3, intlRate.currencyRoundingFactor);

                    //check to see if it's greater than flat then assign it to the amount
                    Int64 holdFlat = intlRate.rateTable.getIpfsHalFlat();
                    if (holdFlat > holdAmount) holdAmount = holdFlat;

                    //check to see if it's greater than max, then assign it to max
                    Int64 holdMax = intlRate.rateTable.getIpfsHalMaximum();
                    if (holdAmount > holdMax && holdMax > 0) holdAmount = holdMax;

                    addDiscount(holdAmount, 0, "Hold At Location", intlRate.currencyCode);
                }
                if (intlRate.rater.bso)
                {
                    Int64 bso = intlRate.rateTable.getIpfsBsoUnitAmt() * weight;
                    bso = ExpressRounding.roundCurrency(bso, 3, intlRate.currencyRoundingFactor);

                    //check to see if it's greater than flat then assign it to the amount
                    Int64 bsoFlat = intlRate.rateTable.getIpfsBsoFlat();
                    if (bsoFlat > bso) bso = bsoFlat;

                    //check to see if it's greater than max, then assign it to max
                    Int64 bsoMax = intlRate.rateTable.getIpfsBsoMaximum();
                    if (bso > bsoMax && bsoMax > 0) bso = bsoMax;

                    addDiscount(bso, 0, "BSO", intlRate.currencyCode);
                }
            }

        } // end applyIPFSDiscounts

        /// <summary>
        /// Per-piece minimum = number of user packages in the request × the table's per-piece
        /// minimum. For example, 3 pieces × 1000 = 3000.
        /// </summary>
        public override void applyPerPieceMin() 
        {
            Int64 minCharge = intlRate.rater.request.userPackages.Length * intlRate.rateTable.getIesPerPieceMinimum();

            // Compared against the net charge (base minus discounts and rebate). When the minimum
            // is higher, it replaces the base charge and every discount and rebate is cleared.
            if (minCharge > (pkgRate.baseCharge - (pkgRate.totalFreightDiscount + pkgRate.rebate)))
            {
                pkgRate.baseCharge = minCharge;
                pkgRate.totalFreightDiscount = 0;
                pkgRate.discounts = new com.priravik.rate.service.@internal.Discount[0];
                pkgRate.rebate = 0;
                pkgRate.rebates = new com.priravik.rate.service.@internal.Discount[0];	
            }
        }

        public override void applyHubDiscountAndRebate() 
        {
            // With no hub break in the table, no hub discount or rebate is applied.
            com.priravik.rate.express.Entities.IntlRateTable_hubBreak hubBreak = intlRate.rateTable.getHubBreak();

            if (hubBreak != null)
            {
                com.priravik.rate.express.Entities.IntlRateTable_discountBreak tmpBr = new com.priravik.rate.express.Entities.IntlRateTable_discountBreak();
                tmpBr.setDiscFlat(hubBreak.getDollDisc());
                tmpBr.setDiscPct(hubBreak.getPercentDisc());
                tmpBr.setRebAmt(hubBreak.getDollReb());
                tmpBr.setRebPct(hubBreak.getPctReb());
                // The zoned minimum comes from the package rate, not from the hub break.
                tmpBr.setZonedMin(pkgRate.minimumCharge);
  
                com.priravik.rate.express.Entities.DiscountBreak breakEntity = new com.priravik.rate.express.Entities.DiscountBreak(tmpBr);

                applyBracketDiscount(breakEntity, intlRate.currencyCode);
            }

        } // end applyHubDiscountAndRebate

        /// <summary>
        /// In NCU mode the table minimum is converted through ccu before it is applied.
        /// </summary>
        public override void applyMinimumCharge()
        {
            Int64 minCharge = intlRate.rateTable.getMinimumCharge();
            
            if (this.rate.ccu.isNCU())
                minCharge = this.rate.ccu.getRatedValue(minCharge);

            applyMinimumCharge(minCharge);
        }

        /// <summary>
        /// The rate table's volume discount for the billing weight (per weight unit when the base
        /// charge came from the unit rate, else for the bracket), the earned discount, the bonus
        /// discount and the IPFS discounts, gathered onto the package with their rebates.
        /// </summary>
        public override void applyDiscounts()
        {
            com.priravik.rate.express.Entities.IntlRateTable_discount tableDiscount = intlRate.rateTable.getDiscount();
            if (tableDiscount != null && tableDiscount.getDiscountBreaks() != null && tableDiscount.getDiscountBreaks().size() > 0)
            {
                com.priravik.rate.express.Entities.DiscountBreak db = new com.priravik.rate.express.Entities.DiscountBreak(tableDiscount.getDiscountBreaks().getDiscountBreak(pkgRate.billingWeight.amount));
                if (("" + 25).Equals(pkgRate.rateMethod))
                    applyUnitDiscount(db, intlRate.rateTable.getWeightBreaks().getWeightBreak(pkgRate.billingWeight.amount).getIncrement(), intlRate.currencyCode);
                else
                    applyBracketDiscount(db, intlRate.currencyCode);
            }
            applyEarnedDiscount(intlRate.edTable, intlRate.currencyCode);
            com.priravik.rate.service.@internal.Discount bonus = calculateBonusDiscount(intlRate.rater.request, intlRate.internalServiceCode, intlRate.rateZone, pkgRate.baseCharge);
            if (bonus != null && bonus.amount > 0)
                discounts.add(bonus);
            applyIPFSDiscounts();
            setDiscountsAndRebates();
        }
    }


} // end package foreign
