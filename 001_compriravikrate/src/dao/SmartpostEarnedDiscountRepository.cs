/*
 * Looks up earned discounts by account number and service code, either one discount for a given
 * EarnedDiscountType or every match at once.
 */
using com.priravik.rate.smartpost.Entities;

namespace com.priravik.rate.dao
{
    public interface SmartpostEarnedDiscountRepository
    {
        EarnedDiscount getEarnedDiscount(string accountNumber,
                                         string serviceCode,
                                         EarnedDiscountType earnedDiscountType);

        /// <summary>
        /// Drops the type argument that getEarnedDiscount needs and returns a java.util.Hashtable
        /// instead of one EarnedDiscount.
        /// </summary>
        java.util.Hashtable getAllEarnedDiscounts(string accountNumber,
                                         string serviceCode);
    }
}
