namespace com.priravik.rate.express.foreign
{
    using System;
    using com.ms.vjsharp.lang;
    using com.ms.vjsharp.util;
    using java.io;
    using java.lang;
    using java.util;
    using com.priravik.rate.express.Entities;
    using com.priravik.rate.express.foreign;
    using com.priravik.rate.service;
    using com.priravik.rate.service.@internal;
    using com.priravik.rate.util;
    /// <summary> This class provides a foreign rating methods for the methodology for
    /// intra and inter express country rating
    /// It derives most of its logic from ExpressDomesticRater
    /// 
    /// </summary>
    public abstract class IntraCountryRater:ForeignRater
    {        
        /// <summary>
        /// Constructor.
        /// A new instance of this type is created for each request made.
        /// Inherited constructor, performs minimal init() of data only.
        /// It does not check that data is valid.  (init())
        /// </summary>
        /// <exception cref"RatingException">
        /// if invalid input parameters found during remote EJB call.
        /// </exception>
        public IntraCountryRater(Util util, RateRequest request):base(util, request)
        {
            
        }

        /// <summary>
        /// Constructor.
        /// Use this constructor if a customer object has already been loaded.
        /// </summary>
        /// <exception cref"RatingException">
        /// if invalid input parameters found during remote EJB call.
        /// </exception>
        public IntraCountryRater(Util util, RateRequest request, Customer cust) : base(util, request, cust)
        {
        }

        /// <summary> Load all rating information over the file-system as appropriate to the 
        /// request.
        /// 
        /// </summary>
        /// <exception cref=""> RatingException if error in reading table
        /// 
        /// </exception>
        public override ExpressRate loadRateScale()
        {
            // instantiate the ExpressRate class, which holds
            // the ratescale of the Express service asked for in the request
            IntraCountryRate intraRateScale = new IntraCountryRate(this);
            // The scale is loaded for the ship date, so the same request can rate differently
            // across table effective periods.
            intraRateScale.loadRateScale(request.shipDate);
            return intraRateScale;
        }

        /// <summary>
        /// Validates the request
        /// </summary>
        /// <exception cref".RatingException"> when data error found in request.
        /// </exception>
        public override void validateRequest()
        {
            // intra and inter country can be invoked without a currency
            // we check to see if the customer rating currency matches the shipper 
            // country. 
            //
            // invoke the base routine first
            base.validateRequest();

            // The shipper's country affects precisely how the ratingCurrency is checked.
            String supposedCurrency = customer.getRatingCurrency();
            // The currency check runs only when natb is false; otherwise any rating currency
            // passes here.
            if (!natb)
            {
                if (String.Compare(customer.getRatingCurrency(), supposedCurrency) != 0)
                    throw new RatingException(506, "Currency Mismatch");
            }
        }
        
        
        /// <summary>intra/inter specific
        /// calculate the rate based on any special rules that are applied per package.
        /// this method invokes the appropriate rater, based on special rules.
        /// the parameter "air" is the basic rate which has to be applied.
        /// 
        /// 
        /// </summary>
        /// <param name="rs">loaded rate scale
        /// </param>
        /// <param name="pr">package for which to rate this rate.
        /// </param>
        /// <returns> an InternalpackageRate object.
        /// 
        /// </returns>
        /// <exception cref="RatingException">
        /// if special rate table could not be loaded,
        /// </exception>
        public override InternalPackageRate calculateAlternateRate(ForeignRate rs, InternalPackageRate pr)
        {
            // Work on a copy so the primary rate passed in as pr is left untouched for the caller.
            InternalPackageRate packageRate = new InternalPackageRate(pr);
            // Table weights are scaled by 10 to match billing weight units, e.g. a base of 15
            // compares against a billing weight of 150.
            long heavyWeightBase = ((IntraCountryRate)rs).rateTable.getHeavyWeightBase() * 10L;
            // Service codes 2 and 6, and tables with no heavyweight base, get the primary rate
            // back unchanged.
            if (rs.internalServiceCode == 2 || rs.internalServiceCode == 6 || heavyWeightBase <= 0L)
                return packageRate;
            // see if the weight exceeds the heavyWeightBase
            if (heavyWeightBase > pr.billingWeight.amount)
            {
                // raid the unit rate here. see and override the rate method
                // fields.
                packageRate.rateMethod = "" + 22;
                // Below the base, the package is unit-rated as if it weighed exactly the base
                // weight, so the base weight acts as a floor.
                packageRate.baseCharge = getUnitRate(((IntraCountryRate)rs).rateTable, heavyWeightBase);
            }
            else
            {
                // look up the accumulated amount in the break.
                getHeavyWeightNextStepRate(((IntraCountryRate)rs).rateTable, packageRate);
            }
            // The caller receives the copy, with base charge and rate method possibly overridden.
            return packageRate;
        }

        /// <summary>
        /// this method computes the next weight step rating
        /// 
        /// </summary>
        /// <param name="rate">a handle to the loaded rate table data object.
        /// 
        /// </param>
        /// <param name="pkgRate">the package on which rating is being done.
        /// 
        /// </param>
        private void  getHeavyWeightNextStepRate(IntraCountryRateScale rate, InternalPackageRate pkgRate)
        {
            pkgRate.rateMethod = "" + 23;
            
            // The second argument asks for the break used by this next-step lookup, not the plain
            // bracket lookup.
            IntraCountryRateScale_weightBreak wgtBreak = rate.getWeightBreak(pkgRate.billingWeight.amount, true);
            // A missing break means the weight is outside the table, and the alternate rate falls
            // back to zero.
            if (wgtBreak == null)
            {
                // any weight thats outside of table bounds is rated
                // 0 on this alternate rate.
                pkgRate.baseCharge = 0L;
                return ;
            }
            
            // sometimes an interger division ends up with the weight
            // bracket boundary being slightly off (like 21 instead of 20.0).
            // so if the floor weight itself if more than the override weight
            // use the floor weight itself to calculate.
            if (pkgRate.billingWeight.amount < wgtBreak.getWgtBreak() * 10L)
            {
                // The break floor is used as the weight, e.g. a break of 20 gives 200, and a
                // billing weight of 195 is charged as 200 * increment / 100.
                pkgRate.baseCharge = ((wgtBreak.getWgtBreak() * 10L) * wgtBreak.getIncrement()) / 100L;
            }
            else
            {
                // Increments are per 100 weight units, so 250 with an increment of 40 gives 100.
                pkgRate.baseCharge = pkgRate.billingWeight.amount * wgtBreak.getIncrement() / 100L;
            }
        }

        /// <summary>
        /// method to handle the unique rating characteristics of IntraCountry rating
        /// 
        /// </summary>
        /// <param name="">rs
        /// 
        /// </param>
        /// <param name="">pr
        /// 
        /// </param>
        /// <exception cref="RatingException">
        /// if error occured with moving on to alternate rate
        /// table.
        /// </exception>
        public override bool calculatePrimaryRate(ForeignRate rs, InternalPackageRate pr)
        {
            // invoke the logic from the specific sub-country rate tables.
            IntraCountryRate intlCountryRate = (IntraCountryRate) rs;
            // Service option "D", in any case, rates like a courier pak even when the packaging is
            // not pak.
            bool isClassic = false;

            if ((intlCountryRate.rateTable.getServiceOption() != null) &&
                StringImpl.equalsIgnoreCase(intlCountryRate.rateTable.getServiceOption(), "D"))
                isClassic = true;

            // Letter packaging is checked first, so a letter on a "D" table still takes the letter
            // rate.
            if (rs.rater.request.isExpressLetterPackaging())
                calculateOverNightLetter(intlCountryRate, pr);
            else if (rs.rater.request.isExpressPakPackaging() || isClassic)
                calculateCourierPak(intlCountryRate, pr);
            else
                calcPrimary(intlCountryRate, pr);
            // Always reports that a primary rate was produced.
            return true;
            
        }

        /// <summary>
        /// additional intra/intercountry methods to override default behavior
        /// 
        /// </summary>
        /// <param name="">intlCountryRate
        /// 
        /// </param>
        /// <param name="">pr
        /// 
        /// </param>
        public virtual void  calculateOverNightLetter(IntraCountryRate intraCountryRate, InternalPackageRate pr)
        {
            // the aux priravik envelope rate is set as follows
            // 1. if ol rate in the table is > 0 it is used
            // 2. if ol rate in the table is == 0 then the rating will move
            //    to the next step in the waterfall of rating
            pr.baseCharge = intraCountryRate.rateTable.getOlRate();
            // Rounded to 2 decimals using the scale's currency rounding factor before the zero
            // test, so a tiny table rate can round to zero.
            pr.baseCharge = ExpressRounding.roundCurrency(pr.baseCharge, 2, intraCountryRate.currencyRoundingFactor);
            if (pr.baseCharge > 0)
            {
                pr.rateMethod = "" + 6;
            }
            else
                pr.rateMethod = "" + 21;
        }

        /// <summary>
        /// additional intra/intercountry methods to override default behavior
        /// </summary>
        /// <param name="">intlCountryRate
        /// </param>
        /// <param name="">pr
        /// </param>
        public virtual void  calculateCourierPak(IntraCountryRate intraCountryRate, InternalPackageRate pr)
        {
            // The pak weight limit depends on the unit: 100 for "LBS" and 50 for any other unit,
            // including null.
            long limit;
            String billWeightUnit = pr.billingWeight.unitOfMeasure;
            IntraCountryRateScale rate = intraCountryRate.rateTable;
            if (StringImpl.equals(billWeightUnit, "LBS"))
                limit = 100L;
            else
                limit = 50L;
            // Weights equal to the limit still take the first pak tier.
            if (pr.billingWeight.amount <= limit)
            {
                pr.baseCharge = (long) rate.getCpk1Rate();
                pr.minimumCharge = (long) rate.getCpk1Minimum();
            }
            else
            {
                pr.baseCharge = (long) rate.getCpk2Rate();
                pr.minimumCharge = (long) rate.getCpk2Minimum();
            }
            // The charge and the minimum are rounded the same way so they stay comparable.
            pr.baseCharge = ExpressRounding.roundCurrency(
                pr.baseCharge,
                2,
                intraCountryRate.currencyRoundingFactor);
            pr.minimumCharge = ExpressRounding.roundCurrency(
                            pr.minimumCharge,
                            2,
                            intraCountryRate.currencyRoundingFactor);
            pr.rateMethod = "" + 21;
        }

        /// <summary>additional intra/intercountry methods to override default behavior
        /// 
        /// </summary>
        /// <param name="">intlCountryRate
        /// 
        /// </param>
        /// <param name="">pr
        /// 
        /// </param>
        private bool calcPrimary(IntraCountryRate intraCountryRate, InternalPackageRate pr)
        {
            // the base rate is taken straight from the table
            long hwb = intraCountryRate.rateTable.getHeavyWeightBase() * 10L;
            // A zero or negative heavyweight base disables unit rating, and every weight is then
            // bracket-rated.
            if (hwb > 0 && pr.billingWeight.amount >= hwb)
            {
                pr.rateMethod = "" + 25;
                // At or above the base, the whole weight is priced at the unit increment, not
                // accumulated through brackets.
                pr.baseCharge = getUnitRate(intraCountryRate.rateTable, pr.billingWeight.amount);
            }
            else
            {
                // Below the base, the charge is accumulated through weight brackets.
                pr.baseCharge = getBracketRate(intraCountryRate.rateTable, pr.billingWeight.amount);
                pr.rateMethod = "" + 21;
            }
            // Rounding happens after either path, so both rate methods round identically.
            pr.baseCharge = ExpressRounding.roundCurrency(
                pr.baseCharge,
                2,
                intraCountryRate.currencyRoundingFactor);

            return true;
        }
        /// <summary>
        /// this methods executes the actual calc on each package, once created
        /// 
        /// </summary>
        /// <param name="">rate
        /// 
        /// </param>
        /// <param name="">billingWeight
        /// 
        /// </param>
        /// <returns> 
        /// 
        /// </returns>
        private long getBracketRate(IntraCountryRateScale rate, long billingWeight)
        {
            long amt = 0;
            // The bracket holds the accumulated charge up to its floor weight.
            IntraCountryRateScale_weightBreak wgtBreak = rate.getWeightBreak(billingWeight);
            amt = (long)wgtBreak.getAccumAmt();
            // Remainder above the bracket floor, in billing units, e.g. weight 135 with break 10
            // (100) leaves 35.
            long rem = billingWeight - (wgtBreak.getWgtBreak() * 10);
            // Integer division drops partial steps: 35 over an increment unit of 1 (10) gives 3
            // full steps.
            long incrmtUnits = (rem / (wgtBreak.getIncrUnit() * 10));
            // e.g. an accumulated 5000 plus 3 steps at 120 gives 5360.
            amt += (incrmtUnits * wgtBreak.getIncrement());
            return amt;
        }

        /// <summary>
        /// this methods executes the actual calc on each package, once created.
        /// The rate is just the multiplication of the rate and billing weight
        /// </summary>
        /// <param name="">rate
        /// 
        /// </param>
        /// <param name="">billingWeight
        /// 
        /// </param>
        /// <returns> unit rate.
        /// 
        /// </returns>
        private long getUnitRate(IntraCountryRateScale rate, long billingWeight)
        {
            long amt = 0;
            IntraCountryRateScale_weightBreak wgtBreak = rate.getWeightBreak(billingWeight);
            // The increment is per 100 weight units, e.g. 300 * 150 / 100 = 450, and the division
            // truncates.
            amt = billingWeight * wgtBreak.getIncrement();
            return amt / 100;
        }
    }
}
