/*
 * Holds a serializable default discount: a one-character weight type code and a collection of
 * default discount weight breaks. It has get/set pairs, a copy constructor and a shallow clone.
 */
using System;

namespace com.priravik.rate.express.Entities
{

    [Serializable]
    public class IntraCountryRateScale_dfltDiscount
    {

        // initialize nonnull members
        private char dfltDiscountWgtType;

        /// <summary>
        /// Holds a reference only, so a copy made by the copy constructor or the clone points to
        /// the same collection.
        /// </summary>
        private IntraCountryRateScale_defaultDiscountBreakCollection dfltDiscountWeightBreak;

        // get/set methods for accessing individual members
        public virtual char getDfltDiscountWgtType()
        {
            return dfltDiscountWgtType;
        }

        public virtual void setDfltDiscountWgtType(char _dfltDiscountWgtType)
        {
            dfltDiscountWgtType = _dfltDiscountWgtType;
        }

        public virtual IntraCountryRateScale_defaultDiscountBreakCollection getDfltDiscountWeightBreak()
        {
            return dfltDiscountWeightBreak;
        }

        public virtual void setDfltDiscountWeightBreak(IntraCountryRateScale_defaultDiscountBreakCollection _dfltDiscountWeightBreak)
        {
            dfltDiscountWeightBreak = _dfltDiscountWeightBreak;
        }

        // default constructor
        public IntraCountryRateScale_dfltDiscount()
        {
        }

        // copy constructor
        public IntraCountryRateScale_dfltDiscount(IntraCountryRateScale_dfltDiscount value)
        {

            // copy individual members from value
            this.setDfltDiscountWgtType(value.getDfltDiscountWgtType());
            // Copies the collection reference, not its entries, so edits to the breaks through
            // either object affect both. A null value throws on the first getter.
            this.setDfltDiscountWeightBreak(value.getDfltDiscountWeightBreak());

        } // end copy constructor


        // clone method
        public virtual Object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // base.MemberwiseClone copies the char and the collection reference, leaving the
            // breaks shared.
            return base.MemberwiseClone();
        } // end clone

        // toString method
        public override String ToString()
        {
            return (this).GetType().FullName + "@" + Convert.ToString((this).GetHashCode(), 16);
        } // end toString


    } // end class IntraCountryRateScale_dfltDiscount


} // end package Entities
