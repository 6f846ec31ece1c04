namespace com.priravik.rate.express.Entities {
    using System;

    /// <summary>  An auto generated class from Castor XML.
    /// </summary>
    public class DomesticRateTable_zoneDiscountWeightBreak : java.io.Serializable {
        public virtual string getDiscountType() {
            return discountType;
        }

        public virtual void setDiscountType(string _discountType) {
            this.discountType = _discountType;
        }

        /// <summary>
        /// Holds one character that selects how the discount is applied; its codes are set by the
        /// rate data.
        /// </summary>
        public virtual char getDiscountMethod() {
            return discountMethod;
        }

        public virtual void setDiscountMethod(char _discountMethod) {
            this.discountMethod = _discountMethod;
        }

        /// <summary>  Used to get the amount whether the value has been set or not.
        /// </summary>
        public virtual long getDefaultDiscount() {
            return defaultDiscount;
        }

        /// <summary>  Used to set the amount value.
        /// </summary>
        public virtual void setDefaultDiscount(long _defaultDiscount) {
            this.defaultDiscount = _defaultDiscount;
        }

        /// <summary>  Used to get the amount whether the value has been set or not.
        /// </summary>
        public virtual long getRebateAmount() {
            return rebateAmount;
        }

        /// <summary>  Used to set the amount value.
        /// </summary>
        public virtual void setRebateAmount(long _rebateAmount) {
            this.rebateAmount = _rebateAmount;
        }

        /// <summary>
        /// Returns the stored array itself; a caller who writes to it changes this entry.
        /// </summary>
        public virtual long[] getDiscountAmounts() {
            return discountAmounts;
        }

        public virtual void setDiscountAmounts(long[] _discountAmounts) {
            this.discountAmounts = _discountAmounts;
        }

        private string discountType;
        private char discountMethod;

        /// <summary>  Default Discount Amount. (Length = 8)
        /// </summary>
        private long defaultDiscount;

        /// <summary>  Rebate Amount. (Length = 8)
        /// </summary>
        private long rebateAmount;

        /// <summary>
        /// One amount per weight break; may be null when never set.
        /// </summary>
        private long[] discountAmounts;

        public DomesticRateTable_zoneDiscountWeightBreak()
            : base() {
        }

        /// <summary>
        /// Shallow copy: the discountAmounts array is shared with the source, so a change to an
        /// element through one entry shows in the other.
        /// </summary>
        public DomesticRateTable_zoneDiscountWeightBreak(com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountWeightBreak value) {
            this.setDiscountType(value.getDiscountType());
            this.setDiscountMethod(value.getDiscountMethod());
            this.setDefaultDiscount(value.getDefaultDiscount());
            this.setRebateAmount(value.getRebateAmount());
            this.setDiscountAmounts(value.getDiscountAmounts());
        }
    }
}
