/*
 * Prices a domestic express shipment. The constructors clear the fields and call init, which opens
 * the zone-segment, DAS tier and threshold tables. loadRateScale adjusts the service code by
 * weight before the rate scale loads. calculateNetFreight rates each package several ways and
 * keeps the cheapest: primary scale, heavyweight (HWT) scale, a per-package minimum, and a default
 * zone. It records the winning scale and table on the DomesticRate, so those fields change during
 * rating. validateRequest adds special-service codes to packages beforehand, applySurcharges and
 * applySurchargeCaps add and total surcharges, and getBundleRate passes bundling to
 * DomesticBundleRater.
 */
namespace com.priravik.rate.express.domestic
{
    using com.priravik.rate.express.Entities;
    using com.priravik.rate.service;
    using com.priravik.rate.service.@internal;
    using com.priravik.rate.util;
    using com.ms.vjsharp.lang;
    using java.lang;
    using java.util;
    /// <summary>
    /// Domestic pricing rules on top of ExpressRater. The rating methods below share one
    /// DomesticRate, passed as rs or r, and read and write its zone, rateTable and rateScale.
    /// </summary>
    public class DomesticRater : com.priravik.rate.express.ExpressRater
    {
        /// <summary>
        /// One entry per internal service code. calculateBaseCharge reads it at internalServiceCode
        /// - 1, so codes count from 1 and must fall inside the array.
        /// </summary>
        private static int[] maxPuertoRicoPackageWeight = ExpressDefaults.getInts("maxPuertoRicoPackageWeight");
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public com.priravik.rate.express.Entities.ZoneSegment zoneSegment;
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public com.priravik.rate.express.Entities.DasTable das;
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public com.priravik.rate.service.DasTierTable dasTierTable;
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public com.priravik.rate.express.Entities.ThresholdTable thTable;
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public com.priravik.rate.express.domestic.DomesticSurcharger surcharger;
        /// <summary>
        /// Set only by the three-argument constructor, and only when a customer object is passed.
        /// </summary>
        public string originalCustAcctNbr;
        /// <summary>
        /// Read in groups of three. Element i is matched against a commit code. Element i+1 is the
        /// code added for an origin match, and element i+2 the code added for a destination match
        /// (see validateRequest, getOPACode, getODACode).
        /// </summary>
        private static readonly object[] paramountInfo = ExpressDefaults.getStrings("paramountInfo");
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public DomesticRater(com.priravik.rate.express.Util util, com.priravik.rate.service.@internal.RateRequest request) : base(util, request)
        {
            // The fields are cleared first and init() runs last, so the tables init opens are the
            // values that remain.
            zoneSegment = null;
            das = null;
            dasTierTable = null;
            thTable = null;
            surcharger = null;
            originalCustAcctNbr = null;
            init();
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public DomesticRater(com.priravik.rate.express.Util util, com.priravik.rate.service.@internal.RateRequest request, com.priravik.rate.express.Entities.Customer originalAcctCustInfo) : base(util, request)
        {
            zoneSegment = null;
            das = null;
            dasTierTable = null;
            thTable = null;
            surcharger = null;
            originalCustAcctNbr = null;
            // A null customer leaves originalCustAcctNbr null, the same as the two-argument
            // constructor.
            if (originalAcctCustInfo != null)
                originalCustAcctNbr = originalAcctCustInfo.getAccountNumber();
            init();
        }

        [com.ms.vjsharp.cor.JavaFlags(4), com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public override void init()
        {
            // Base initialisation runs before the three tables are opened through util.
            base.init();
            // List requests pass the extra argument "9999999" to openTable. All other requests
            // open the zone-segment table without it.
            if (isList())
                zoneSegment = (com.priravik.rate.express.Entities.ZoneSegment)((com.priravik.rate.express.Util)util).openTable(@"zoneseg.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.ZoneSegmentDataComponent)), true, 1004, "9999999");
            else
                zoneSegment = (com.priravik.rate.express.Entities.ZoneSegment)((com.priravik.rate.express.Util)util).openTable(@"zoneseg.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.ZoneSegmentDataComponent)), true, 1004);
            // Can return null; validateRequest handles that case.
            dasTierTable = com.priravik.rate.service.RateBean.getDasTierTable(false, "express getRate()");
            // Opened with false, 0 and "" as the remaining arguments.
            thTable = (com.priravik.rate.express.Entities.ThresholdTable)((com.priravik.rate.express.Util)util).openTable(@"ahs_threshold_tbl.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.ThresholdTableDataComponent)), false, 0, "");
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public override com.priravik.rate.express.ExpressRate loadRateScale()
        {
            // self is only an alias for this, used for the private calls.
            com.priravik.rate.express.domestic.DomesticRater self = this;
            com.priravik.rate.express.domestic.DomesticRate currentRate = new com.priravik.rate.express.domestic.DomesticRate(this);
            // The weight used is that of the first package only. The adjusted code is stored on
            // both the rate and the rater, so the scale loaded next and all later steps see the
            // same service.
            int bumpedService = self.bumpService(currentRate, internalServiceCode, request.userPackages[0].weight);
            currentRate.internalServiceCode = bumpedService;
            internalServiceCode = bumpedService;
            // Runs after the code is stored, so the scale loaded matches the adjusted service.
            currentRate.loadRateScale(util);
            return currentRate;
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public override com.priravik.rate.express.DimWeight createDimWeightObject(com.priravik.rate.express.ExpressRate er)
        {
            // Dimensional weight depends on origin, destination, customer and the zone segment
            // opened in init.
            return new com.priravik.rate.express.DomesticDimWeight(request.origin, request.destination, customer, zoneSegment);
        }

        /// <summary>
        /// Maps a service code to another code when the weight exceeds a limit, in two stages.
        /// Stage one runs only when the feature switch is on. Its limit is 50, raised to 1000 for
        /// bonus-weight envelopes on services 6, 8 and 13; example: service 6 as a bonus envelope
        /// at 1200 goes above 1000 and becomes 1. Stage two always runs and applies a limit of 200
        /// to a second set of codes. Each switch runs at most once, so no code is mapped twice
        /// within one stage.
        /// </summary>
        private int bumpService(com.priravik.rate.express.domestic.DomesticRate rs, int inputService, com.priravik.rate.service.@internal.Weight w)
        {
            if (com.priravik.rate.service.VersionController.isEnabled(@"domestic.express.offline.letter.bumping"))
            {
                // Default limit for stage one. The bonus-envelope switch below can only raise it.
                long limit = 50L;
                if (isBonusWeightEnvelope)
                {
                    switch (inputService)
                    {
                        case 6:
                        case 8:
                        case 13:
                        {
                            limit = 1000L;
                            // "B" is set before the weight check. It stays only if the service is
                            // not mapped to another code below.
                            rs.bonusWeightIndicator = "B";
                            break;
                        }

                        default:
                        {
                            limit = 50L;
                            break;
                        }
                    }
                }

                int newInSvc = inputService;
                // Only weights above the limit are mapped. Codes missing from the switch keep
                // their value.
                if (w.amount > limit)
                switch (inputService)
                {
                    case 6:
                    {
                        newInSvc = 1;
                        break;
                    }

                    case 19:
                    {
                        newInSvc = 16;
                        break;
                    }

                    case 10:
                    {
                        newInSvc = 5;
                        break;
                    }

                    case 8:
                    {
                        newInSvc = 7;
                        break;
                    }

                    case 13:
                    {
                        newInSvc = 14;
                        break;
                    }
                }
                // A mapped service clears the indicator, so a package marked "B" that moved to a
                // heavier service carries no bonus flag.
                if (newInSvc != inputService)
                {
                    inputService = newInSvc;
                    rs.bonusWeightIndicator = "";
                }
            }

            // Runs whether or not the feature switch is on, and sees the code already chosen by
            // stage one.
            if (w.amount > 200L)
            switch (inputService)
            {
                case 2:
                {
                    inputService = 1;
                    break;
                }

                case 18:
                {
                    inputService = 16;
                    break;
                }

                case 9:
                {
                    inputService = 5;
                    break;
                }

                case 20:
                {
                    inputService = 7;
                    break;
                }

                case 22:
                {
                    inputService = 21;
                    break;
                }

                case 23:
                {
                    // 23 becomes 22 but not then 21, because the switch is evaluated once.
                    inputService = 22;
                    break;
                }
            }
            return inputService;
        }

        /// <summary>
        /// Finds the weight break for the billing weight and prices the package from it, then
        /// writes baseCharge and netFreight to pr. A weight below the first break uses break 0.
        /// Otherwise the loop counts breaks at or below the weight and the decrement turns that
        /// count into the index of the last one. Example: breaks 100, 200, 500 and weight 350 give
        /// a count of 2, then index 1, which is break 200. Returns the break used so callers can
        /// pass it to the discounter.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        private com.priravik.rate.express.Entities.DomesticRateTable_weightBreak calculateBaseCharge(com.priravik.rate.express.domestic.DomesticRate rs, com.priravik.rate.express.Entities.DomesticRateTable_details rateTableDetails, com.priravik.rate.express.InternalPackageRate pr, int pkgCount, bool isHWT)
        {
            com.priravik.rate.express.Entities.DomesticRateTable_weightBreakCollection weightBreaks = rateTableDetails.getWeightBreak();
            long rawCharge = 0L;
            long minAmt = 0L;
            long wpl = 0L;
            int binStart = 0;
            // A null weightBreaks skips this branch and the loop, leaving binStart 0 and -1 after
            // the decrement, which throws below.
            if (weightBreaks != null && pr.billingWeight.amount < weightBreaks.get(0).getWgtBreak())
            {
                binStart = 1;
                // Only primary rating raises the weight to the first break. HWT callers keep the
                // lower weight, and the bin below is clamped to 0.
                if (!isHWT)
                    pr.billingWeight.amount = weightBreaks.get(0).getWgtBreak();
            }
            else
            {
                binStart = 0;
                while (weightBreaks != null && binStart < weightBreaks.size())
                {
                    if (weightBreaks.get(binStart).getWgtBreak() <= pr.billingWeight.amount)
                    {
                        binStart++;
                        continue;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // Converts the count of breaks passed into a zero-based index.
            binStart--;
            com.priravik.rate.express.Entities.DomesticRateTable_weightBreak weightBreak = null;
            // -1 means no usable break was found, for example when the table has no breaks.
            if (binStart < 0)
                throw new RatingException(500, "Bad Weight" + "Unable to find the billed weight: " + pr.billingWeight.amount + " in: " + rateTableDetails + " weight break line for meterNbr:" + util.meterNumber);
            weightBreak = weightBreaks.get(binStart);
            minAmt = weightBreak.getAccumAmt();
            wpl = weightBreak.getIncrement();
            char ratingType = weightBreak.getRatingType();
            long plsurcharge = 0L;
            // Puerto Rico capping. Weight above maxCode * pkgCount is priced at 225% instead of
            // through the table. Example: maxCode 150, pkgCount 2, weight 400 gives extra 100. For
            // non-'P' types the weight becomes 300 and the surcharge 225. For 'P' the surcharge is
            // 225 / 2 = 112 after integer division, and the weight becomes 150.
            if (rs.PR && !StringImpl.equalsIgnoreCase(pr.weightMethod, "ED"))
            {
                long PUERTORICO_SURCHARGE_PCT = 225L;
                int maxCode = maxPuertoRicoPackageWeight[rs.internalServiceCode - 1];
                long extra = pr.billingWeight.amount - maxCode * pkgCount;
                if (pr.billingWeight.amount > maxCode * pkgCount)
                {
                    if (ratingType != 'P')
                    {
                        pr.billingWeight.amount = pr.billingWeight.amount - extra;
                        plsurcharge = extra * PUERTORICO_SURCHARGE_PCT / 100L;
                    }
                    else
                    {
                        plsurcharge = extra * PUERTORICO_SURCHARGE_PCT / 100L / pkgCount;
                        pr.billingWeight.amount = maxCode;
                    }
                }
            }

            util.logger.debug("found weight break: " + weightBreak + ", type: " + ratingType);
            // Example for the O, S, P and F types: break 200, weight 350, accumulated 5000,
            // increment 300. The bin is 150 and 150 / 100 = 1 whole step, so the charge is 5300.
            // Partial steps add nothing. 'L' is linear. 'T' is linear, then rounded half up to
            // hundredths: weight 1000 and rate 1234 give 12340, then 12390 / 100 = 123.
            switch (ratingType)
            {
                case 'O':
                case 'S':
                case 'P':
                case 'F':
                {
                    long bin = pr.billingWeight.amount - weightBreaks.get(binStart).getWgtBreak();
                    // Negative only when an HWT weight stayed below the first break. The charge
                    // then falls back to that break's accumulated amount.
                    if (bin < 0)
                        bin = 0L;
                    rawCharge = minAmt + wpl * (bin / 100L);
                    break;
                }

                case 'L':
                {
                    rawCharge = pr.billingWeight.amount * wpl / 100L;
                    break;
                }

                case 'T':
                {
                    rawCharge = pr.billingWeight.amount * wpl / 100L;
                    rawCharge += 50L;
                    rawCharge /= 100L;
                    break;
                }

                default:
                {
                    throw new RatingException(505, "Unknown pricing type" + "Rating Type: " + ratingType + " (OSPFLT) not found in RateScale Table for meterNbr:" + util.meterNumber);
                }
            }
            // The Puerto Rico surcharge is part of the base charge. netFreight starts equal to the
            // base, and the discounter lowers it later.
            rawCharge += plsurcharge;
            pr.baseCharge = rawCharge;
            pr.netFreight = pr.baseCharge;
            pr.netCharge = pr.netCharge;
            return weightBreak;
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        private bool calculatePrimaryRate(com.priravik.rate.express.domestic.DomesticRate rs, com.priravik.rate.express.InternalPackageRate pr, int pkgCount)
        {
            return calculatePrimaryRate(rs, pr, pkgCount, true);
        }

        /// <summary>
        /// Returns false, leaving charges unset, when the package cannot be rated on the primary
        /// scale: service 12 with product 'Y' above 9900 outside the default zone, or product 'P'
        /// at 15100 or more. Otherwise it raises the weight to the table minimum times 100 and
        /// copies it into ratedWeight. It then prices the weight, applies discounts and applies the
        /// non-HWT minimum charge. ratedWeight is copied before calculateBaseCharge, so later
        /// raises to the first break or Puerto Rico caps are not in it.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        private bool calculatePrimaryRate(com.priravik.rate.express.domestic.DomesticRate rs, com.priravik.rate.express.InternalPackageRate pr, int pkgCount, bool useMinWeight)
        {
            com.priravik.rate.express.domestic.DomesticRater self = this;
            long minWeight = 0L;
            // calculateFivePoundMinimumRate passes false so the per-package weight it sets is
            // priced as given.
            if (useMinWeight)
                minWeight = 100L * rs.rateTable.getDetails().getMinimumWeight();
            // This raise happens before the 15100 check, so a raised weight is what that check
            // sees.
            if (rs.productFlag == 'P' && rs.rater.request.isExpressFreightService() && pr.billingWeight.amount < minWeight)
            {
                pr.billingWeight.amount = minWeight;
            }

            // Returning false here lets calculateNetFreight choose the HWT result or the
            // default-zone rating instead.
            if (rs.internalServiceCode == 12 && pr.billingWeight.amount > 9900L && rs.productFlag == 'Y' && rs.defaultZone != rs.zone)
            {
                return false;
            }

            if (rs.productFlag == 'P' && pr.billingWeight.amount >= 15100L)
            {
                return false;
            }

            if (pr.billingWeight.amount < minWeight)
                pr.billingWeight.amount = minWeight;
            com.priravik.rate.express.Entities.DomesticRateTable_weightBreak wb = null;
            pr.ratedWeight = new com.priravik.rate.service.@internal.Weight(pr.billingWeight);
            wb = self.calculateBaseCharge(rs, rs.rateTable.getDetails(), pr, pkgCount, false);
            // Discounts depend on hold-at-location and on drop-off or drop-box use, along with the
            // break found above and the ship date.
            com.priravik.rate.express.domestic.DomesticDiscounter discounter = new com.priravik.rate.express.domestic.DomesticDiscounter(pr, holdAtLocation, (dropOff || dropBox), wb, rs, rs.rateTable, ed, bd, mbg, request.shipDate);
            discounter.applyDiscounts();
            discounter.applyMinimumCharge(false, pkgCount);
            return true;
        }

        /// <summary>
        /// Works on a copy of the HWT rate. It prices one package on the primary scale at a reduced
        /// weight and, if that charge is higher than the HWT charge per package, raises the HWT
        /// result to it times pkgCount. The first calculateBaseCharge call only finds the rating
        /// type. Returns true when hwtPr was replaced, which calculateNetFreight records as
        /// fiveLbMinimumApplied.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        private bool calculateFivePoundMinimumRate(com.priravik.rate.express.domestic.DomesticRate rs, com.priravik.rate.express.InternalPackageRate hwtPr, int pkgCount)
        {
            com.priravik.rate.express.domestic.DomesticRater self = this;
            bool updated = false;
            com.priravik.rate.express.InternalPackageRate pr = new com.priravik.rate.express.InternalPackageRate(hwtPr);
            com.priravik.rate.express.Entities.DomesticRateTable_weightBreak wb = self.calculateBaseCharge(rs, rs.rateTable.getDetails(), pr, pkgCount, true);
            char ratingType = wb.getRatingType();
            long minlb = rs.rsmatrix.getShipMinimum();
            // && binds tighter than ||. A minimum of 999 always stops here, and a minimum of 0
            // stops unless the type is 'O'.
            if (minlb == 999L || minlb == 0L && ratingType != 'O')
                return false;
            if (ratingType == 'F')
            {
                // Per-package weight rounded up to whole units. Example: amount 2350 and 2
                // packages give 235, then 117, then 126, then 12. That is 11.75 rounded up. The
                // smaller of this and the table minimum is kept.
                long lb = pr.billingWeight.amount / 10L;
                lb /= pkgCount;
                lb += 9L;
                lb /= 10L;
                if (lb < minlb)
                    minlb = lb;
            }
            else if (ratingType == 'O')
                minlb = 1L;
            // Converts whole units back to the two-decimal scale used by billingWeight.amount.
            minlb *= 100L;
            pr.billingWeight.amount = minlb;
            self.calculatePrimaryRate(rs, pr, 1, false);
            // HWT freight per package, rounded half up. Example: 1001 over 2 packages gives 100100
            // / 2 = 50050, plus 50 is 50100, divided by 100 is 501.
            long msc = hwtPr.netFreight * 100L;
            msc /= pkgCount;
            msc += 50L;
            msc /= 100L;
            if (pr.netFreight > msc)
            {
                long disc = 0L;
                if (pr.discounts != null)
                {
                    for (int i = 0; i < pr.discounts.Length; i++)
                    {
                        // The discounts are scaled to the whole shipment in place on the copy's
                        // array, which hwtPr then takes over.
                        pr.discounts[i].amount = pr.discounts[i].amount * pkgCount;
                        disc += pr.discounts[i].amount;
                    }
                }

                hwtPr.baseCharge = pr.baseCharge * pkgCount;
                hwtPr.totalFreightDiscount = disc;
                hwtPr.discounts = pr.discounts;
                hwtPr.rebate = pr.rebate * pkgCount;
                // disc is already shipment-wide, so totalFreightDiscount and netFreight both use
                // disc alone.
                hwtPr.netFreight = hwtPr.baseCharge - (hwtPr.rebate + disc);
                hwtPr.netCharge = hwtPr.netFreight;
                updated = true;
            }

            return updated;
        }

        /// <summary>
        /// Rates hwtPr on the HWT scale. For products 'P', 'Y' and 'R' on freight service it then
        /// re-rates a copy at the top of the weight band it falls in. If that gives a lower
        /// netCharge, the copy's amounts, surcharges and billing weight replace hwtPr's. Example:
        /// 18000 lies in 15000 to 50000, so it is also priced at 50000 and the cheaper result is
        /// kept.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        private void calculateHWTRate(com.priravik.rate.express.domestic.DomesticRate rs, com.priravik.rate.express.InternalPackageRate hwtPr, int pkgCount, bool excludedFromMulitplier)
        {
            com.priravik.rate.express.domestic.DomesticRater self = this;
            self._calculateHWTRate(rs, hwtPr, pkgCount, excludedFromMulitplier);
            if (rs.productFlag == 'P' || rs.productFlag == 'Y' || rs.productFlag == 'R')
            {
                if (rs.rater.request.isExpressFreightService())
                {
                    com.priravik.rate.express.InternalPackageRate copyHwtPr = new com.priravik.rate.express.InternalPackageRate(hwtPr);
                    long w = copyHwtPr.billingWeight.amount;
                    // Weights at or below 15000 or above 1000000 fall to the final else and return
                    // with the first result.
                    if (w > 15000L && w <= 50000L)
                        w = 50000L;
                    else if (w > 50000L && w <= 100000L)
                        w = 100000L;
                    else if (w > 100000L && w <= 200000L)
                        w = 200000L;
                    else if (w > 200000L && w <= 500000L)
                        w = 500000L;
                    else if (w > 500000L && w <= 1000000L)
                        w = 1000000L;
                    else
                        return;
                    copyHwtPr.billingWeight.amount = w;
                    // The copy is a separate InternalPackageRate, so hwtPr keeps its first result
                    // unless the copy is cheaper.
                    self._calculateHWTRate(rs, copyHwtPr, pkgCount, excludedFromMulitplier);
                    if (copyHwtPr.netCharge < hwtPr.netCharge)
                    {
                        hwtPr.baseCharge = copyHwtPr.baseCharge * pkgCount;
                        hwtPr.totalFreightDiscount = copyHwtPr.totalFreightDiscount;
                        hwtPr.discounts = copyHwtPr.discounts;
                        hwtPr.rebate = copyHwtPr.rebate;
                        hwtPr.netFreight = copyHwtPr.netFreight;
                        hwtPr.netCharge = copyHwtPr.netCharge;
                        hwtPr.surcharges = copyHwtPr.surcharges;
                        hwtPr.minChargeCode = copyHwtPr.minChargeCode;
                        hwtPr.minimumCharge = copyHwtPr.minimumCharge;
                        hwtPr.rebates = copyHwtPr.rebates;
                        hwtPr.billingWeight = copyHwtPr.billingWeight;
                    }
                }
            }
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        private void _calculateHWTRate(com.priravik.rate.express.domestic.DomesticRate rs, com.priravik.rate.express.InternalPackageRate hwtPr, int pkgCount, bool excludedFromMulitplier)
        {
            com.priravik.rate.express.domestic.DomesticRater self = this;
            long minhwaWeight = 100L * rs.rateTable.getHvywtDetails().getMinimumWeight();
            if (hwtPr.billingWeight.amount < minhwaWeight)
                hwtPr.billingWeight.amount = minhwaWeight;
            hwtPr.ratedWeight = new com.priravik.rate.service.@internal.Weight(hwtPr.billingWeight);
            com.priravik.rate.express.Entities.DomesticRateTable_weightBreak wb = self.calculateBaseCharge(rs, rs.rateTable.getHvywtDetails(), hwtPr, pkgCount, true);
            com.priravik.rate.express.domestic.DomesticDiscounter discounter = new com.priravik.rate.express.domestic.DomesticDiscounter(hwtPr, holdAtLocation, (dropOff || dropBox), wb, rs, rs.rateTable, ed, bd, mbg, request.shipDate);
            discounter.applyDiscounts();
            discounter.applyMinimumCharge(true, pkgCount);
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public override void calculateNetFreight(com.priravik.rate.express.ExpressRate rateScale, com.priravik.rate.express.InternalPackageRate pr)
        {
            // Default mode 'B' tries both the primary and HWT scales.
            calculateNetFreight(rateScale, pr, 'B');
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual void calculateNetFreight(com.priravik.rate.express.ExpressRate rateScale, com.priravik.rate.express.InternalPackageRate pr, char hwtMode)
        {
            // Defaults to a single package.
            calculateNetFreight(rateScale, pr, hwtMode, 1);
        }

        /// <summary>
        /// hwtMode 'H' skips primary rating and 'P' skips HWT; other values try both. The cheaper
        /// result is copied into pr, and r.rateScale and r.rateScaleType record the winner. A
        /// default zone is then tried and kept when its freight is not higher. With 'H',
        /// standardUpdated stays false, so HWT wins whenever it runs.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual void calculateNetFreight(com.priravik.rate.express.ExpressRate rateScale, com.priravik.rate.express.InternalPackageRate pr, char hwtMode, int pkgCount)
        {
            com.priravik.rate.express.domestic.DomesticRater self = this;
            com.priravik.rate.express.InternalPackageRate hwtPr = null;
            bool standardUpdated = false;
            com.priravik.rate.express.domestic.DomesticRate r = (com.priravik.rate.express.domestic.DomesticRate)rateScale;
            if (hwtMode != 'H')
            {
                standardUpdated = self.calculatePrimaryRate(r, pr, pkgCount);
            }

            bool fiveLbInd = false;
            // Multiplier protection or product 'P' or 'Y' lets HWT run even below the shipment
            // minimum weight.
            bool fiveLbHWT = customer.getMultiplierProtectionFlag() || r.productFlag == 'P' || r.productFlag == 'Y' ? true : false;
            long shipmentMinWeight = 0L;
            // The rate table's shipment minimum wins. The customer's value is used only when the
            // table's is 0.
            shipmentMinWeight = r.rateTable.getDetails().getShipmentWeightMinimum();
            if (shipmentMinWeight == 0L)
                shipmentMinWeight = customer.getMinimumShipmentWeight();
            // HWT runs only when the matrix allows it, HWT details exist, the mode is not 'P', and
            // either the flag above is set or the weight reaches the shipment minimum.
            if (r.rsmatrix.getHwtFlag() != 'N' && r.rateTable.getHvywtDetails() != null && hwtMode != 'P' && (fiveLbHWT || pr.billingWeight.amount >= shipmentMinWeight))
            {
                hwtPr = new com.priravik.rate.express.InternalPackageRate(pr);
                self.calculateHWTRate(r, hwtPr, pkgCount, fiveLbHWT);
                // The per-package minimum is checked only for multi-package shipments that are not
                // 'P', with product 'Y' or multiplier protection.
                if (pkgCount > 1 && r.productFlag != 'P')
                    if (r.productFlag == 'Y' || customer.getMultiplierProtectionFlag())
                        fiveLbInd = self.calculateFivePoundMinimumRate(r, hwtPr, pkgCount);
            }
            else
                hwtMode = 'P';

            // Primary wins only when it was actually rated and is strictly cheaper. A tie goes to
            // the HWT result.
            if (hwtMode == 'P' || (pr.netFreight < hwtPr.netFreight && standardUpdated != false))
            {
                r.rateScale = r.rateTable.getDetails().getPrimaryRatescale();
                r.rateScaleType = "PRIMARY";
            }
            else
            {
                // When the per-package minimum replaced the HWT amounts, the scale is reported as
                // PRIMARY with fiveLbMinimumApplied set, but the amounts still come from hwtPr.
                if (!fiveLbInd)
                {
                    r.rateScale = r.rateTable.getDetails().getHvywtRatescale();
                    r.rateScaleType = "HWT";
                }
                else
                {
                    r.rateScale = r.rateTable.getDetails().getPrimaryRatescale();
                    r.rateScaleType = "PRIMARY";
                    r.fiveLbMinimumApplied = true;
                }

                pr.updateFromAnotherPackageRate(hwtPr);
            }

            // A default zone is tried when it is higher than the rated zone or when the zone is
            // 10.
            if (r.defaultZone > 0)
                if (r.defaultZone > r.zone || r.zone == 10)
                {
                    // The copy holds the current best result, so a failed or dearer default-zone
                    // rating leaves pr unchanged.
                    com.priravik.rate.express.InternalPackageRate defaultZonePR = new com.priravik.rate.express.InternalPackageRate(pr);
                    int currentZone = r.zone;
                    int currentDiscZone = r.discZone;
                    string currentRateScale = r.rateScale;
                    com.priravik.rate.express.Entities.DomesticRateTable currentRateTable = r.rateTable;
                    // calculatePrimaryRate reads rs.rateTable and zone, so these are swapped
                    // before it runs. If the default zone wins they stay swapped.
                    r.rateTable = r.loadRateTable(r.defaultZoneRateScale, this.util, r.defaultZone);
                    r.zone = r.defaultZone;
                    r.discZone = r.getDiscountZone(r.zone);
                    r.rateScale = r.defaultZoneRateScale;
                    bool defaultZoneRated = self.calculatePrimaryRate(r, defaultZonePR, pkgCount);
                    // <= gives ties to the default zone.
                    if (defaultZoneRated && defaultZonePR.netFreight <= pr.netFreight)
                        pr.updateFromAnotherPackageRate(defaultZonePR);
                    else
                    {
                        // Restores the fields changed above, because they were changed on the
                        // shared rate object.
                        r.zone = currentZone;
                        r.discZone = currentDiscZone;
                        r.rateScale = currentRateScale;
                        r.rateTable = currentRateTable;
                    }
                }
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public override void applySurcharges(com.priravik.rate.express.ExpressRate rate, com.priravik.rate.express.InternalPackageRate[] ipr, java.util.Hashtable shipmentSurcharges)
        {
            // Built once from the first rate passed. Later calls reuse it with that rate.
            if (surcharger == null)
                surcharger = new com.priravik.rate.express.domestic.DomesticSurcharger(rate);
            surcharger.applySurcharges(ipr, shipmentSurcharges);
        }

        /// <summary>
        /// Applies caps, with the HWT flag set when the HWT scale won. It then recomputes the fuel
        /// surcharge (code 24) on package 0 only, updating it or adding it at the front. Finally it
        /// sets each package's netCharge to netFreight plus its surcharges and writes shipment
        /// totals. Returns the codes the surcharger reports as capped.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public override string[] applySurchargeCaps(com.priravik.rate.express.ExpressRate rate)
        {
            com.priravik.rate.express.domestic.DomesticRate drs = (com.priravik.rate.express.domestic.DomesticRate)rate;
            string[] cappedSS = surcharger.applyCaps(drs, StringImpl.equals(drs.rateScaleType, "HWT"));
            java.util.ArrayList l = new java.util.ArrayList();
            // The fuel surcharge is computed from a list copy of package 0's surcharges, taken
            // after capping.
            l.addAll((java.util.Collection)java.util.Arrays.asList(drs.packageRates[0].surcharges));
            com.priravik.rate.service.@internal.Surcharge fuelSurcharge = surcharger.getFuelSurcharge(l, (com.priravik.rate.express.InternalPackageRate)drs.packageRates[0]);
            bool fuelSurFound = false;
            int found;
            for (found = 0; found < drs.packageRates[0].surcharges.Length; found++)
                if (StringImpl.equals(drs.packageRates[0].surcharges[found].code, "" + 24))
                {
                    fuelSurFound = true;
                    drs.packageRates[0].surcharges[found].amount = fuelSurcharge.amount;
                    break;
                }

            if (!fuelSurFound)
            {
                // A missing fuel entry is inserted at index 0 and the existing surcharges are
                // shifted by one.
                com.priravik.rate.service.@internal.Surcharge[] surs = new com.priravik.rate.service.@internal.Surcharge[drs.packageRates[0].surcharges.Length + 1];
                surs[0] = fuelSurcharge;
                java.lang.System.arraycopy(drs.packageRates[0].surcharges, 0, surs, 1, drs.packageRates[0].surcharges.Length);
                drs.packageRates[0].surcharges = surs;
            }

            long overallNetChg = 0L;
            long overallSC = 0L;
            // Totals are rebuilt from scratch, so any earlier totals on drs are replaced.
            for (int i = 0; i < drs.packageRates.Length; i++)
            {
                com.priravik.rate.service.@internal.PackageRate pkgRate = drs.packageRates[i];
                long totalPackageSurcharge = 0L;
                for (int j = 0; j < pkgRate.surcharges.Length; j++)
                    totalPackageSurcharge += pkgRate.surcharges[j].amount;
                pkgRate.netCharge = pkgRate.netFreight + totalPackageSurcharge;
                overallSC += totalPackageSurcharge;
                overallNetChg += pkgRate.netCharge;
            }

            drs.totalNetCharge = overallNetChg;
            drs.totalSurcharges = overallSC;
            return cappedSS;
        }

        /// <summary>
        /// Returns the same array when s is already present, otherwise a new array with s at the
        /// end. Example: ["53"] plus "61" gives ["53", "61"].
        /// </summary>
        private string[] addUniqueStringToArray(string[] array, string s)
        {
            for (int i = 0; i < array.Length; i++)
            {
                if (StringImpl.equals(array[i], s))
                    return array;
            }

            string[] newArray = new string[array.Length + 1];
            java.lang.System.arraycopy(array, 0, newArray, 0, array.Length);
            newArray[array.Length] = s;
            return newArray;
        }

        /// <summary>
        /// Dimensions in inches, sorted ascending: dims[2] is the longest side and dims[1] the
        /// middle one. CM values go through Conversions.cmToIn. A missing dimension gives three
        /// zeros, which fail every size check.
        /// </summary>
        private static int[] getSortedDims(com.priravik.rate.service.@internal.UserPackage up)
        {
            com.priravik.rate.service.@internal.Dimension dim = up.dimension;
            int[] dims = new int[] { 0, 0, 0 };
            if (dim != null)
                if (StringImpl.equalsIgnoreCase(dim.unitOfMeasure, "CM"))
                {
                    dims[0] = com.priravik.rate.util.Conversions.cmToIn(dim.length);
                    dims[1] = com.priravik.rate.util.Conversions.cmToIn(dim.height);
                    dims[2] = com.priravik.rate.util.Conversions.cmToIn(dim.width);
                }
                else
                {
                    dims[0] = dim.length;
                    dims[1] = dim.height;
                    dims[2] = dim.width;
                }

            java.util.Arrays.sort(dims);
            return dims;
        }

        /// <summary>
        /// Same sort but in the package's own unit. Callers choose CM or inch thresholds from the
        /// unit.
        /// </summary>
        private static int[] getSortedDimsNoUOMConversion(com.priravik.rate.service.@internal.UserPackage up)
        {
            com.priravik.rate.service.@internal.Dimension dim = up.dimension;
            int[] dims = new int[] { 0, 0, 0 };
            if (dim != null)
            {
                dims[0] = dim.length;
                dims[1] = dim.height;
                dims[2] = dim.width;
            }

            java.util.Arrays.sort(dims);
            return dims;
        }

        /// <summary>
        /// Scans ss in order and returns the parsed destination code (third of each triple) for the
        /// first string that matches one. Returns 0 when none match.
        /// </summary>
        public static int getODACode(string[] ss)
        {
            for (int i = 0; i < ss.Length; i++)
            {
                for (int j = 0; j < paramountInfo.Length; j += 3)
                {
                    if (StringImpl.equals(ss[i], paramountInfo[j + 2]))
                    {
                        return com.priravik.rate.util.Text.parseInt(com.ms.vjsharp.lang.__n214b0f1c28eed475ce67c68b.genCastToString(paramountInfo[j + 2]));
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Same as getODACode but matches the origin code, the second of each triple.
        /// </summary>
        public static int getOPACode(string[] ss)
        {
            for (int i = 0; i < ss.Length; i++)
            {
                for (int j = 0; j < paramountInfo.Length; j += 3)
                {
                    if (StringImpl.equals(ss[i], paramountInfo[j + 1]))
                    {
                        return com.priravik.rate.util.Text.parseInt(com.ms.vjsharp.lang.__n214b0f1c28eed475ce67c68b.genCastToString(paramountInfo[j + 1]));
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// After base validation, collects shipment-wide codes. These are the paramountInfo codes
        /// for the origin (unless drop-off) and the destination (unless hold-at-location), fixed
        /// codes for AK and HI destinations from outside those states, and a DAS code of 6000 plus
        /// the tier. It then marks oversize packages and adds AHS codes for each package. Each
        /// package finally gets the shipment-wide codes it does not already carry.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public override void validateRequest()
        {
            com.priravik.rate.express.domestic.DomesticRater self = this;
            base.validateRequest();
            java.util.ArrayList tempScList = new java.util.ArrayList();
            for (int i = 0; i < paramountInfo.Length; i += 3)
            {
                if (!dropOff && StringImpl.equals(request.origin.commitCode, paramountInfo[i]))
                    tempScList.add(paramountInfo[i + 1]);
                if (!holdAtLocation && StringImpl.equals(request.destination.commitCode, paramountInfo[i]))
                    tempScList.add(paramountInfo[i + 2]);
            }

            if (StringImpl.equals(request.destination.stateOrProvinceCode, "AK") && !StringImpl.equals(request.origin.stateOrProvinceCode, "AK"))
                tempScList.add(StringImpl.valueOf(36));
            if (StringImpl.equals(request.destination.stateOrProvinceCode, "HI") && !StringImpl.equals(request.origin.stateOrProvinceCode, "HI"))
                tempScList.add(StringImpl.valueOf(31));
            if (!holdAtLocation)
            {
                // Services 70, 71, 83 and 39 never get a DAS tier code.
                switch (com.priravik.rate.util.Text.parseInt(request.service))
                {
                    case 70:
                    case 71:
                    case 83:
                    case 39:
                    {
                        break;
                    }

                    default:
                    {
                        if (dasTierTable != null)
                        {
                            int dasTier = dasTierTable.lookupDasTier(request.origin.stateOrProvinceCode, request.destination.postalCode, request.service);
                            // Tier 0 or below adds nothing. Tier 2 adds "6002".
                            if (dasTier > 0)
                                tempScList.add(StringImpl.valueOf(6000 + dasTier));
                        }
                        else
                            this.util.logger.error("(express getRate()) dasTable is null");
                        break;
                    }
                }
            }

            for (int pkgNum = 0; pkgNum < request.userPackages.Length; pkgNum++)
            {
                com.priravik.rate.service.@internal.UserPackage up = request.userPackages[pkgNum];
                // Sorted inches: dims[2] is length and dims[0] and dims[1] make the girth.
                // Example: 100x20x10 gives 100 + 2*10 + 2*20 = 160, which is over 130, so the
                // package becomes "EO".
                int[] dims = com.priravik.rate.express.domestic.DomesticRater.getSortedDims(up);
                // Normalised to "" so the string checks below and in AHS_DIM_Applies never see
                // null.
                if (up.overSize == null)
                    up.overSize = "";
                // "EO" is not set when both ends are in Puerto Rico or the service is freight.
                if (dims[2] > 108 || dims[2] + (dims[0] * 2 + dims[1] * 2) > 130)
                    if (!StringImpl.equals(request.origin.stateOrProvinceCode, "PR") || !StringImpl.equals(request.destination.stateOrProvinceCode, "PR"))
                        if (!request.isExpressFreightService())
                            up.overSize = "EO";
                if (!StringImpl.equals(request.origin.stateOrProvinceCode, "PR") || !StringImpl.equals(request.destination.stateOrProvinceCode, "PR"))
                    if (!request.isExpressFreightService() && StringImpl.equals(up.overSize, "EO"))
                        up.specialServices = self.addUniqueStringToArray(up.specialServices, StringImpl.valueOf(53));
                // && binds tighter: natb alone qualifies, otherwise both ends must be US or Puerto
                // Rico.
                if (natb || (StringImpl.equalsIgnoreCase(request.origin.countryCode, "US") || request.origin.isPuertoRico()) && (StringImpl.equalsIgnoreCase(request.destination.countryCode, "US") || request.destination.isPuertoRico()))
                    if (request.isExpressFreightService())
                    {
                        if (self.ahsFreightApplies(up))
                            up.specialServices = self.addUniqueStringToArray(up.specialServices, StringImpl.valueOf(65));
                    }
                    else
                    {
                        // Weight and dimension codes are checked separately, so a package can get
                        // both.
                        if (self.AHS_WEIGHT_Applies(up))
                            up.specialServices = self.addUniqueStringToArray(up.specialServices, StringImpl.valueOf(62));
                        if (self.AHS_DIM_Applies(up))
                            up.specialServices = self.addUniqueStringToArray(up.specialServices, StringImpl.valueOf(61));
                    }

                // tokeep is a per-package copy of tempScList, so codes already on the package are
                // removed only for this package.
                java.util.ArrayList tokeep = new java.util.ArrayList(tempScList);
                int xq = 0;
                // A zero-length typed array makes toArray return a new string array of the list's
                // size.
                string[] toremove = (string[])tempScList.toArray(new string[xq]);
                for (int i = 0; i < toremove.Length; i++)
                {
                    for (int j = 0; j < up.specialServices.Length; j++)
                        if (StringImpl.equals(up.specialServices[j], toremove[i]))
                            tokeep.remove(tokeep.indexOf(toremove[i]));
                }

                // The new array keeps the package's existing codes first and appends the remaining
                // shipment codes. Example: ["53"] with list ["36", "53"] gives ["53", "36"].
                xq = up.specialServices.Length + tokeep.size();
                string[] ns = new string[xq];
                java.lang.System.arraycopy(up.specialServices, 0, ns, 0, up.specialServices.Length);
                java.util.ArrayList ar = tokeep;
                xq = 0;
                java.lang.System.arraycopy((string[])ar.toArray(new string[xq]), 0, ns, up.specialServices.Length, tokeep.size());
                up.specialServices = ns;
            }
        }

        /// <summary>
        /// Domestic rating leaves pr unchanged here.
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public override void applyAdjustments(com.priravik.rate.express.InternalPackageRate pr)
        {
        }

        private void dumpPackageIds(com.priravik.rate.express.ExpressRate dr)
        {
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public override com.priravik.rate.express.ExpressRate getBundleRate(com.priravik.rate.express.ExpressRate packageRate, string[] cappedSurcharges, com.priravik.rate.express.DimWeight dimWeigher)
        {
            com.priravik.rate.express.domestic.DomesticRater self = this;
            self.dumpPackageIds(packageRate);
            // Requests from Puerto Rico get no bundle rate, and null is returned.
            if (StringImpl.equalsIgnoreCase(request.origin.stateOrProvinceCode, "PR"))
            {
                return null;
            }

            // The bundle rater gets this rater, the package rate, the capped codes and the
            // dimensional-weight calculator.
            com.priravik.rate.express.domestic.DomesticBundleRater bundleRater = new com.priravik.rate.express.domestic.DomesticBundleRater(this, packageRate, cappedSurcharges, dimWeigher);
            com.priravik.rate.express.domestic.DomesticRate bundledPackageRate = bundleRater.getAllBundledPackageRates(packageRate);
            self.dumpPackageIds(bundledPackageRate);
            return bundledPackageRate;
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public override int getInternalServiceType()
        {
            // The internal service type comes from ServiceConversionTable for the whole request.
            return com.priravik.rate.express.Entities.ServiceConversionTable.getInternalServiceType(request);
        }

        /// <summary>
        /// Puerto Rico origins and destinations use "PR" as the country code. The indicator is "T"
        /// when natb is set, "P" when either end is Puerto Rico, and "U" otherwise. The loop keeps
        /// the last record whose date range covers the ship date and whose indicator matches; null
        /// when none does. thTable must be non-null, and every caller checks it first.
        /// </summary>
        private com.priravik.rate.express.Entities.ThresholdTable_dtl getThresholdValues(string companyCode, string destinationCountryCode, string surchargeType, string serviceClassification, string originCountryCode)
        {
            if (request.destination.isPuertoRico())
                destinationCountryCode = "PR";
            if (request.origin.isPuertoRico())
                originCountryCode = "PR";
            java.util.ArrayList details = thTable.getDetailRecords(companyCode, destinationCountryCode, surchargeType, serviceClassification, originCountryCode);
            com.priravik.rate.express.Entities.ThresholdTable_dtl detail = null;
            string indicator = "U";
            if (natb)
                indicator = "T";
            else if (request.origin.isPuertoRico() || request.destination.isPuertoRico())
                indicator = "P";
            for (int i = 0; i < details.size(); i++)
            {
                com.priravik.rate.express.Entities.ThresholdTable_dtl temp = (com.priravik.rate.express.Entities.ThresholdTable_dtl)details.@get(i);
                if (com.priravik.rate.express.Util.isWithinDateRange(request.shipDate, temp.getEffectiveDate(), temp.getExpirationDate()) && StringImpl.equalsIgnoreCase(temp.getTdPrUsIndicator(), indicator))
                    detail = temp;
            }

            return detail;
        }

        /// <summary>
        /// True when the longest side, in the package's own unit, exceeds the threshold's minimum
        /// length for that unit. A zero threshold disables the check. Example: CM with a minimum of
        /// 200 and a longest side of 210 gives true.
        /// </summary>
        private bool ahsFreightApplies(com.priravik.rate.service.@internal.UserPackage up)
        {
            com.priravik.rate.express.domestic.DomesticRater self = this;
            if (thTable == null)
            {
                return false;
            }

            com.priravik.rate.express.Entities.ThresholdTable_dtl detail = self.getThresholdValues("FDXE", request.destination.countryCode, "AHS", "FRT", request.origin.countryCode);
            if (detail == null)
            {
                return false;
            }

            long lengthInCm = detail.getDimLengthMinCm();
            long lengthInIn = detail.getDimLengthMinIn();
            int[] dims = com.priravik.rate.express.domestic.DomesticRater.getSortedDimsNoUOMConversion(up);
            com.priravik.rate.service.@internal.Dimension dim = up.dimension;
            if (dim != null && StringImpl.equalsIgnoreCase(dim.unitOfMeasure, "CM"))
            {
                if (lengthInCm > 0 && dims[2] > lengthInCm)
                {
                    return true;
                }
            }
            else
            {
                if (lengthInIn > 0 && dims[2] > lengthInIn)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Packages already marked "EO" never get this code. With a threshold record, the longest
        /// side must exceed the minimum length, and stay at or below the maximum when one is set.
        /// Alternatively the middle side must exceed a non-zero minimum width. Without a table,
        /// fixed inch limits apply: a longest side over 60 and up to 108, or a middle side over 30.
        /// </summary>
        private bool AHS_DIM_Applies(com.priravik.rate.service.@internal.UserPackage up)
        {
            com.priravik.rate.express.domestic.DomesticRater self = this;
            if (StringImpl.equals(up.overSize, "EO"))
            {
                return false;
            }

            int[] dims = com.priravik.rate.express.domestic.DomesticRater.getSortedDims(up);
            if (thTable != null)
            {
                com.priravik.rate.express.Entities.ThresholdTable_dtl detail = self.getThresholdValues("FDXE", request.destination.countryCode, "AHS", "PKG", request.origin.countryCode);
                if (detail == null)
                {
                    return false;
                }

                long lengthInCmMax = detail.getDimLengthMaxCm();
                long lengthInInMax = detail.getDimLengthMaxIn();
                long lengthInCmMin = detail.getDimLengthMinCm();
                long lengthInInMin = detail.getDimLengthMinIn();
                long widthInCmMin = detail.getDimWidthMinCm();
                long widthInInMin = detail.getDimWidthMinIn();
                // A record with both minimum lengths at 0 disables the check, even when a width
                // minimum is set.
                if (lengthInInMin == 0 && lengthInCmMin == 0)
                {
                    return false;
                }

                dims = com.priravik.rate.express.domestic.DomesticRater.getSortedDimsNoUOMConversion(up);
                com.priravik.rate.service.@internal.Dimension dim = up.dimension;
                if (dim != null && StringImpl.equalsIgnoreCase(dim.unitOfMeasure, "CM"))
                {
                    // Max 0 means there is no upper limit on length.
                    if (lengthInCmMin > 0 && lengthInCmMax == 0)
                    {
                        if (dims[2] > lengthInCmMin || (widthInCmMin > 0 && dims[1] > widthInCmMin))
                        {
                            return true;
                        }
                    }
                    else if (lengthInCmMin > 0 && lengthInCmMax > 0)
                    {
                        if ((dims[2] > lengthInCmMin && dims[2] <= lengthInCmMax) || (widthInCmMin > 0 && dims[1] > widthInCmMin))
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    if (lengthInInMin > 0 && lengthInInMax == 0)
                    {
                        if (dims[2] > lengthInInMin || (widthInInMin > 0 && dims[1] > widthInInMin))
                        {
                            return true;
                        }
                    }
                    else if (lengthInInMin > 0 && lengthInInMax > 0)
                    {
                        if ((dims[2] > lengthInInMin && dims[2] <= lengthInInMax) || (widthInInMin > 0 && dims[1] > widthInInMin))
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
            else
            {
                // Fallback without a threshold table: sides are converted to inches and compared
                // with fixed limits.
                dims = com.priravik.rate.express.domestic.DomesticRater.getSortedDims(up);
                if ((dims[2] > 60 && dims[2] <= 108) || dims[1] > 30)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// True when the package weight exceeds the threshold for its unit. KGS packages use the kg
        /// threshold, and pounds use the lb threshold. Without a table the limit is 7000, and KGS
        /// weights are first converted with toLB('e'). Example: lb threshold 150 and a 160 LB
        /// package give true. A zero threshold for the package's unit gives false even when the
        /// other unit's threshold is set.
        /// </summary>
        private bool AHS_WEIGHT_Applies(com.priravik.rate.service.@internal.UserPackage up)
        {
            com.priravik.rate.express.domestic.DomesticRater self = this;
            long lbThreshold = 0;
            long kgThreshold = 0;
            long maxWeight = 7000;
            if (thTable != null)
            {
                com.priravik.rate.express.Entities.ThresholdTable_dtl detail = self.getThresholdValues("FDXE", request.destination.countryCode, "AHS", "PKG", request.origin.countryCode);
                if (detail == null)
                {
                    return false;
                }

                lbThreshold = detail.getWeightThresholdLb();
                kgThreshold = detail.getWeightThresholdKg();
                // A record with both thresholds at 0 disables the weight check.
                if (lbThreshold == 0 && kgThreshold == 0)
                {
                    return false;
                }
            }

            com.priravik.rate.Weight packageWeight = new com.priravik.rate.Weight();
            // The weight is copied into a separate Weight object, so any conversion below leaves
            // up.weight as it was.
            packageWeight.setAmount(up.weight.amount);
            packageWeight.setUnitOfMeasure(up.weight.unitOfMeasure);
            if (packageWeight.isKGS())
            {
                if (thTable != null)
                    maxWeight = kgThreshold;
                else
                    packageWeight = packageWeight.toLB('e');
            }
            else
            {
                if (thTable != null)
                    maxWeight = lbThreshold;
            }

            if (maxWeight > 0 && packageWeight.getAmount() > maxWeight)
            {
                return true;
            }

            return false;
        }
    }
}
