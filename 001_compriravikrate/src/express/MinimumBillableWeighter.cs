namespace com.priravik.rate.express
{
    using System;
    using System.Linq;
    using com.priravik.rate.express.Entities;
    using com.priravik.rate.util;
    using Weight = com.priravik.rate.service.@internal.Weight;
    using RateRequest = com.priravik.rate.service.@internal.RateRequest;
    /// <summary>
    /// This class is used by the InternationalEconomyDomesticExpress/ InternationalEconomyOutbound
    /// rater to apply Minimum Billable Weight for certain packaging. This key attribute is defined
    /// at System/ Customer/ RateTable level (Customer level is used by LTL services); precedence is
    /// given in order of descending importance of System > Customer + RateTable and only non-zero
    /// value is used.
    /// </summary>
    public class MinimumBillableWeighter
    {
        private RateRequest request;
        private RateTable rateTable;
        private Customer customer;

        public MinimumBillableWeighter(RateRequest request, Customer customer, RateTable rateTable)
        {
            this.request = request;
            this.customer = customer;
            this.rateTable = rateTable;
        }

        /// <summary>
        /// One Rate requests never qualify; otherwise only express box or tube packaging qualifies,
        /// and never on an express freight service.
        /// </summary>
        public virtual bool qualifiesForMinimumBillableWeight()
        {
            if (RequestUtil.isOneRate(request))
            {
                return false;
            }
            if ((request.isExpressBoxPackaging() || request.isExpressTubePackaging()) && !request.isExpressFreightService())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Get the minimum billable weight, if is greater than the current billing weight, replace it
        /// </summary>
        /// <param name="currentBillingWeight"></param>
        /// <returns>newly calulated weight</returns>
        public virtual Weight getBillingWeight(Weight currentBillingWeight, int numPackages)
        {
            Weight MBW = new Weight();
            MBW.amount = 0;
            // Neither box nor tube leaves a zero minimum, so the current weight is always
            // returned.
            MBW.unitOfMeasure = "LBS";
            if (request.isExpressBoxPackaging())
            {
                MBW = new Weight(rateTable.getBoxMinimumBillableWeight());
                if (MBW == null || MBW.amount == 0)
                {
                    MBW = new Weight(customer.getBoxMinimumBillableWeight(request));
                }
            }
            else if (request.isExpressTubePackaging())
            {
                MBW = new Weight(rateTable.getTubeMinimumBillableWeight());
                if (MBW == null || MBW.amount == 0)
                {
                    MBW = new Weight(customer.getTubeMinimumBillableWeight(request));
                }
            }
            // Multiple by the number of packages
            MBW.amount = MBW.amount * numPackages;
            Weight newBillingWeight = convertWeightForMBW(currentBillingWeight, MBW.unitOfMeasure, request.isExpressUSDomestic() || request.isExpressPuertoRico());
            if (MBW.amount > newBillingWeight.amount)
            {
                return MBW;
            }
            else
            {
                return currentBillingWeight;
            }
        }

        /// <summary>
        /// Convert weight to the specified MBW units and rounding method.
        /// From KGS to LBS it rounds UP with domestic rounding and DOWN otherwise. From LBS to KGS it rounds DOWN.
        /// </summary>
        /// <param name="billingWeight"></param>
        /// <param name="mbwUnits"></param>
        /// <returns>newly converted weight</returns>
        private Weight convertWeightForMBW(Weight billingWeight, string mbwUnits, bool useDomesticRounding)
        {
            Weight convertedWeight = new Weight(billingWeight);
            if (!String.Equals(billingWeight.unitOfMeasure, mbwUnits, StringComparison.OrdinalIgnoreCase))
            {
                if (String.Equals("KGS", billingWeight.unitOfMeasure, StringComparison.OrdinalIgnoreCase))
                {
                    if (useDomesticRounding)
                    {
                        // ie. Domestic rounding from KG to LBS rounds up to the whole pound
                        convertedWeight.amount = com.ms.vjsharp.util.Utilities.doubleToLong(Math.Ceiling(billingWeight.amount * 2.2046 / 100.0)) * 100;
                        convertedWeight.unitOfMeasure = "LBS";
                    }
                    else
                    {
                        // ie. Intl rounding from KG to LBS rounds down to the whole pound
                        convertedWeight.amount = com.ms.vjsharp.util.Utilities.doubleToLong(Math.Floor(billingWeight.amount * 2.2046 / 100.0)) * 100;
                        convertedWeight.unitOfMeasure = "LBS";
                    }
                }
                else
                {
                    // Integer math truncates. Example: 2200 (22.00 LBS) times 1000 over 22046 is
                    // 99, times 10 gives 990, which is 9.90 KGS.
                    convertedWeight.amount = billingWeight.amount * 1000 / 22046 * 10;
                    convertedWeight.unitOfMeasure = "KGS";
                }
            }
            return convertedWeight;
        }
    }
}
