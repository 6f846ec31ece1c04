/*
 * Reads ground earned discounts from one text file per account under the connection's data
 * directory. getEarnedDiscount takes the table for an account and service from
 * getAllEarnedDiscounts and picks the entry for a discount type. getParametersFromPath recognises
 * an earned-discount file path and recovers its account number.
 */
using System;
using com.priravik.rate.ground;
using com.priravik.rate.ground.Entities;

namespace com.priravik.rate.dao.file
{
    public partial class GroundEarnedDiscountRepository : com.priravik.rate.dao.GroundEarnedDiscountRepository
    {
        private FileDataAccessConnection dataAccessConnection = null;
        private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(GroundEarnedDiscountRepository)).getName());
        private const String BASE_FILENAME = "earned_discount";

        public GroundEarnedDiscountRepository(FileDataAccessConnection _dataAccessConnection)
        {
            dataAccessConnection = _dataAccessConnection;
        }

        /// <summary>
        /// Returns null when the table is null or empty, when the discount type has no entry, or
        /// when the entry is not an EarnedDiscount.
        /// </summary>
        public virtual EarnedDiscount getEarnedDiscount(String accountNumber, GroundDiscountType discountCode, int serviceCode)
        {
            EarnedDiscount earnedDiscount = null;
            java.util.Hashtable allDiscounts = getAllEarnedDiscounts(accountNumber, serviceCode);
            if (allDiscounts != null && !allDiscounts.isEmpty())
            {
                // The key comes from discountCode.getDiscountType(), so discountCode must not be
                // null.
                Object found = allDiscounts.get(discountCode.getDiscountType());
                if (found != null && found is EarnedDiscount)
                {
                    earnedDiscount = (EarnedDiscount)found;
                }
            }
            return earnedDiscount;
        }

        private String buildFilename(String accountNumber)
        {
            // The result has the form dataDirectory/accountNumber/earned_discount.txt; the service
            // code is not part of the file name.
            return dataAccessConnection.getDataDirectory() + java.io.File.separator + accountNumber
                + java.io.File.separator + BASE_FILENAME + ".txt";
        }

        public static FilenameParameters getParametersFromPath(String path)
        {
            FilenameParameters parameters = null;
            String[] parts = FileDataHelper.splitPathAndFilename(path);
            // Part 1 must equal the base name in any letter case, and part 0 becomes the account
            // number. Any other path gives null.
            if (parts.Length > 1 && String.Equals(parts[1], BASE_FILENAME, StringComparison.OrdinalIgnoreCase))
            {
                parameters = new FilenameParameters();
                parameters.setAccountNumber(parts[0]);
            }
            return parameters;
        }
    }
}
