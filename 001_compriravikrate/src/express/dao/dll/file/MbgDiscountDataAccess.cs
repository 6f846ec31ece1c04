/*
 * Resolves a per-meter data file and hands a reader over it to the dll-level MbgDiscountDataAccess
 * parser, returning that parser's result as an object. A file that does not exist yields null
 * rather than an error.
 */
namespace com.priravik.rate.express.dao.dll.@file {

    using java.io;
    public class MbgDiscountDataAccess : com.priravik.rate.express.dao.DataAccessInterface {
        private com.priravik.rate.ground.dao.DataAccessHelper dah;
        public MbgDiscountDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah) {
            this.dah = null;
            this.dah = dah;
        }

        public virtual object load(string meterNumber, string accountNumber, string objectName) {
            // The path is dataDirectory/meterNumber/objectName; for example "/data", "123", "mbg"
            // gives "/data/123/mbg". The account number plays no part in locating the file.
            string filename = new java.lang.StringBuffer().append(dah.getDataDirectory()).append(@"/").append(meterNumber).append(@"/").append(objectName).ToString();
            BufferedReader input = null;
            try {
                File file = new File(filename);
                if (!file.exists())
                    return null;
                input = new BufferedReader(new java.io.FileReader(filename));
            } catch (java.io.FileNotFoundException e) {
                // Reached only when the file exists but cannot be opened; code 502 names the
                // object, meter and account.
                throw(new RatingException(502, new java.lang.StringBuffer(" Unable to load ").append(objectName).append(" for meterNbr: ").append(meterNumber).append(" acct: ").append(accountNumber).ToString(), e));
            }
            com.priravik.rate.express.dao.dll.MbgDiscountDataAccess dllAccess = new com.priravik.rate.express.dao.dll.MbgDiscountDataAccess(dah);
            return dllAccess.load(input);
        }
    }
}
