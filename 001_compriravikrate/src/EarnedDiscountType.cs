/*
 * Defines a closed set of two earned-discount kinds. The private constructor allows only GRACE and
 * EARNED, each wrapping a fixed string code that getType and ToString both return.
 */
using System;

namespace com.priravik.rate
{

    public class EarnedDiscountType
    {
        private String earnedDiscountType;

        // private constructor
        private EarnedDiscountType(String type)
        {
            earnedDiscountType = type;
        }

        public virtual String getType()
        {
            return earnedDiscountType;
        }

        public override String ToString()
        {
            return earnedDiscountType;
        }

        /// <summary>
        /// ToString and getType on GRACE both give "GRACEPERIOD".
        /// </summary>
        public static readonly EarnedDiscountType GRACE = new EarnedDiscountType("GRACEPERIOD");
        public static readonly EarnedDiscountType EARNED = new EarnedDiscountType("EARNEDDISCOUNT");


        public virtual Object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }


}  // end package rate
