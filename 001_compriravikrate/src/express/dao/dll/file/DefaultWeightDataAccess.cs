/*
 * Opens a file under the helper's data directory and hands the reader to the dll-level
 * DefaultWeightDataAccess, which does the parsing.
 */
namespace com.priravik.rate.express.dao.dll.file {
    using System;
    using java.io;
    using java.lang;
    using com.priravik.rate.ground.dao;
    using com.ms.vjsharp.lang;
    
    public class DefaultWeightDataAccess : DataAccessInterface {
        private DataAccessHelper dah;
        public DefaultWeightDataAccess(DataAccessHelper dah) {
            this.dah = null;
            this.dah = dah;
        }
        public virtual global::System.Object load(string meterNumber, string accountNumber, string objectName) {
            // The path is directory/meter/object; for example directory "d", meter "42" and object
            // "w" give "d/42/w". The account number is not part of the path.
            string file = new StringBuffer().append(dah.getDataDirectory()).append("/").append(meterNumber).append("/").append(objectName).ToString();
            BufferedReader br = null;
            try {
                br = new BufferedReader(new FileReader(file));
            } catch (FileNotFoundException ex) {
                FileNotFoundException fnf;
                fnf = ex;
                // A missing file becomes a RatingException with code 502 that names the object,
                // meter and account and is given the original exception.
                throw new RatingException(502, new StringBuffer().append(" Unable to load ").append(objectName).append(" for meterNbr: ").append(meterNumber).append(" acct: ").append(accountNumber).ToString(), fnf);
            }
            return new com.priravik.rate.express.dao.dll.DefaultWeightDataAccess(dah).load(br);
        }
    }
}
