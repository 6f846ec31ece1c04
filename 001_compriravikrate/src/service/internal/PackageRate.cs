using System;
using java.lang;

namespace com.priravik.rate.service.@internal
{


    /// <summary>
    /// <para>A PackageRate represents the calculated charges for
    /// shipping a particular Package (as identified by the String  id). We need to capture
    /// not only what the rate charge is, but details about how it
    /// breaks down.</para>
    /// </summary>
    public class PackageRate : Wrapper
    {
        public Discount[] rebates ;	//r2
        public string id = "";	//r2
        /// <summary>
        /// All amounts marked pennies are whole minor currency units, converted with toImp and
        /// impToDouble at the external boundary.
        /// </summary>
        public long baseCharge;	//r2 -- pennies
        public long netCharge ;	//r2 -- pennies
        public Weight dimWeight = new Weight();	//r2
        public long totalFreightDiscount;	//r2 -- pennies
        public long minimumCharge;	//r2 -- pennies
        public Discount[] discounts ;	//r2
        public string minChargeCode = "";	//r2

        public Weight billingWeight = new Weight();	//r2
        public Weight mbwBillingWeight = new Weight();	//r2
        public Weight overSizeWeight = new Weight();	//r2
        public long rebate;	//r2 -- pennies
        public string weightMethod = "";	//r2
        public Surcharge[] surcharges ;	//r2
        public long netFreight;	//r2 -- pennies

        /// <summary>
        /// volume discount, tier rates, ...
        /// </summary>
        public string rateMethod = "";	//r2


        /* Construct an empty PackageRate */
        /// <summary>
        /// Construct a new instance
        /// </summary>
        public PackageRate()
        {
            // Empty arrays rather than null, so callers can read Length without checking.
            this.rebates = new Discount[0];
            this.discounts = new Discount[0];
            this.surcharges = new Surcharge[0];
        }

        /*
            * Construct a com.priravik.rate.service.internal.PackageRate from the
            * analogous  com.priravik.rate.PackageRate object.
            *
            * @param o the com.priravik.rate.PackageRate to copy the values from
            */
        /// <summary>
        /// Construct a com.priravik.rate.service.internal.PackageRate from the
        /// analogous  com.priravik.rate.PackageRate object.
        /// </summary>
        /// <param name="o">the com.priravik.rate.PackageRate to copy the values from</param>
        public PackageRate(com.priravik.rate.PackageRate o)
        {
            this.rebates = new Discount[0];
            this.discounts = new Discount[0];
            this.surcharges = new Surcharge[0];

            // The source must return non-null arrays for rebates, discounts and surcharges,
            // because their Length is read directly.
            rebates = new Discount[o.getRebates().Length];
            for (int i = 0; i < o.getRebates().Length; i++) this.rebates[i] = new Discount(o.getRebates()[i]);

            // Null strings and weights in the source keep their default values of "" and an empty
            // Weight.
            if (o.getId() != null) this.id = System.String.Copy(o.getId());
            // External double amounts are converted into internal minor units here.
            this.baseCharge = toImp(o.getBaseCharge());
            this.netCharge = toImp(o.getNetCharge());
            if (o.getDimWeight() != null) this.dimWeight = new Weight(o.getDimWeight());
            this.totalFreightDiscount = toImp(o.getTotalFreightDiscount());
            this.minimumCharge = toImp(o.getMinimumCharge());
            discounts = new Discount[o.getDiscounts().Length];
            for (int i = 0; i < o.getDiscounts().Length; i++) this.discounts[i] = new Discount(o.getDiscounts()[i]);

            if (o.getMinChargeCode() != null) this.minChargeCode = System.String.Copy(o.getMinChargeCode());
            if (o.getBillingWeight() != null) this.billingWeight = new Weight(o.getBillingWeight());
            if (o.getOverSizeWeight() != null) this.overSizeWeight = new Weight(o.getOverSizeWeight());
            this.rebate = toImp(o.getRebate());
            if (o.getWeightMethod() != null) this.weightMethod = System.String.Copy(o.getWeightMethod());

            surcharges = new Surcharge[o.getSurcharges().Length];
            for (int i = 0; i < o.getSurcharges().Length; i++) this.surcharges[i] = new Surcharge(o.getSurcharges()[i]);

            this.netFreight = toImp(o.getNetFreight());
        }

        /*
            * Construct a com.priravik.rate.service.internal.PackageRate from the
            * analogous  com.priravik.rate.service.internal.PackageRate object.
            *
            * @param o the com.priravik.rate.service.internal.PackageRate to copy the values from
            */
        /// <summary>
        /// Construct a com.priravik.rate.service.internal.PackageRate from the
        /// analogous  com.priravik.rate.service.internal.PackageRate object.
        /// </summary>
        /// <param name="o">the com.priravik.rate.service.internal.PackageRate to copy the values from</param>
        public PackageRate(PackageRate o)
        {
            this.rebates = new Discount[0];
            this.discounts = new Discount[0];
            this.surcharges = new Surcharge[0];

            // Copies every element deeply. Every field of o, including its strings and weights,
            // must be non-null, because none of them is checked before copying.
            rebates = new Discount[o.rebates.Length];
            for (int i = 0; i < o.rebates.Length; i++) this.rebates[i] = new Discount(o.rebates[i]);

            this.id = System.String.Copy(o.id);
            this.baseCharge = o.baseCharge;
            this.netCharge = o.netCharge;
            this.dimWeight = new Weight(o.dimWeight);
            this.totalFreightDiscount = o.totalFreightDiscount;
            this.minimumCharge = o.minimumCharge;
            discounts = new Discount[o.discounts.Length];
            for (int i = 0; i < o.discounts.Length; i++) this.discounts[i] = new Discount(o.discounts[i]);

            this.minChargeCode = System.String.Copy(o.minChargeCode);
            this.billingWeight = new Weight(o.billingWeight);
            this.overSizeWeight = new Weight(o.overSizeWeight);
            this.rebate = o.rebate;
            this.weightMethod = System.String.Copy(o.weightMethod);

            surcharges = new Surcharge[o.surcharges.Length];
            for (int i = 0; i < o.surcharges.Length; i++) this.surcharges[i] = new Surcharge(o.surcharges[i]);

            // mbwBillingWeight and rateMethod are not copied, so they keep their defaults.
            this.netFreight = o.netFreight;
        }

        /*
            * Convert the PackageRate into a  com.priravik.rate.PackageRate upon which the
            * Adapter class user will operated.
            *
            * @return the  com.priravik.rate.PackageRate that is the analog of this PackageRate
            */
        /// <summary>
        /// Convert the PackageRate into a com.priravik.rate.PackageRate upon which the
        /// Adapter class user will operated.
        /// </summary>
        /// <returns>the com.priravik.rate.PackageRate that is the analog of this PackageRate</returns>
        public virtual com.priravik.rate.PackageRate toExternal()
        {
            com.priravik.rate.PackageRate o = new com.priravik.rate.PackageRate();

            // Null arrays are skipped rather than written as empty, which leaves the external
            // object's own default in place.
            if (rebates != null)
            {
                com.priravik.rate.Discount[] temp_rebate = new com.priravik.rate.Discount[rebates.Length];
                for (int i = 0; i < rebates.Length; i++)
                    temp_rebate[i] = rebates[i].toExternal();
                o.setRebates(temp_rebate);
            }

            o.setId(safeStringCopy(this.id));
            // Internal minor-unit amounts go back to doubles through impToDouble.
            o.setBaseCharge(impToDouble(this.baseCharge));
            o.setNetCharge(impToDouble(this.netCharge));
            if (this.dimWeight != null) o.setDimWeight(this.dimWeight.toExternal());
            o.setTotalFreightDiscount(impToDouble(this.totalFreightDiscount));
            o.setMinimumCharge(impToDouble(this.minimumCharge));

            if (discounts != null)
            {
                com.priravik.rate.Discount[] temp_discounts = new com.priravik.rate.Discount[discounts.Length];
                for (int i = 0; i < discounts.Length; i++)
                    temp_discounts[i] = discounts[i].toExternal();
                o.setDiscounts(temp_discounts);
            }

            o.setMinChargeCode(safeStringCopy(this.minChargeCode));
            if (this.billingWeight != null) o.setBillingWeight(this.billingWeight.toExternal());
            if (this.overSizeWeight != null) o.setOverSizeWeight(this.overSizeWeight.toExternal());
            o.setRebate(impToDouble(this.rebate));
            o.setWeightMethod(safeStringCopy(this.weightMethod));

            if (surcharges != null)
            {
                com.priravik.rate.Surcharge[] temp_surcharges = new com.priravik.rate.Surcharge[surcharges.Length];
                for (int i = 0; i < surcharges.Length; i++)
                    temp_surcharges[i] = surcharges[i].toExternal();
                o.setSurcharges(temp_surcharges);
            }

            // mbwBillingWeight and rateMethod are not carried to the external object.
            o.setNetFreight(impToDouble(this.netFreight));

            return o;
        }
    }

}
