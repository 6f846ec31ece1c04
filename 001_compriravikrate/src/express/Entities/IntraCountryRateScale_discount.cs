/*
 * Holds one discount from an intra-country rate scale: a weight-type character, a discount type
 * string and a collection of discount breaks, each read and written through a getter and setter
 * pair. The copy constructor reads each field of the source through its getters and passes it to
 * the matching setter.
 */
using System;

namespace com.priravik.rate.express.Entities {
    public class IntraCountryRateScale_discount : java.io.Serializable {
        private char discountWgtType;
        private string discountType;
        private IntraCountryRateScale_discountBreakCollection discountBreaks;

        public virtual char getDiscountWgtType() {
            return discountWgtType;
        }

        public virtual void setDiscountWgtType(char _discountWgtType) {
            discountWgtType = _discountWgtType;
        }

        public virtual string getDiscountType() {
            return discountType;
        }

        public virtual void setDiscountType(string _discountType) {
            discountType = _discountType;
        }

        public virtual IntraCountryRateScale_discountBreakCollection getDiscountBreaks() {
            return discountBreaks;
        }

        public virtual void setDiscountBreaks(IntraCountryRateScale_discountBreakCollection _discountBreaks) {
            discountBreaks = _discountBreaks;
        }

        public IntraCountryRateScale_discount() {
        }

        /// <summary>
        /// The source must not be null. With this class's own setters, the copy refers to the same
        /// break collection object as the source rather than to a copy of it.
        /// </summary>
        public IntraCountryRateScale_discount(IntraCountryRateScale_discount value) {
            setDiscountWgtType(value.getDiscountWgtType());
            setDiscountType(value.getDiscountType());
            setDiscountBreaks(value.getDiscountBreaks());
        }
    }
}
