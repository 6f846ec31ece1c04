/*
 * Opens the file for a meter and object name under the data directory, passes the reader to the
 * dll-level RSLocationIdServiceDataAccess parser, and returns its result as an object.
 */
namespace com.priravik.rate.express.dao.dll.@file {

    using java.io;
    public class RSLocationIdServiceDataAccess : com.priravik.rate.express.dao.DataAccessInterface {
        private com.priravik.rate.ground.dao.DataAccessHelper dah;
        public RSLocationIdServiceDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah) {
            this.dah = null;
            this.dah = dah;
        }

        public virtual object load(string meterNumber, string accountNumber, string objectName) {
            // Same layout as the other per-meter loaders: dataDirectory/meterNumber/objectName,
            // with the account number used only in the error text.
            string filename = new java.lang.StringBuffer().append(dah.getDataDirectory()).append(@"/").append(meterNumber).append(@"/").append(objectName).ToString();
            BufferedReader input = null;
            try {
                // There is no existence check first, so a missing file ends as RatingException 502
                // rather than a null result.
                input = new BufferedReader(new java.io.FileReader(filename));
            } catch (java.io.FileNotFoundException e) {
                throw(new RatingException(502, new java.lang.StringBuffer(" Unable to load ").append(objectName).append(" for meterNbr: ").append(meterNumber).append(" acct: ").append(accountNumber).ToString(), e));
            }
            com.priravik.rate.express.dao.dll.RSLocationIdServiceDataAccess dllAccess = new com.priravik.rate.express.dao.dll.RSLocationIdServiceDataAccess(dah);
            return dllAccess.load(input);
        }
    }
}
