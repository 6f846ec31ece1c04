/*
 * Looks up extra services within a table code for an origin and destination country pair, either
 * one by service code or all together.
 */
using com.priravik.rate.smartpost.Entities;

namespace com.priravik.rate.dao
{
    public interface SmartpostExtraServiceRepository {
        /// <summary>
        /// Takes four strings as the key; getAllExtraServices below leaves out only
        /// extraServiceCode.
        /// </summary>
        ExtraService getExtraService( string extraServiceCode, string extraServiceTableCode,
                                      string originCountryCode, string destinationCountryCode);

        java.util.Hashtable getAllExtraServices(
                string extraServiceTableCode,
                string originCountryCode,
                string destinationCountryCode);
    }
}
