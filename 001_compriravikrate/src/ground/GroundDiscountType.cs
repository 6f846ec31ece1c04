using System;

namespace com.priravik.rate.ground {
    /// <summary> Typesafe enumerations for Ground Discount types. </summary>
    public class GroundDiscountType {

        private String discountType;

        /// <summary>
        /// Only these two instances exist, because the constructor is private.
        /// </summary>
        public static readonly GroundDiscountType SINGLE_PIECE = new GroundDiscountType("S");
        public static readonly GroundDiscountType MULTI_WEIGHT = new GroundDiscountType("M");


        /// <summary> Private type constructor to construct enumeration. </summary>
        private GroundDiscountType(String discountType) {
            this.discountType = discountType;
        }

        /// <summary> Get the discount type. </summary>
        /// <returns> the discount type.  One of: S, M
        /// </returns>
        public virtual String getDiscountType() {
            return discountType;
        }

        /// <summary> Overridden toString returns the type, which is useful for XML transmission. </summary>
        /// <returns> a one character discount type.
        /// </returns>
        public override System.String ToString() {
            return discountType;
        }

        /// <summary>
        /// Hash and equality depend only on the type string, so both stay consistent if instances
        /// are ever created some other way.
        /// </summary>
        public override int GetHashCode() {
            int prime = 31;
            int result = 1;
            result = prime * result + ((discountType == null) ? 0 : discountType.GetHashCode());
            return result;
        }

        /// <summary>
        /// Equal when both type strings are null or equal in value; any other type or null is never
        /// equal.
        /// </summary>
        public override bool Equals(System.Object obj) {
            if (this == obj)
                return true;
            if (obj == null)
                return false;
            if (!(obj is GroundDiscountType))
                return false;
            GroundDiscountType other = (GroundDiscountType) obj;
            if (discountType == null) {
                if (other.discountType != null)
                    return false;
            }
            else if (!discountType.Equals(other.discountType))
                return false;
            return true;
        }
    }
}
