/*
 * Adds Intra Latin America and Caribbean surcharges on top of IntraCountrySurcharger. Only the
 * declared-value surcharge applies, and it uses the intra-country rate table's declared-value
 * figures. Taxes and region-specific surcharges are overridden to add nothing.
 */
using System;

namespace com.priravik.rate.express.foreign
{
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.service;
	using com.priravik.rate.service.@internal;
	using Surcharge = com.priravik.rate.service.@internal.Surcharge;
	
	/// <summary> This class performs the functions to apply surcharges
	/// assoicated with Intra Latin America and Carribean rating cases.
	/// </summary>
	public class IntraLACSurcharger: IntraCountrySurcharger
	{
		public IntraLACSurcharger(ExpressRate rate, InternalPackageRate pr):base(rate, pr)
		{
		}
		public override void  applyDCVSurcharge()
		{
			
			com.priravik.rate.express.Entities.IntraCountryRateScale dcs = ((IntraCountryRate) this.rate).rateTable;
			
			System.String rateTableCurrency = dcs.getCurrencyCode();
			// No declared-value surcharge is added when the request's declared-value currency
			// differs from the rate table's currency. The match ignores case.
			if (!this.rate.rater.request.declaredValueCurrencyCode.Equals(rateTableCurrency, System.StringComparison.OrdinalIgnoreCase))
				return ;
			// Only the base is multiplied by 100. Minimum, rate and waiver go to
			// getDeclaredValueSurcharge_Lac as read.
			long baseCharge = dcs.getDeclaredValueBase() * 100;
			long minCharge = dcs.getDeclaredValueMinimum();
			long rate = dcs.getDeclaredValueRate();
			long waiver = dcs.getDeclaredValueWaiver();
			
			Surcharge surcharge = getDeclaredValueSurcharge_Lac(baseCharge, minCharge, rate, waiver);
			if (surcharge != null)
				surcharges.add(surcharge);
		}
		/// <summary>
		/// Left empty so that no taxes are added for this rating case.
		/// </summary>
		public override void  applyTaxes()
		{
			return ;
		}
		public override void  applyRegionSpecificSurcharges()
		{
			return ;
		}
	}
}
