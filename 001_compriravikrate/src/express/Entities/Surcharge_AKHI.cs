/*
 * Describes one surcharge detail record of the Surcharge_dtl family that also carries a rural and
 * a metro per-pound charge. The code, product, amount and waiver accessors override the base ones
 * and keep their values in fields of this class. Callers holding a Surcharge_dtl reference
 * therefore read and write these fields. The copy constructor copies all of them plus the product
 * waiver percent, which goes through inherited accessors.
 */
using System;


namespace com.priravik.rate.express.Entities
{
    [Serializable]
    public class Surcharge_AKHI : Surcharge_dtl
    {

        /// <summary>
        /// All amounts are plain ints; the class applies no unit, scale or range to them.
        /// </summary>
        private int surchargeCode;
        private int productCode;
        private int surchargeAmount;
        private int discountWaiverPercent;
        private int perPoundRuralCharge;
        private int perPoundMetroCharge;

        public override int getSurchargeCode()
        {
            return surchargeCode;
        }

        public override void setSurchargeCode(int _surchargeCode)
        {
            surchargeCode = _surchargeCode;
        }

        public override int getProductCode()
        {
            return productCode;
        }

        public override void setProductCode(int _productCode)
        {
            productCode = _productCode;
        }

        public override int getSurchargeAmount()
        {
            return surchargeAmount;
        }

        public override void setSurchargeAmount(int _surchargeAmount)
        {
            surchargeAmount = _surchargeAmount;
        }

        public override int getDiscountWaiverPercent()
        {
            return discountWaiverPercent;
        }

        public override void setDiscountWaiverPercent(int _discountWaiverPercent)
        {
            discountWaiverPercent = _discountWaiverPercent;
        }

        public virtual int getPerPoundRuralCharge()
        {
            return perPoundRuralCharge;
        }

        public virtual void setPerPoundRuralCharge(int _perPoundRuralCharge)
        {
            perPoundRuralCharge = _perPoundRuralCharge;
        }

        public virtual int getPerPoundMetroCharge()
        {
            return perPoundMetroCharge;
        }

        public virtual void setPerPoundMetroCharge(int _perPoundMetroCharge)
        {
            perPoundMetroCharge = _perPoundMetroCharge;
        }

        public Surcharge_AKHI()
        {
        }

        /// <summary>
        /// Uses the virtual setters, so a further subclass's overrides run during the copy. A null
        /// source throws.
        /// </summary>
        public Surcharge_AKHI(Surcharge_AKHI value)
        {
            setSurchargeCode(value.getSurchargeCode());
            setProductCode(value.getProductCode());
            setSurchargeAmount(value.getSurchargeAmount());
            setDiscountWaiverPercent(value.getDiscountWaiverPercent());
            setPerPoundRuralCharge(value.getPerPoundRuralCharge());
            setPerPoundMetroCharge(value.getPerPoundMetroCharge());
            // This is the only value whose accessors are not declared here; they come from
            // Surcharge_dtl.
            setProductWaiverPercent(value.getProductWaiverPercent());
        }

    }

}
