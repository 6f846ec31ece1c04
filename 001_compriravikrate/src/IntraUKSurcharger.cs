/*
 * Computes a declared-value surcharge, overriding the inherited applyDCVSurcharge.
 * applyDCVSurcharge first checks that the rate table's currency matches the currency the request
 * declared values in. It then passes the table's declared-value parameters, with the base
 * multiplied by 100, to getDeclaredValueSurcharge_UK and adds the result to the inherited
 * surcharges list. That method reads the request's packages and the package billing weight from
 * inherited state. The rate and package rate given to the constructor must therefore be set before
 * either method runs.
 */
namespace com . priravik . rate . express . foreign {
    using com . priravik . rate . express . Entities;
    using com . priravik . rate . express;
    using com . priravik . rate . service . @internal;
    using com . ms . vjsharp . cor;
    using Surcharge = com.priravik.rate.service.@internal.Surcharge;
    public class IntraUKSurcharger : IntraEMEASurcharger {
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public   IntraUKSurcharger ( ExpressRate rate , InternalPackageRate pr ) : base ( rate , pr ) {
        }
        [JavaFlags(4)]
        public override void applyDCVSurcharge() {
            // The cast assumes the inherited rate is an IntraCountryRate; any other rate type
            // throws here.
            IntraCountryRateScale rate = ((IntraCountryRate)this . rate) . rateTable;
            // The comparison ignores case; on a mismatch only a warning is logged and no surcharge
            // is added.
            if (!com . ms . vjsharp . lang . StringImpl . equalsIgnoreCase ( rate . getCurrencyCode ( ) , this . rate . rater . request . declaredValueCurrencyCode )) {
                util . logger . warn ( "Not assessing DCV because ratescale CurrencyCode is " + rate . getCurrencyCode ( ) + " but user sent in " + this . rate . rater . request . declaredValueCurrencyCode );
                return;
            }
            Surcharge surcharge = null;
            surcharge = getDeclaredValueSurcharge_UK ( rate . getDeclaredValueRate ( ) , rate . getDeclaredValueBase ( ) * 100 , rate . getDeclaredValueIncrement ( ) , rate . getDeclaredValueWaiver ( ) , rate . getDeclaredValueMinimum ( ) );
            if (surcharge != null) surcharges . add ( surcharge );
        }
        /// <summary>
        /// Always returns a surcharge object with code "2", never null; its amount stays 0 when
        /// nothing is ratable. The ratable value is the larger of two amounts: the value above the
        /// base, and the value left after subtracting weight.amount times ratePerKg divided by 100.
        /// </summary>
        public virtual Surcharge getDeclaredValueSurcharge_UK ( long ratePerKg , long @base , long payRate , long waiver , long minimum ) {
            Surcharge surcharge = new Surcharge();
            surcharge . amount = 0;
            surcharge . code = "2";
            surcharge . description = "Declared Value Charge";
            long shipmentValue = 0;
            for (int i = 0;i < rate . rater . request . userPackages . Length;i ++) shipmentValue += rate . rater . request . userPackages [i] . declaredValue;
            Weight weight = new Weight(pkgRate . billingWeight . toExternal ( ) . toKG ( 'e' ));
            // Example: shipmentValue 25000, weight.amount 5 and ratePerKg 2000 give 25000 -
            // 5*2000/100 = 24900; with base 10000, remainingValue is 15000, so the larger value,
            // 24900, is used.
            long goodsValue = shipmentValue - weight . amount * ratePerKg / 100;
            long remainingValue = shipmentValue - @base;
            long ratableValue = 0;
            if (remainingValue > goodsValue) ratableValue = remainingValue; else ratableValue = goodsValue;
            // An empty package list, or deductions that take up the whole value, end here with
            // amount 0, and the minimum is not applied.
            if (ratableValue > shipmentValue || ratableValue <= 0) return surcharge;
            long ratableUnits = 0;
            if (@base != 0) {
                ratableUnits = ratableValue / @base;
                // Continuing the example, 24900/10000 gives 2 units with remainder 4900*100/10000
                // = 49; that is at least 9, so 3 units are charged. A zero base leaves
                // ratableUnits at 0, so the amount falls to the minimum.
                long remainder = (ratableValue % @base) * 100 / @base;
                if (remainder >= 9) ratableUnits ++;
            }
            surcharge . amount = ratableUnits * payRate;
            // The minimum is applied before the currency conversion and the waiver multiplication,
            // so both of those scale it as well.
            if (surcharge . amount < minimum) surcharge . amount = minimum;
            if (rate . ccu . isNCU ( )) surcharge . amount = rate . ccu . getRatedValue ( surcharge . amount );
            surcharge . amount = surcharge . amount * waiver;
            surcharge . amount = ExpressRounding . roundCurrency ( surcharge . amount , 6 , rate . currencyRoundingFactor );
            return surcharge;
        }
    }
}
