/*
 * Opens an international rate table file for a meter and hands the reader to the parser in the dll
 * namespace.
 */
using System;
using System.IO;

namespace com.priravik.rate.express.dao.dll.file
{
    public class IntlRateTableDataAccess : com.priravik.rate.express.dao.DataAccessInterface
    {
        private com.priravik.rate.ground.dao.DataAccessHelper dah = null;

        public IntlRateTableDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah)
        {
            this.dah = dah;
        }

        public object load(String meterNumber, String accountNumber, String objectName)
        {
            // Adds the .tbl extension only when it is missing, so "rates" and "rates.tbl" both
            // name the file <dataDir>/<meter>/rates.tbl.
            if (!objectName.EndsWith(".tbl"))
                objectName += ".tbl";

            String path = dah.getDataDirectory() + "/" + meterNumber + "/" + objectName;
            java.io.BufferedReader r = null;

            try
            {
                r = new java.io.BufferedReader(new java.io.FileReader(path));
            }
            catch (Exception e)
            {
                // Any failure to open becomes RatingException 502, naming the object, meter and
                // account; in this method, accountNumber appears only in this message.
                throw new com.priravik.rate.RatingException(502, " Unable to load "
                            + objectName + " for meterNbr: " + meterNumber
                            + " acct: " + accountNumber, e);
            }

            return new com.priravik.rate.express.dao.dll.IntlRateTableDataAccess(dah).load(r);

        }
    }
}
