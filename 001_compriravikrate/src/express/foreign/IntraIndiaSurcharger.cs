/*
 * Surcharge and tax step for intra-country express rates. The constructor loads the IVA tax table
 * once. The overrides add a declared-value surcharge, a tax line, and package-count or waybill
 * charges from the rate's IntraCountryRateScale to the inherited surcharges list.
 */
namespace com.priravik.rate.express.foreign;

using com.priravik.rate.express.Entities;
using com.priravik.rate.express.dao;
using java.lang;

public class IntraIndiaSurcharger : IntraCountrySurcharger {
    private IVATax ivaTax;

    public IntraIndiaSurcharger(ExpressRate rate, InternalPackageRate pr) : base(rate, pr) {
        this.ivaTax = null;
        
        // In list mode the tax table is opened under the original customer account.
        // util.accountNumber is then restored so later lookups use the usual account. List mode
        // needs rate.rater to be a ForeignRater.
        string origAcctNbr = this.util.accountNumber;        
        if (rate.rater.isList()) {
            this.util.accountNumber = ((ForeignRater)rate.rater).originalCustAcctNbr;
        }
        
        this.ivaTax = (IVATax)this.util.openTable("ivatax.tbl", java.lang.Class.FromType(typeof(IVATaxDataComponent)), true, 502);
        
        this.util.accountNumber = origAcctNbr;
    }

    public override void applyDCVSurcharge() {
        IntraCountryRateScale rateTable = ((IntraCountryRate)rate).rateTable;
        com.priravik.rate.service.@internal.Surcharge dcvSurcharge = getDeclaredValueSurcharge_international(0, rateTable.getDeclaredValueBase() * 100, (long)rateTable.getDeclaredValueRate(), (long)rateTable.getDeclaredValueWaiver());
        // Only a positive declared-value result is added, so a zero or negative amount leaves no
        // entry.
        if (dcvSurcharge.amount > 0) {
            surcharges.add(dcvSurcharge);
        }
    }

    public override void applyTaxes() {
        long ivaTaxRate = ivaTax.getNonBorderTaxPct();
        // A zero or negative percentage is logged but does not stop the method: the tax line is
        // still added, with an amount of zero or below.
        if (ivaTaxRate <= 0) {
            util.logger.error("India VAT percent in IVATAX table is zero, could be bad data?");
        }
        com.priravik.rate.service.@internal.Surcharge tax = new com.priravik.rate.service.@internal.Surcharge();
        // For a netCharge of 1000 and a percentage of 15, the raw product is 15000, which
        // roundCurrency then rounds using the rate's rounding factor.
        tax.amount = pkgRate.netCharge * ivaTaxRate;
        tax.amount = ExpressRounding.roundCurrency(tax.amount, 6, rate.currencyRoundingFactor);
        tax.description = "India Service Tax";
        tax.code = "528";
        surcharges.add(tax);
    }

    public override void applyRegionSpecificSurcharges() {
        IntraCountryRateScale rateTable = ((IntraCountryRate)rate).rateTable;

        if (rate.rater.request.isExpressSaverService()) {
            applyUnitOrFlatSurcharge(getNumberOfPackages(rate.rater.request) * 100, rateTable.getExtraSurfaceUnit(), 0, rateTable.getExtraSurfaceMaximum(), rateTable.getExtraSurfaceWaiver(), (new java.lang.StringBuffer()).append("").append(415).ToString(), "Extra Surface Handling");
        }
        if (rate.rater.request.isExpressSaverService() || rate.rater.request.isExpressStandardOvernightService() || rate.rater.request.isExpressOneDayFreightService()) {
            applyFlatSurcharge(rateTable.getWaybillMinimum(), rateTable.getWaybillWaiver(), (new java.lang.StringBuffer()).append("").append(407).ToString(), "Waybill Charge");
        }
    }

    /// <summary>
    /// Sums packageCount across userPackages and returns 0 for a null array. For example, counts of
    /// 2 and 3 give 5, which the caller above passes on as 500.
    /// </summary>
    public virtual int getNumberOfPackages(com.priravik.rate.service.@internal.RateRequest rateRequest) {
        int count = 0;
        if (rateRequest.userPackages != null) {
            for (int i = 0; i < rateRequest.userPackages.Length; i++) {
                count += rateRequest.userPackages[i].packageCount;
            }
        }
        return count;
    }
}
