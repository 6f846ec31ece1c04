/*
 * Looks up minimum charges by account number, country code and service code; a single
 * MinimumCharge is narrowed further to one zone number.
 */
using com.priravik.rate.smartpost.Entities;

using Hashtable = java.util.Hashtable;

namespace com.priravik.rate.dao
{
    public interface SmartpostMinimumChargeRepository {
        /// <summary>
        /// Country code comes before service code here, the reverse of the order in
        /// SmartpostMatrixDiscountRepository.
        /// </summary>
        MinimumCharge getMinimumCharge(string accountNumber,
                                         string countryCode,
                                         string serviceCode,
                                         int zoneNumber);

        Hashtable getAllMinimumCharges(string accountNumber,
                                         string countryCode,
                                         string serviceCode);

    }
}
