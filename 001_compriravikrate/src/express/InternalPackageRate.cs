/*
 * Holds one package's rating state: the user's package, its computed billing, dimensional,
 * oversize and rated weights, and the charge fields inherited from PackageRate. calcBillingWeight
 * is the main entry point. It starts from the package's own weight, applies rounding and the
 * minimum billable weight, then takes one of four paths (US domestic or Puerto Rico,
 * intra-country, international, SmartPost) to get a billing and a dim weight, then keeps the
 * largest of billing, dim and oversize weight and records weightMethod. calcNetFreightAndNetCharge
 * then totals the charge fields. The package object `up` is changed in place during rating, and
 * copies share it by reference.
 */
namespace com.priravik.rate.express
{
    using System;
    using com.priravik.rate.service.@internal;
    using com.priravik.rate.util;
    using com.priravik.rate.express.foreign;
    using com.priravik.rate.express.domestic;
    using com.priravik.rate.express.Entities;
    using Surcharge = com.priravik.rate.service.@internal.Surcharge;
    public class InternalPackageRate : PackageRate, java.lang.Comparable, System.IComparable
    {
        private const long serialVersionUID = 1L;
        /// <summary>
        /// The package being rated. calcBillingWeight changes it in place: dimensions may be
        /// converted, small Canadian weights snapped to 100 or 200, and overSize set to "EO".
        /// Copies made by the copy constructor or updateFromAnotherPackageRate point at the same
        /// object, so those changes show through every copy.
        /// </summary>
        public UserPackage up;
        /// <summary>
        /// Copy of the winning billing weight, set as the last step of calcBillingWeight.
        /// </summary>
        public Weight ratedWeight;
        /// <summary>
        /// Billing weight captured after the path-specific rounding but before dim and oversize
        /// weight are compared against it.
        /// </summary>
        public Weight userWeight;
        /// <summary>
        /// The constructors leave this null, and the copy constructor does not carry it over.
        /// </summary>
        public Weight originalPkgWeight;
        /// <summary>
        /// Weight after unit conversion but before weight-break rounding. Each intra-country or
        /// international conversion overwrites it, so when a positive dim weight is also run
        /// through the breaks, the dim weight's value is the one left here.
        /// </summary>
        private Weight unRoundedRatedWeight;
        /// <summary>
        /// Loaded once when the type is first used. The codes are compared as decimal text against
        /// special-service strings.
        /// </summary>
        private static readonly int[] codesToIgnoreForMulitplier = ExpressDefaults.getInts("codesToIgnoreForMultiplier");

        public virtual Weight getUnRoundedRatedWeight()
        {
            return unRoundedRatedWeight;
        }


        public int internalId;
        public int bundleNumber;

        /// <summary>
        /// Resets every inherited and local field to an empty default: zero amounts, "LBS" weights,
        /// an "IN" dimension of zero size, empty discount and surcharge arrays, and empty id and
        /// method strings. It replaces `up` with a fresh package, so constructors that take a
        /// package must assign it after this call.
        /// </summary>
        private void init()
        {
            baseCharge = (long) 0;
            billingWeight = new Weight();
            billingWeight.unitOfMeasure = "LBS";
            dimWeight = new Weight();
            dimWeight.unitOfMeasure = "LBS";
            discounts = new Discount[0];
            id = "";
            minChargeCode = "";
            overSizeWeight = new Weight();
            overSizeWeight.unitOfMeasure = "LBS";
            rebate = (long) 0;
            surcharges = new Surcharge[0];
            weightMethod = "";
            ratedWeight = new Weight();
            userWeight = new Weight();
            up = new UserPackage();
            up.weight = new Weight();
            up.weight.amount = (long) 0;
            up.weight.unitOfMeasure = "LBS";
            up.dimension = new Dimension();
            up.dimension.unitOfMeasure = "IN";
            up.dimension.height = 0;
            up.dimension.width = 0;
            up.dimension.length = 0;
            internalId = 0;
            rateMethod = "";
            unRoundedRatedWeight = new Weight();
        }

        public InternalPackageRate(UserPackage userPackage)
        {
            // Each constructor nulls the fields and then calls init, so every instance starts with
            // non-null weights and arrays. originalPkgWeight stays null.
            this.up = null;
            this.ratedWeight = null;
            this.userWeight = null;
            this.originalPkgWeight = null;
            this.unRoundedRatedWeight = null;
            this.internalId = 0;
            this.bundleNumber = 0;

            this.init();

            // Replaces the default package from init. A null argument throws when up.id is read.
            up = userPackage;
            this.id = up.id;
        }

        public InternalPackageRate()
        {
            this.up = null;
            this.ratedWeight = null;
            this.userWeight = null;
            this.originalPkgWeight = null;
            this.unRoundedRatedWeight = null;
            this.internalId = 0;
            this.bundleNumber = 0;

            this.init();
        }

        public InternalPackageRate(InternalPackageRate pr)
        {
            this.up = null;
            this.ratedWeight = null;
            this.userWeight = null;
            this.originalPkgWeight = null;
            this.unRoundedRatedWeight = null;
            this.internalId = 0;
            this.bundleNumber = 0;

            this.init();
            
            // The package is shared, not copied, so rating through either object changes the
            // other's package.
            up = pr.up;
            baseCharge = pr.baseCharge;
            // Weights are rebuilt with the Weight copy constructor, so later changes to this
            // object's weight fields do not reach pr through these fields.
            billingWeight = new Weight(pr.billingWeight);
            ratedWeight = new Weight(pr.ratedWeight);
            userWeight = new Weight(pr.userWeight);
            dimWeight = new Weight(pr.dimWeight);

            // When pr has no discount array, the empty array set by init stays.
            if (pr.discounts != null)
            {
                discounts = new Discount[pr.discounts.Length];
                for (int i = 0; i < pr.discounts.Length; i++)
                {
                    discounts[i] = new Discount();
                    discounts[i].amount = pr.discounts[i].amount;
                    discounts[i].currencyCode = pr.discounts[i].currencyCode;
                    discounts[i].percent = pr.discounts[i].percent;
                    discounts[i].type = pr.discounts[i].type;
                }
            }
            id = pr.id;
            minChargeCode = pr.minChargeCode;
            minimumCharge = pr.minimumCharge;
            netCharge = pr.netCharge;
            netFreight = pr.netFreight;
            overSizeWeight = new Weight(pr.overSizeWeight);
            rebate = pr.rebate;
            if (pr.surcharges != null)
            {
                surcharges = new Surcharge[pr.surcharges.Length];
                for (int i = 0; i < pr.surcharges.Length; i++)
                {
                    // Every element must be non-null, because GetType is called on it.
                    Object anObject = pr.surcharges[i];
                    // A DasSurcharge keeps its subtype through its own copy constructor. Any other
                    // surcharge becomes a plain Surcharge holding only the four fields copied
                    // below.
                    if (typeof(DasSurcharge).IsAssignableFrom(anObject.GetType()))
                    {
                        DasSurcharge temp = new DasSurcharge((DasSurcharge)anObject);
                        surcharges[i] = temp;
                    }
                    else
                    {
                        surcharges[i] = new Surcharge();
                    }
                    surcharges[i].amount = pr.surcharges[i].amount;
                    surcharges[i].code = pr.surcharges[i].code;
                    surcharges[i].description = pr.surcharges[i].description;
                    surcharges[i].capped = pr.surcharges[i].capped;
                }
            }
            totalFreightDiscount = pr.totalFreightDiscount;
            weightMethod = pr.weightMethod;
            bundleNumber = pr.bundleNumber;
            internalId = pr.internalId;
            rateMethod = pr.rateMethod;
            unRoundedRatedWeight = new Weight(pr.unRoundedRatedWeight);
        }


        /// <summary>
        /// Linear scan of the configured codes by exact text match. A code of 4 matches "4" but not
        /// "04".
        /// </summary>
        private static bool ignoreForMultiplier(String code)
        {
            for (int i = 0; i < codesToIgnoreForMulitplier.Length; i++)
            {
                if (codesToIgnoreForMulitplier[i].ToString().Equals(code))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Packages whose special services include "14" or "4" sort after packages without them.
        /// When both or neither have one, they are ordered by an ordinal comparison of their
        /// concatenated special services, leaving out the ignored codes. Both sides need a non-null
        /// specialServices array.
        /// </summary>
        /// <summary>
        /// The .NET sort order is the Java one.
        /// </summary>
        public virtual int CompareTo(object arg1)
        {
            return compareTo(arg1);
        }

        public virtual int compareTo(Object arg1)
        {
            // Throws InvalidCastException for a non-InternalPackageRate argument. Both packages
            // need non-null specialServices arrays.
            InternalPackageRate other = (InternalPackageRate)arg1;

            bool containsDeliverySignature = false;
            bool otherContainsDeliverySignature = false;

            String specialServices = "";
            String otherSpecialServices = "";

            // Codes are concatenated with no separator, so ["1","23"] and ["12","3"] both give
            // "123" and compare equal. A "14" or "4" sets the flag even when that code is also in
            // the ignore list.
            for (int i = 0; i < up.specialServices.Length; i++)
            {
                if (!ignoreForMultiplier(up.specialServices[i]))
                    specialServices += up.specialServices[i];
                if (up.specialServices[i].Equals("" + 14) ||
                    up.specialServices[i].Equals("" + 4))
                    containsDeliverySignature = true;
            }
            for (int i = 0; i < other.up.specialServices.Length; i++)
            {
                if (!ignoreForMultiplier(other.up.specialServices[i]))
                    otherSpecialServices += other.up.specialServices[i];
                if (other.up.specialServices[i].Equals("" + 14) ||
                    other.up.specialServices[i].Equals("" + 4))
                    otherContainsDeliverySignature = true;
            }
            if (containsDeliverySignature && !otherContainsDeliverySignature)
                return 1;
            if (!containsDeliverySignature)
            {
                if (otherContainsDeliverySignature)
                    return -1;
            }
            //else if both have signature, then sort by specialServices

            return String.CompareOrdinal(specialServices, otherSpecialServices);
        }


        /// <summary>
        /// Converts the weight to the rate's units, which may also change the caller's weight and
        /// up.weight for Canadian domestic pounds. It keeps an unrounded copy, then rounds: pak,
        /// letter or service option "D" use ExpressRounding, and everything else is raised to the
        /// intra-country weight-break grid.
        /// </summary>
        private Weight calcIntraCountryBillingWeight(Weight inputWeight, IntraCountryRate rateScale)
        {
            Weight w = this.convertWeightOnRateAndUserPackage(inputWeight, rateScale);
            this.unRoundedRatedWeight = new Weight(w);
            if (rateScale.rater.request.isExpressPakPackaging() ||
                rateScale.rater.request.isExpressLetterPackaging() ||
                "D".Equals(rateScale.rateTable.getServiceOption(), StringComparison.CurrentCultureIgnoreCase))
            {
                w.amount = ExpressRounding.round(w.amount, 2, 5, 10);
                return w;
            }

            IntraCountryRate intraCountryRate = (IntraCountryRate) rateScale;
            // The break row is chosen by the converted amount, and its minimum and increment
            // define the grid.
            Entities.IntraCountryRateScale_weightBreak weightBreak = intraCountryRate.rateTable.getWeightBreak(w.amount);

            w.amount = this.calcBillingWeightFromWeightBreak(weightBreak.getWgtBreak(), weightBreak.getIncrUnit(), w.amount);
            return w;
        }

        /// <summary>
        /// Same flow as the intra-country version but with no packaging or service-option shortcut:
        /// the converted weight is always raised to the international table's weight-break grid.
        /// </summary>
        private Weight calcInternationalBillingWeight(Weight inputWeight, ExpressRate rateScale)
        {
            Weight w = this.convertWeightOnRateAndUserPackage(inputWeight, rateScale);
            this.unRoundedRatedWeight = new Weight(w);

            InternationalRate intlRateScale = (InternationalRate) rateScale;
            IntlRateTable intlRateTable = (IntlRateTable) intlRateScale.getRateTable();
            IntlRateTable_weightBreakCollection weightBreaks = intlRateTable.getWeightBreaks();
            
            IntlRateTable_weightBreak weightBreak = weightBreaks.getWeightBreak(w.amount);
            w.amount = this.calcBillingWeightFromWeightBreak(weightBreak.getWgtBreak(), weightBreak.getIncrUnit(), w.amount);
            return w;
        }

        /// <summary>
        /// Rounds the weight half-up to a multiple of ten units, then steps up from the break
        /// minimum by the increment until it is reached. For 1234 with minimum 100 and increment 5:
        /// 1234 becomes 123, the steps run 100, 105 … 125, and the result is 1250.
        /// </summary>
        private long calcBillingWeightFromWeightBreak(long weightBreakMin, long weightBreakIncrement, long enteredWeight)
        {
            long wgt = 0;
            // A zero break minimum yields 0 whatever the entered weight.
            if (weightBreakMin == 0)
                return 0;

            long rem = enteredWeight % 10;
            enteredWeight = enteredWeight / 10;
            if (rem > 4)
                enteredWeight++;

            wgt = weightBreakMin;

            // A weight at or below the minimum returns the minimum itself, times ten.
            while (enteredWeight > wgt)
            {
                wgt += weightBreakIncrement;
            }

            wgt = wgt * 10;
            return wgt;
        }

        /// <summary>
        /// Normalises the billing weight to whole hundreds of pounds units, applies the one-rate
        /// default weight, and checks the size limits that force oversize weight. For kilograms,
        /// 1000 becomes 22046000/100000 = 220, then +9 and /10 gives 22, then ×100 gives 2200, in
        /// LBS.
        /// </summary>
        private void calcDomesticBillingWeight(DomesticRate rateScale)
        {
            if (billingWeight.unitOfMeasure.Equals("KGS"))
            {
                billingWeight.amount = billingWeight.amount * 22046;
                billingWeight.amount = billingWeight.amount / 100000;
                billingWeight.amount = billingWeight.amount + 9;
                billingWeight.amount = billingWeight.amount / 10;
                billingWeight.amount = billingWeight.amount * 100;
                billingWeight.unitOfMeasure = "LBS";
            }
            //round up to the nearest centiLB
            billingWeight.amount = billingWeight.amount + 90;
            billingWeight.amount = billingWeight.amount / 100;
            billingWeight.amount = billingWeight.amount * 100;

            if (RequestUtil.isOneRate(rateScale.rater.request))
            {
                rateScale.oneRateApplied = true;
                //if the package weight is zero, then set weight to defaultWeight (no default weight for special rates)
                if (billingWeight.amount <= 0 && rateScale.defaultWeight != null)
                {
                    billingWeight.amount = rateScale.defaultWeight.getDomesticWeight(rateScale.rater.request.packagingType, billingWeight.unitOfMeasure);
                    weightMethod = "DFLT";
                }
            }

            // Sorting puts the longest side in dims[2]. Girth is twice the two shorter sides.
            // These are the dimensions as already converted by convertDimensions.
            int[] dims = new int[3] {
                    up.dimension.height,
                    up.dimension.width,
                    up.dimension.length
                };
            Array.Sort(dims);
            // True only while the package is within both limits. For 10×20×100: longest 100 ≤ 108,
            // but 100 + (20 + 40) = 160 > 130, so it is false.
            bool limitReached = dims[2] <= 108 &&
            dims[2] + (dims[0] * 2 + dims[1] * 2) <= 130;

            // Exceeding either limit, or an "EO" already on the package, sets the oversize weight
            // to the rate's minimum and marks the package "EO". calcBillingWeight then compares
            // that weight against the billing weight.
            if (!limitReached || (up.overSize != null && up.overSize.Equals("EO", StringComparison.CurrentCultureIgnoreCase)))
            {
                overSizeWeight.amount = rateScale.overSizeMinimumWeight.amount;
                up.overSize = "EO";
            }
        }

        /// <summary>
        /// Works in thousandths to round up to a whole inch. 50 cm gives 50000/254 = 196, +9 = 205,
        /// /10 = 20. 254 cm gives exactly 100.
        /// </summary>
        private int cmToIn(int n)
        {
            n *= 1000;
            n /= 254; //the number of inches in a meter divided by 10   
            n += 9; //round up to the nearest deci-inch
            n /= 10; //convert deci-inches to inches

            return n;
        }

        /// <summary>
        /// Truncates rather than rounds: 10 in gives 2540/100 = 25 cm.
        /// </summary>
        private int inToCm(int n)
        {
            n *= 254; //the number of inches in a meter divided by 10
            n /= 100; //convert deci-centimeters to centimeters

            return n;
        }

        /// <summary>
        /// Override point for supplying a different minimum-billable-weight calculator to
        /// calcBillingWeight.
        /// </summary>
        protected virtual MinimumBillableWeighter getMinimumBilliableWeighter(RateRequest request, Customer customer, Entities.RateTable rateTable)
        {
            return new MinimumBillableWeighter(request, customer, rateTable);
        }

        /// <summary>
        /// Recomputes billingWeight, overSizeWeight, dimWeight, userWeight and ratedWeight from
        /// up.weight on every call. dimWeigher is a collaborator whose result is read right after
        /// its calcDimWeight call. numPackages only reaches the minimum-billable-weight step.
        /// </summary>
        public virtual void calcBillingWeight(ExpressRate rateScale, DimWeight dimWeigher, int numPackages)
        {

            //billing weight starts with the actual weight of the package
            this.billingWeight = new Weight();
            this.billingWeight.amount = up.weight.amount;
            this.billingWeight.unitOfMeasure = up.weight.unitOfMeasure;

            this.overSizeWeight = new Weight();
            this.overSizeWeight.amount = 0;
            this.overSizeWeight.unitOfMeasure = "LBS";

            bool priorToDolExceptionApplied = false;

            //round up to centiLb
            if (!rateScale.rater.request.originalPackagingType.Equals("06", StringComparison.CurrentCultureIgnoreCase))
                this.billingWeight.amount = ExpressRounding.round(this.billingWeight.amount, 2, 9, 10);
            
            MinimumBillableWeighter minBillableWeight = getMinimumBilliableWeighter(rateScale.getRateRequest(), rateScale.rater.customer, rateScale.getRateTable());
            // Only a changed weight counts as the minimum applying, judged by Weight.Equals, and
            // that result later allows the "MBW" method.
            if (minBillableWeight.qualifiesForMinimumBillableWeight())
            {
                Weight actualWeight = new Weight(billingWeight);
                billingWeight = minBillableWeight.getBillingWeight(actualWeight, numPackages);
                if (!actualWeight.Equals(billingWeight))
                    priorToDolExceptionApplied = true;

                // Kept separately so the minimum-billable result survives the later dim and
                // oversize comparisons.
                mbwBillingWeight = new Weight();
                mbwBillingWeight.amount = billingWeight.amount;
                mbwBillingWeight.unitOfMeasure = billingWeight.unitOfMeasure;
            }

            //BILLING WEIGHT == MAX(actualWeight, DIM weight, overSizeWeight)

            //<ExpressUsDomestic> or puertoRico
            if (rateScale.rater.request.isExpressUSDomestic() || rateScale.rater.request.isExpressPuertoRico())
            {
                //DIM WEIGHT
                //Convert the dimensions to inches if they're in centimeters
                convertDimensions(rateScale);

                // convertDimensions has just rewritten up.dimension in the rate's units, so both
                // the size check here and the dim weight below see the converted values.
                calcDomesticBillingWeight((DomesticRate)rateScale);

                dimWeigher.calcDimWeight(rateScale, up,false);

                dimWeight = dimWeigher.getDimWeight();
            }
            //<ExpressIntraCountry>
            else if (rateScale.rater.request.isExpressIntraCountry())
            {
                //BILLING WEIGHT
                billingWeight = calcIntraCountryBillingWeight(billingWeight, (IntraCountryRate)rateScale);

                if (rateScale.rater.request.isExpressFreightService())
                {
                    // Raising to the freight minimum can leave a value off the break grid, so it
                    // is run through the breaks again.
                    billingWeight = getIpfsWeightMin(billingWeight, up.packageCount, rateScale, rateScale.getRateTable());
                    billingWeight = calcIntraCountryBillingWeight(billingWeight, (IntraCountryRate)rateScale);
                }


                dimWeigher.calcDimWeight(rateScale, up, false);
                dimWeight = dimWeigher.getDimWeight();

                // A zero dim weight is left as is. A positive one is rounded onto the same break
                // grid as the billing weight, which also overwrites unRoundedRatedWeight.
                if (dimWeight.amount > 0)
                    dimWeight = calcIntraCountryBillingWeight(dimWeigher.getDimWeight(), (IntraCountryRate)rateScale);
            }
            else if (rateScale.rater.request.isExpressInternational())
            {
                //BILLING WEIGHT
                billingWeight = calcInternationalBillingWeight(billingWeight, rateScale);

                if (rateScale.rater.request.isExpressFreightService())
                {
                    // ipfs min only applies to freight, so only need to check if freight
                    billingWeight = getIpfsWeightMin(billingWeight, up.packageCount, rateScale, rateScale.getRateTable());

                    //Billing Weight must be recalculated when the Dim Weight exceeds the Minimum IPFS Weight
                    billingWeight = calcInternationalBillingWeight(billingWeight, rateScale);
                }

                dimWeigher.calcDimWeight(rateScale, up, false);
                dimWeight = dimWeigher.getDimWeight();

                // As on the intra-country path, only a positive dim weight is rounded onto the
                // grid, and that call replaces unRoundedRatedWeight.
                if (dimWeight.amount > 0)
                {
                    dimWeight = calcInternationalBillingWeight(dimWeigher.getDimWeight(), rateScale);
                }
            }
            else if (rateScale.rater.request.isSmartPost())
            {
                // This path does not recompute dimWeight, so the comparison below uses whatever
                // dimWeight already holds. overSizeWeight is still the zero set above.
                calcSmartpostBillingWeight(rateScale);
            }

            // Snapshot taken before dim or oversize weight can replace billingWeight.
            userWeight = new Weight(billingWeight);

            // weightMethod is not cleared at the start of this method, so a value from init, an
            // earlier call or the one-rate default ("DFLT") carries into the checks below.
            if (up.overSize != null && up.overSize.Equals("EO", StringComparison.CurrentCultureIgnoreCase))
                weightMethod = "EO";

            // A strict comparison means a tie keeps the actual weight. After this assignment
            // billingWeight and dimWeight are the same object.
            if (billingWeight.amount < dimWeight.amount)
            {
                billingWeight = dimWeight; //DIM WEIGHT WINS.
                weightMethod = "ED";
            }
            
            // Checked after the dim weight, so oversize weight wins when it exceeds both.
            if (billingWeight.amount < overSizeWeight.amount)
            {
                billingWeight = overSizeWeight; //OVERSIZE WEIGHT WINS.
                weightMethod = "EO";
            }

            // "MBW" is recorded only when no other method has been set and the minimum actually
            // changed the weight.
            if ("".Equals(weightMethod, StringComparison.CurrentCultureIgnoreCase))
            {
                if (priorToDolExceptionApplied)
                    weightMethod = "MBW"; //Minimum Bill Weight Wins
            }

            // A copy, so later changes to billingWeight do not reach ratedWeight.
            ratedWeight = new Weight(billingWeight);
        }

        /// <summary>
        /// Converts up.dimension in place to inches for pound rates and to centimetres otherwise. A
        /// missing unit is assumed to already be the target. Because the unit is rewritten, a
        /// second call does not convert again. Volume is zeroed only when values were converted.
        /// </summary>
        private void convertDimensions(ExpressRate rate)
        {
            Dimension redimension = this.up.dimension;

            //we need to convert redimension into IN or CM for finding the dimWeight
            if (rate.weightCode.Equals("LBS"))
            {
                //convert to IN
                if (redimension.unitOfMeasure == null || redimension.unitOfMeasure.Equals(""))
                {
                    //default dimension to IN
                }
                else if (redimension.unitOfMeasure.Equals("CM"))
                {
                    redimension.height = this.cmToIn(redimension.height);
                    redimension.width = this.cmToIn(redimension.width);
                    redimension.length = this.cmToIn(redimension.length);
                    redimension.volume = 0;//set volume to 0 so that it is recalculated from the new dimensions
                }
                redimension.unitOfMeasure = "IN";
            }
            else
            { //convert to CM
                if (redimension.unitOfMeasure == null || redimension.unitOfMeasure.Equals(""))
                {
                    //default dimension to CM
                }
                else if (redimension.unitOfMeasure.Equals("IN"))
                {
                    redimension.height = this.inToCm(redimension.height);
                    redimension.width = this.inToCm(redimension.width);
                    redimension.length = this.inToCm(redimension.length);
                    redimension.volume = 0;//set volume to 0 so that it is recalculated from the new dimensions
                }
                redimension.unitOfMeasure = "CM";
            }
        }

        /// <summary>
        /// Takes the listed fields by reference, not by copy, so both objects share weights, arrays
        /// and the package afterwards. weightMethod, rateMethod, bundleNumber, internalId and
        /// unRoundedRatedWeight keep their own values.
        /// </summary>
        public virtual void updateFromAnotherPackageRate(InternalPackageRate o)
        {
            baseCharge = o.baseCharge;
            billingWeight = o.billingWeight;
            dimWeight = o.dimWeight;
            discounts = o.discounts;
            id = o.id;
            minChargeCode = o.minChargeCode;
            minimumCharge = o.minimumCharge;
            netCharge = o.netCharge;
            netFreight = o.netFreight;
            overSizeWeight = o.overSizeWeight;
            ratedWeight = o.ratedWeight;
            userWeight = o.userWeight;
            rebate = o.rebate;
            surcharges = o.surcharges;
            totalFreightDiscount = o.totalFreightDiscount;
            up = o.up;
        }

        /// <summary>
        /// Multiplies the rate table's freight minimum by the package count, converts it to rate
        /// units and keeps the larger weight. A minimum of 1500 with 3 packages gives 4500, which
        /// replaces a billing weight of 3000. The input weight is not changed.
        /// </summary>
        private Weight getIpfsWeightMin(Weight w, int packageCount, ExpressRate rate, RateTable rateTable)
        {
            Weight returnWeight = new Weight(w);
            Weight ipfsWeightMin = new Weight(rateTable.getFreightMinimumWeight());

            ipfsWeightMin.amount = ipfsWeightMin.amount * packageCount;

            Weight ipfsConvertedMin = this.convertWeightToRateUnits(ipfsWeightMin, rate);

            //if ipfsConvertedMin > than the currently set minimum, set it to be the new minimum
            if (ipfsConvertedMin.amount > returnWeight.amount)
                returnWeight.amount = ipfsConvertedMin.amount;

            return returnWeight;
        }

        /// <summary>
        /// Only non-null discounts with a positive amount are summed, and likewise for surcharges.
        /// With base 1000, discounts {100, -5, null} and surcharges {50, 0}, the total discount is
        /// 100, netFreight is 900 and netCharge is 950.
        /// </summary>
        public virtual void calcNetFreightAndNetCharge()
        {
            totalFreightDiscount = 0;
            if (discounts != null)
            {
                for (int discId = 0; discId < discounts.Length; discId++)
                {
                    if (discounts[discId] != null && discounts[discId].amount > 0)
                        totalFreightDiscount += discounts[discId].amount;
                }
            }
            netFreight = baseCharge - totalFreightDiscount;
            netCharge = netFreight;
            if (surcharges != null)
            {
                for (int srcChrgId = 0; srcChrgId < surcharges.Length; srcChrgId++)
                {
                    if (surcharges[srcChrgId] != null && surcharges[srcChrgId].amount > 0)
                        netCharge += surcharges[srcChrgId].amount;
                }
            }
        }

        /// <summary>
        /// Converts a weight to the rate's units on a copy, leaving w untouched. A zero or negative
        /// weight becomes 0 in the rate's units.
        /// </summary>
        private Weight convertWeightToRateUnits(Weight w, ExpressRate rate)
        {
            Weight converted = new Weight(w);
            if (converted.amount > 0)
            {
                if (rate.rater.request.destination.countryCode.Equals("CA", StringComparison.CurrentCultureIgnoreCase) &&
                    rate.rater.request.origin.countryCode.Equals("CA", StringComparison.CurrentCultureIgnoreCase) &&
                              converted.unitOfMeasure.Equals("LBS", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Canada-to-Canada pound weights below 120 snap to 100, and those from 120 to
                    // 229 snap to 200.
                    if (converted.amount < 120)
                        converted.amount = 100;
                    else if (converted.amount < 230)
                        converted.amount = 200;
                }

                if (!converted.unitOfMeasure.Equals(rate.weightCode))
                {
                    //switch to specified rate units
                    if (rate.weightCode.Equals("LBS"))
                    {
                        //switch units to LBS
                        if ((rate.rater.request.origin.countryCode.Equals(rate.rater.request.destination.countryCode, StringComparison.CurrentCultureIgnoreCase))
                            || (rate.internalServiceCode == 2)
                            || (rate.internalServiceCode == 6))
                        {
                            // For same-country, code 2 or code 6 rates, a source amount under 110
                            // becomes 100 (below 60) or 200, in LBS. For example, 80 gives 200.
                            // Larger amounts go through the external pound conversion.
                            if (w.amount < 110)
                            {
                                converted.unitOfMeasure = "LBS";
                                if (converted.amount < 60)
                                    converted.amount = 100;
                                else
                                    converted.amount = 200;
                            }
                            else
                            //switch units to LBS via KGS's toExternal method
                            converted = new Weight(converted.toExternal().toLB('e'));
                        }
                        else
                            //switch units to LBS via KGS's toExternal method
                            converted = new Weight(converted.toExternal().toLB('e'));

                    }
                    else
                        //switch units to KGS via LBS's toExternal methods
                        converted = new Weight(converted.toExternal().toKG('e'));
                }
            }
            else
            {
                converted.amount = 0;
                converted.unitOfMeasure = rate.weightCode;
            }

            return converted;
        }

        /// <summary>
        /// Like convertWeightToRateUnits, but the Canadian snapping changes w itself and, when the
        /// package is in pounds, up.weight too. It returns a new Weight, and w's unit is left as it
        /// was.
        /// </summary>
        private Weight convertWeightOnRateAndUserPackage(Weight w, ExpressRate rate)
        {
            if (rate.rater.request.origin.countryCode.Equals(rate.rater.request.destination.countryCode, StringComparison.CurrentCultureIgnoreCase)
                            && rate.rater.request.origin.countryCode.Equals("CA", StringComparison.CurrentCultureIgnoreCase)
                            && w.unitOfMeasure.Equals("LBS", StringComparison.CurrentCultureIgnoreCase))
            {
                if (w.amount < 120)
                {
                    w.amount = 100;
                    if (up.weight.unitOfMeasure.Equals("LBS", StringComparison.CurrentCultureIgnoreCase))
                    {
                        up.weight.amount = 100;
                    }
                }
                else if (w.amount < 230) 
                {
                    w.amount = 200;
                    if (up.weight.unitOfMeasure.Equals("LBS", StringComparison.CurrentCultureIgnoreCase))
                    {
                        up.weight.amount = 200;
                    }
                }
            }

            // Taken after the Canadian snapping, so the external conversions start from the
            // snapped amount.
            com.priravik.rate.Weight w2 = w.toExternal();
            // When units already match the rate, this unchanged copy is what gets returned.
            Weight converted = new Weight(w);

            if (rate.weightCode.Equals("LBS"))
            {
                //switch units to LBS
                if (!w.unitOfMeasure.Equals(rate.weightCode))
                {
                    if ((rate.rater.request.origin.countryCode.Equals(rate.rater.request.destination.countryCode, StringComparison.CurrentCultureIgnoreCase))
                        || rate.internalServiceCode == 2
                        || rate.internalServiceCode == 6)
                    {
                        if (w.amount < 110)
                        {
                            converted.unitOfMeasure = "LBS";
                            if (w.amount < 60)
                                converted.amount = 100;
                            else
                                converted.amount = 200;
                        }
                        else
                        {
                            converted = new Weight(w2.toLB('e'));
                        }
                    }
                    else converted = new Weight(w2.toLB('e'));
                }
            }
            else //switch units to KGS if necessary
                if (!w.unitOfMeasure.Equals(rate.weightCode))
                {
                    w2 = w2.toKG('e');
                    converted = new Weight(w2);
                }   

            return converted;
        }

        /// <summary>
        /// Produces text such as "id: 'A', wt: 1300 LBS, ss:['2', '14'], surcharges: [(X,50)], bn:
        /// 0". The ss part is left out when there are no special services. up.specialServices must
        /// be non-null.
        /// </summary>
        public override String ToString()
        {
            String retVal = "";
            retVal += "id: '" + id + "', ";
            retVal += "wt: " + billingWeight.amount + " " + billingWeight.unitOfMeasure;
            for (int i = 0; i < up.specialServices.Length; i++)
            {
                if (i == 0)
                    retVal += ", ss:[";
                else
                    retVal += ", ";
                retVal += "'" + up.specialServices[i] + "'";
            }
            if (up.specialServices.Length > 0)
                retVal += "]";

            retVal += ", surcharges: [";
            if (surcharges != null && surcharges.Length > 0)
            {
                for (int i = 0; i < surcharges.Length; i++)
                {
                    if (i != 0)
                        retVal += ",";
                    retVal += "(" + surcharges[i].code + "," + surcharges[i].amount + ")";
                }
            }
            retVal += "], bn: " + bundleNumber;
            return retVal;
        }

        /// <summary>
        /// Works from the package weight, not the rounded billing weight, and overwrites
        /// billingWeight with the result. Kilograms are first scaled by 2.2046, so 500 becomes 1102
        /// in LBS. Service codes other than 1 to 4 keep the weight unchanged.
        /// </summary>
        private void calcSmartpostBillingWeight(ExpressRate rateScale)
        {
            long weightInUnits = up.weight.amount;
            String weightUnitOfMeasure = up.weight.unitOfMeasure;
            if (weightUnitOfMeasure.Equals("KGS"))
            {
                weightInUnits = weightInUnits * 22046 / 10000; //convert to lbs
                weightUnitOfMeasure = "LBS";
            }

            long ceil;
            switch (rateScale.internalServiceCode)
            {
                case 1:
                    // Raises the part below 100 to the next step in the list. 1220 has remainder
                    // 20, which becomes 25, giving 1225.
                    ceil = weightInUnits % 100;

                    if (ceil > 0 && ceil <= 7)
                        ceil = 7;
                    else if (ceil > 7 && ceil <= 13)
                        ceil = 13;
                    else if (ceil > 13 && ceil <= 19)
                        ceil = 19;
                    else if (ceil > 19 && ceil <= 25)
                        ceil = 25;
                    else if (ceil > 25 && ceil <= 32)
                        ceil = 32;
                    else if (ceil > 32 && ceil <= 38)
                        ceil = 38;
                    else if (ceil > 38 && ceil <= 44)
                        ceil = 44;
                    else if (ceil > 44 && ceil <= 50)
                        ceil = 50;
                    else if (ceil > 50 && ceil <= 57)
                        ceil = 57;
                    else if (ceil > 57 && ceil <= 63)
                        ceil = 63;
                    else if (ceil > 63 && ceil <= 69)
                        ceil = 69;
                    else if (ceil > 69 && ceil <= 75)
                        ceil = 75;
                    else if (ceil > 75 && ceil <= 82)
                        ceil = 82;
                    else if (ceil > 82 && ceil <= 88)
                        ceil = 88;
                    else if (ceil > 88 && ceil <= 94)
                        ceil = 94;
                    else if (ceil > 94)
                    {
                        // A remainder above 94 moves to the next whole hundred: 1296 becomes 1396
                        // - 96 = 1300.
                        ceil = 0;
                        weightInUnits += 100;
                    }

                    weightInUnits = weightInUnits - (weightInUnits % 100) + ceil;

                    // The result is at least 100: a weight of 30 first becomes 32, then 100. A
                    // zero remainder keeps the weight, so 1200 stays 1200.
                    if (weightInUnits < 100)
                        weightInUnits = 100;

                    break;
                case 2:
                    // Rounds up to the next multiple of 100: 1220 becomes 1320 - 20 = 1300. Exact
                    // hundreds are unchanged.
                    ceil = weightInUnits % 100;
                    if(ceil > 0)
                    {
                        weightInUnits += 100;
                        weightInUnits -= ceil;
                    }

                    break;

                case 3:
                    // Same round-up to a multiple of 100 as code 2.
                    ceil = weightInUnits % 100;
                    if (ceil > 0)
                    {
                        weightInUnits += 100;
                        weightInUnits -= ceil;
                    }

                    break;
                case 4:
                    //lbs: 7, 13, 19, 25, 31, 38, 44, 50, 56, 63, 69, 75, 81, 88, 94, and 99 
                    if (weightInUnits < 7)
                        weightInUnits = 7;
                    else if (weightInUnits > 7 && weightInUnits < 13)
                        weightInUnits = 13;
                    else if (weightInUnits > 13 && weightInUnits < 19)
                        weightInUnits = 19;
                    else if (weightInUnits > 19 && weightInUnits < 25)
                        weightInUnits = 25;
                    else if (weightInUnits > 25 && weightInUnits < 31)
                        weightInUnits = 31;
                    else if (weightInUnits > 31 && weightInUnits < 38)
                        weightInUnits = 38;
                    else if (weightInUnits > 38 && weightInUnits < 44)
                        weightInUnits = 44;
                    else if (weightInUnits > 44 && weightInUnits < 50)
                        weightInUnits = 50;
                    else if (weightInUnits > 50 && weightInUnits < 56)
                        weightInUnits = 56;
                    else if (weightInUnits > 56 && weightInUnits < 63)
                        weightInUnits = 63;
                    else if (weightInUnits > 63 && weightInUnits < 69)
                        weightInUnits = 69;
                    else if (weightInUnits > 69 && weightInUnits < 75)
                        weightInUnits = 75;
                    else if (weightInUnits > 75 && weightInUnits < 81)
                        weightInUnits = 81;
                    else if (weightInUnits > 81 && weightInUnits < 88)
                        weightInUnits = 88;
                    else if (weightInUnits > 88 && weightInUnits < 94)
                        weightInUnits = 94;
                    else if (weightInUnits > 94)
                        weightInUnits = 99;
                    break;
            }


            // Replaces the amount and unit in the billingWeight object that calcBillingWeight
            // created at its start.
            billingWeight.amount = weightInUnits;
            billingWeight.unitOfMeasure = weightUnitOfMeasure;
        }
    }
}
