/*
 * Reads ground base discounts from text files kept per account under the connection's data
 * directory. getBaseDiscount gets the discount table for one account, service and country from
 * getAllBaseDiscounts, then picks the entry for a single zone. getParametersFromPath works the
 * other way: it turns a data-file path back into the account number, service code and origin
 * country that the file belongs to.
 */
using System;
using com.priravik.rate.ground.Entities;

namespace com.priravik.rate.dao.file
{
    public partial class GroundBaseDiscountRepository : com.priravik.rate.dao.GroundBaseDiscountRepository
    {
        private FileDataAccessConnection dataAccessConnection = null;
        private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(GroundBaseDiscountRepository)).getName());
        private const String BASE_FILENAME = "base_discount";

        public GroundBaseDiscountRepository(FileDataAccessConnection _dataAccessConnection)
        {
            dataAccessConnection = _dataAccessConnection;
        }

        /// <summary>
        /// Returns null when the table is null or empty, when the zone has no entry, or when the
        /// entry is not a BaseDiscount.
        /// </summary>
        public virtual BaseDiscount getBaseDiscount(String accountNumber, int serviceCode, String countryCode, int zoneNumber)
        {
            BaseDiscount baseDiscount = null;
            java.util.Hashtable allDiscounts = getAllBaseDiscounts(accountNumber, serviceCode, countryCode);
            if (allDiscounts != null && !allDiscounts.isEmpty())
            {
                // The table is keyed by the zone's decimal text, so zone 5 looks up "5"; a key
                // stored as "05" would not be found.
                Object found = allDiscounts.get(zoneNumber.ToString());
                if (found != null && found is BaseDiscount)
                {
                    baseDiscount = (BaseDiscount)found;
                }
            }
            return baseDiscount;
        }

        private String buildFilename(String accountNumber, String serviceCode, String countryCode)
        {
            // The result has the form
            // dataDirectory/accountNumber/base_discount-serviceCode-countryCode.txt, joined with
            // the platform separator.
            return dataAccessConnection.getDataDirectory() + java.io.File.separator + accountNumber
                + java.io.File.separator + BASE_FILENAME + "-" + serviceCode + "-" + countryCode + ".txt";
        }

        public static FilenameParameters getParametersFromPath(String path)
        {
            FilenameParameters parameters = null;
            String[] parts = FileDataHelper.splitPathAndFilename(path);
            // At least four parts are needed, with part 1 matching the base name in any letter
            // case. Part 0 is read as the account, part 2 as the service code and part 3 as the
            // origin country. Any other path gives null.
            if (parts.Length > 3 && String.Equals(parts[1], BASE_FILENAME, StringComparison.OrdinalIgnoreCase))
            {
                parameters = new FilenameParameters();
                parameters.setAccountNumber(parts[0]);
                parameters.setServiceCode(parts[2]);
                parameters.setOriginCountryCode(parts[3]);
            }
            return parameters;
        }
    }
}
