/*
 * Opens a file-based country index for a meter and hands the reader to the dll
 * CountryIndexDataAccess, which parses it.
 */
using com.priravik.rate.express.dao;
using com.priravik.rate.ground.dao;
using java.io;

namespace com.priravik.rate.express.dao.dll.@file
{
    public class CountryIndexDataAccess : DataAccessInterface
    {
        private DataAccessHelper dah = null;
        
        public CountryIndexDataAccess(DataAccessHelper dah)
        {
            this.dah = dah;
        }
        
        public virtual object load(string meterNumber, string accountNumber, string objectName)
        {
            // The account number is not part of the path: meter "M1" and object "idx" give the
            // data directory followed by "/M1/idx".
            string filePath = dah.getDataDirectory() + "/" + meterNumber + "/" + objectName;

            BufferedReader r = null;

            try
            {
                r = new BufferedReader(new FileReader(filePath));
            }
            catch (FileNotFoundException fnfe)
            {
                // A missing file becomes RatingException 502 naming the object, meter and account,
                // with the original exception kept as the cause.
                throw new RatingException(
                    502, 
                    " Unable to load " + objectName + " for meterNbr: " 
                        + meterNumber + " acct: " + accountNumber, fnfe);
            }

            return new com.priravik.rate.express.dao.dll.CountryIndexDataAccess(dah).load(r);
        }
    }
}
