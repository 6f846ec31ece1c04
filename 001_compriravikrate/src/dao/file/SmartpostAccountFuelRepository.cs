/*
 * Maps an account number to the path of its per-account fuel text file under the connection's data
 * directory, and maps such a path back to its account number. getParametersFromPath is static and
 * needs no connection; buildFilename reads the directory from the connection given at
 * construction.
 */
using System;

namespace com.priravik.rate.dao.@file
{
    public partial class SmartpostAccountFuelRepository : com.priravik.rate.dao.SmartpostAccountFuelRepository
    {
        private FileDataAccessConnection dataAccessConnection = null;
        private static readonly com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getInstance(java.lang.Class.FromType(typeof(SmartpostAccountFuelRepository)));
        
        private const string BASE_FILENAME = "smartpost_account_fuel";

        public SmartpostAccountFuelRepository(FileDataAccessConnection _dataAccessConnection)
        {
            dataAccessConnection = _dataAccessConnection;
        }

        private string buildFilename(string accountNumber)
        {
            // Builds data directory, account folder, then the base name plus ".txt"; with
            // directory "/data" and account "123" this gives
            // "/data/123/smartpost_account_fuel.txt" on a platform whose separator is "/".
            return dataAccessConnection.getDataDirectory() + java.io.File.separator + accountNumber 
                + java.io.File.separator + BASE_FILENAME + ".txt";
        }

        public static FilenameParameters getParametersFromPath( string path ) {
            FilenameParameters retVal = null;
            string[] stringTokens = FileDataHelper.splitPathAndFilename(path);
            // Yields null when the split gives fewer than two tokens or the second token differs
            // from the base name ignoring case, so callers must check for null.
            if (stringTokens.Length > 1 && stringTokens[1].Equals(BASE_FILENAME, StringComparison.OrdinalIgnoreCase)) {
                retVal = new FilenameParameters();
                retVal.setAccountNumber(stringTokens[0]);
            }
            return retVal;
        }

    }
}
