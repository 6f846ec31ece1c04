/*
 * Looks up matrix discounts for an account, service code, country code and zone number; a single
 * MatrixDiscount also needs an integer weight.
 */
using com.priravik.rate.smartpost.Entities;

namespace com.priravik.rate.dao
{
    public interface SmartpostMatrixDiscountRepository
    {
        MatrixDiscount getMatrixDiscount(string accountNumber,
                                         string serviceCode,
                                         string countryCode,
                                         int zoneNumber,
                                         int weight);

        /// <summary>
        /// Takes the same arguments as getMatrixDiscount except weight, and returns a
        /// java.util.Hashtable rather than one MatrixDiscount.
        /// </summary>
        java.util.Hashtable getAllMatrixDiscounts(string accountNumber,
                                         string serviceCode,
                                         string countryCode,
                                         int zoneNumber);
    }
}
