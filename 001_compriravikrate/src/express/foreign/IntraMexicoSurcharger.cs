/*
 * Adds a Mexico IVA tax line to the surcharges of an IntraLACSurcharger. The constructor loads the
 * IVA table once. applyTaxes later reads a percentage from it for the origin postal code and ship
 * date. It applies that percentage to the discounted freight plus every surcharge already listed,
 * and appends the result as one more surcharge.
 */
namespace com.priravik.rate.express.foreign {
	using System;
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.util;
	using com.priravik.rate.service;
	using com.priravik.rate.service.@internal;
	using com.priravik.rate;
	public class IntraMexicoSurcharger : IntraLACSurcharger {
		
		private com.priravik.rate.express.Entities.IVATax ivaTax = null;
		
		public IntraMexicoSurcharger(ExpressRate rate, InternalPackageRate pr) : base(rate, pr) {
			// For list rating the table must be opened under the original customer account.
			// util.accountNumber is therefore swapped for the openTable call and put back
			// afterwards, so later readers see the saved account again.
			System.String saveAccount;
			saveAccount = this.util.accountNumber;
			if (rate.rater.isList())
				util.accountNumber = ((ForeignRater) rate.rater).originalCustAcctNbr;
			
			ivaTax = (com.priravik.rate.express.Entities.IVATax) util.openTable("ivatax.tbl"
				, java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.IVATaxDataComponent)), true, 502);
			util.accountNumber = saveAccount;
		}
		
		public override void  applyTaxes() {
			// Only surcharges already in the list are taxed, so this must run after every other
			// surcharge has been added. A second call would also tax the first IVA line.
			long surchargeSubtotal = 0L;
			java.util.Iterator l = surcharges.iterator();
			while (l.hasNext()) {
				com.priravik.rate.service.@internal.Surcharge item = (com.priravik.rate.service.@internal.Surcharge) l.next();
				surchargeSubtotal += item.amount;
			}
			long discountedCharge = pkgRate.baseCharge - pkgRate.totalFreightDiscount - pkgRate.rebate + surchargeSubtotal;
			long taxPct = ivaTax.getIVATaxPct(rate.rater.request.origin.postalCode, rate.rater.request.shipDate);
			// Example: a base of 10000, a freight discount of 1000, a rebate of 0 and surcharges
			// of 500 give 9500. That is multiplied by the table's percentage, and then
			// roundCurrency is applied with 6 and the rate's rounding factor.
			long taxAmount = discountedCharge * taxPct;
			taxAmount = ExpressRounding.roundCurrency(taxAmount, 6, rate.currencyRoundingFactor);
			com.priravik.rate.service.@internal.Surcharge surcharge = new com.priravik.rate.service.@internal.Surcharge();
			surcharge.amount = taxAmount;
			surcharge.code = "502";
			surcharge.description = "Mexico IVA";
			surcharges.add(surcharge);
		}
	}
}
