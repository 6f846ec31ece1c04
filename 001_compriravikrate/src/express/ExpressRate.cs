/*
 * Base for express rates that keeps the rater context, an internal service code, the oversize
 * minimum weight and a currency converter, while subclasses supply the rate scale unit and rate
 * table. After package rates are filled, convertWeightsToInputUOM rewrites their billing,
 * dimensional and oversize weights into the request package's unit when that unit differs from the
 * rate scale's.
 */
namespace com.priravik.rate.express
{
    using com.priravik.rate.express.Entities;
    using com.priravik.rate.service.@internal;
    using com.priravik.rate.util;
    public abstract class ExpressRate : Rate
    {
        public int internalServiceCode = 0;
        public long minimumWeight = 0;
        public char productFlag = '\0';
        public Weight overSizeMinimumWeight = null;
        public string weightCode = "LBS";
        public CurrencyConverterUtil ccu = null;
        public BonusDiscount bdTable = null;
        public MbgDiscount mbgTable = null;
        public ExpressRater rater = null;            
        public int currencyRoundingFactor = 1;
        public abstract char getRatescaleUOM();
        public abstract RateTable getRateTable();

        protected ExpressRate(ExpressRater rater)
        {
            rateScale = null;
            rateType = null;
            rateZone = null;
            this.rater = rater;

            // Only an all-digit service string is converted; otherwise the code stays 0.
            if (Text.isAllNumeric(rater.request.service))
                internalServiceCode = ServiceConversionTable.getInternalServiceType(rater.request);
            
            currencyCode = "USD";
            overSizeMinimumWeight = new Weight();
            // Without a customer the amount keeps the default of a new Weight.
            if (rater.customer != null)
                overSizeMinimumWeight.amount = rater.customer.getOversizeMinimumWeight();
            overSizeMinimumWeight.unitOfMeasure = "LBS";
            ccu = new CurrencyConverterUtil();
        }

        /// <summary>
        /// Copies share the rater, oversize weight and converter objects with the source, so
        /// changing one shared object affects both; weightCode, the discount tables and
        /// currencyRoundingFactor take their field initializers instead of the source's values.
        /// </summary>
        protected ExpressRate(ExpressRate o) : base(o)
        {
            rateScale = o.rateScale;
            rateType = o.rateType;
            rateZone = o.rateZone;
            rater = o.rater;
            internalServiceCode = o.internalServiceCode;
            minimumWeight = o.minimumWeight;
            productFlag = o.productFlag;
            overSizeMinimumWeight = o.overSizeMinimumWeight;
            ccu = o.ccu;
        }
        
        public virtual void convertWeightsToInputUOM()
        {
            string inputUOM = "";

            try
            {
                // Only 'l' or 'L' means pounds; any other unit code is treated as kilograms.
                if ((getRatescaleUOM() == 'l') || (getRatescaleUOM() == 'L')) 
                    inputUOM = "LBS";
                else
                    inputUOM = "KGS";
            }
            catch (RatingException)
            {
                // If the rate scale unit cannot be read, no weights are converted.
                return;
            }

            UserPackage userPackage = null;

            // A summary request uses the shipment summary as the reference package; otherwise the
            // first user package is used.
            if (rater.request.isSummary())
                userPackage = rater.request.shipmentSummary;
            else if ((rater.request.userPackages != null) && (rater.request.userPackages.Length > 0))
                userPackage = rater.request.userPackages[0];

            if (userPackage == null)
                return;

            long unrounded_weight = 0;

            // Weights are in hundredths, and the reference amount stays 0 when the package has no
            // weight.
            if (userPackage.weight != null)
                unrounded_weight = userPackage.weight.amount;
                
            for (int i = 0; i < packageRates.Length; i++)
            {
                PackageRate packageRate = packageRates[i];
                
                if (null != rater.request.userPackages[0].weight.unitOfMeasure)
                {
                    if (rater.request.userPackages[0].weight.unitOfMeasure.Equals(inputUOM) == false)
                    {
                        // The kilogram-to-pound branch runs when the rate scale is in kilograms
                        // and the package unit differs. Example: billing amount 1000 with
                        // reference amount 1550 passes 10.0 and 15, because the long division
                        // 1550/100 drops the fraction.
                        if (inputUOM.Equals("LBS") == false)
                        {                         
                            // Under the "MBW" method the stored mbwBillingWeight replaces the
                            // billing weight instead of a converted value.
                            if ("MBW".Equals(packageRate.weightMethod))
                                packageRate.billingWeight = packageRate.mbwBillingWeight;
                            else
                                packageRate.billingWeight = new Weight(Conversions.kgToLbsWeightRound((double) packageRate.billingWeight.amount / 100, unrounded_weight/100)); 
                            
                            packageRate.dimWeight = new Weight(Conversions.kgToLbsWeightRound((double) packageRate.dimWeight.amount / 100, unrounded_weight/100));
                            packageRate.overSizeWeight = new Weight(Conversions.kgToLbsWeightRound((double) packageRate.overSizeWeight.amount / 100, unrounded_weight/100));
                        }
                        else
                        {
                            if ("MBW".Equals(packageRate.weightMethod))
                                packageRate.billingWeight = packageRate.mbwBillingWeight;
                            else
                                packageRate.billingWeight = new Weight(Conversions.lbsToKgWeightRound((double) packageRate.billingWeight.amount / 100, unrounded_weight/100));
                            
                            packageRate.dimWeight = new Weight(Conversions.lbsToKgWeightRound((double) packageRate.dimWeight.amount / 100, unrounded_weight/100));
                            packageRate.overSizeWeight = new Weight(Conversions.lbsToKgWeightRound((double) packageRate.overSizeWeight.amount / 100, unrounded_weight/100));
                        } 
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns null when no rater is set.
        /// </summary>
        public virtual RateRequest getRateRequest()
        {
            if (rater != null)
            {
                return rater.request;
            }
            return null;
        }
        
        public virtual void setFuelPercent(long fuelPercent)
        {
            this.fuelPercent = fuelPercent;
        }
        
        public virtual void setFixedFuelIndicator(bool isFixed)
        {
            this.fixedFuelIndicator = isFixed;
        }
    }
}
