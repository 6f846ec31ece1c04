namespace com.priravik.rate.express.foreign
{
	using System;
	using com.priravik.rate;
	using com.priravik.rate.util;
	using com.priravik.rate.express;
	using com.priravik.rate.express.foreign;
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.dao;
	using java.util;
	using java.io;
	/// <summary> IntraUAESurcharger encapsulates the special surcharge rule that
	/// exists for domestic UAE shipments (it is inherited from IntraEMEASurcharger).
	/// 
	/// UAE Levy - a percent of the net charge, applied to documents and to
	/// packages with a billing weight up to 3.0 kg (6.613 lbs).
	/// </summary>
	public class IntraUAESurcharger:IntraEMEASurcharger
	{

        /// <summary> Creates a IntraUAESurcharger object.
        /// </summary>
        public IntraUAESurcharger(ExpressRate rate, InternalPackageRate pr)
            : base(rate, pr)
		{
            return;
		}

        /// <summary> Calculate and apply import taxes</summary>
        public override void applyTaxes()
        {
            // The levy percent comes from the non-border tax field; a zero or negative value is
            // only logged, and the surcharge is still built from it.
            long levy = ivaTax.getNonBorderTaxPct();
            if (levy <= 0)
                util.logger.error("UAE Levy percent in IVATAX table is zero, could be bad data?");

            com.priravik.rate.service.@internal.Surcharge surcharge = null;
            // Documents take the levy at any weight; packages only up to the weight limit.
            if (rate.rater.request.intlBillingDocFlag)
            {
                surcharge = getUAELevySurcharge(levy);
                //UAE LEVY only applies up to 3.0 kg or 6.613 lbs
            }
            else if (String.Compare(pkgRate.billingWeight.unitOfMeasure, "KGS", StringComparison.OrdinalIgnoreCase) == 0)
            {
                // Weight is held in thousandths here, so 3000 means 3.0 kg.
                if (pkgRate.billingWeight.amount <= 3000)
                {
                    surcharge = getUAELevySurcharge(levy);
                }
            }
            else
            {
                util.logger.warn("pkgRate.billingWeight was specified in LBS, usually UAE ratescales are in KGS.");
                // Any unit other than KGS is treated as pounds; 6613 is 6.613 lbs, the pound
                // equivalent of 3.0 kg.
                if (pkgRate.billingWeight.amount <= 6613)
                {
                    surcharge = getUAELevySurcharge(levy);
                }
            }

            if (surcharge != null)
                surcharges.add(surcharge);
        }

        private com.priravik.rate.service.@internal.Surcharge getUAELevySurcharge(long levyPct)
        {
            com.priravik.rate.service.@internal.Surcharge levySurcharge = new com.priravik.rate.service.@internal.Surcharge();
            // Net charge times the percent, then rounded to the rate's currency factor; e.g. net
            // charge 1000 with levy 5 gives 5000 before rounding.
            levySurcharge.amount = pkgRate.netCharge * levyPct;
            levySurcharge.amount = ExpressRounding.roundCurrency(levySurcharge.amount, 6, this.rate.currencyRoundingFactor);
            levySurcharge.description = "UAE Postal Fee Surcharge";
            levySurcharge.code = "527";
            return levySurcharge;
        }
	}
}
