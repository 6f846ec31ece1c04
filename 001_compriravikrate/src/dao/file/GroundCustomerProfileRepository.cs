/*
 * Part of the ground customer profile repository that turns an account and country into a data
 * file path, and turns such a path back into FilenameParameters.
 */
using com.priravik.rate.dao;
using com.priravik.rate.logging;
using System;
using System.Text;
namespace com.priravik.rate.dao.file
{


    public partial class GroundCustomerProfileRepository : GroundCustomerProfileRepositoryBase, com.priravik.rate.dao.GroundCustomerProfileRepository, ListCustomerProfileRepository
    {
        private FileDataAccessConnection dataAccessConnection;
        private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(GroundCustomerProfileRepository)).getName());
        private const string BASE_FILENAME = "ground_customer_profile";

        public GroundCustomerProfileRepository(FileDataAccessConnection _dataAccessConnection)
        {
            dataAccessConnection = null;
            this.dataAccessConnection = _dataAccessConnection;
        }

        /// <summary>
        /// With data directory D, account 123 and country US this gives
        /// D/123/ground_customer_profile-US.txt, using the platform's directory separator.
        /// </summary>
        private string buildFilename(string accountNumber, string countryCode)
        {
            return new StringBuilder().Append(this.dataAccessConnection.getDataDirectory()).Append(System.IO.Path.DirectorySeparatorChar).Append(accountNumber).Append(System.IO.Path.DirectorySeparatorChar).Append(BASE_FILENAME).Append("-").Append(countryCode).Append(".txt").ToString();
        }

        /// <summary>
        /// Expects the split pieces in buildFilename's order: account, base name, country. Returns
        /// null unless there are more than two pieces and the second equals the base name ignoring
        /// case; only the account number and origin country are set.
        /// </summary>
        public static FilenameParameters getParametersFromPath(String path)
        {
            FilenameParameters res = null;
            string[] stringArr = FileDataHelper.splitPathAndFilename(path);
            if ((stringArr.Length > 2) && (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(stringArr[1], BASE_FILENAME)))
            {
                res = new FilenameParameters();
                res.setAccountNumber(stringArr[0]);
                res.setOriginCountryCode(stringArr[2]);
            }
            return res;
        }
    }
}
