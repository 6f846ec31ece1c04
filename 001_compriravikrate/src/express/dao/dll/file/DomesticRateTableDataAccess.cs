/*
 * File-system front for domestic rate tables. load turns a meter number and object name into a
 * path under the helper's data directory and opens it. It then hands the reader to the parser
 * class of the same name in the dll namespace, constructed with the same helper. Parsing and the
 * shape of the returned object are left to that class.
 */
using com.priravik.rate.express.dao.dll;
using com.priravik.rate.express.dao;

namespace com.priravik.rate.express.dao.dll.file
{
    public class DomesticRateTableDataAccess : DataAccessInterface
    {
        private com.priravik.rate.ground.dao.DataAccessHelper dah;

        public DomesticRateTableDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah)
        {
            this.dah = null;
            this.dah = dah;
        }

        public virtual object load(string meterNumber, string accountNumber, string objectName) {
            // ".tbl" is appended only when missing, so "rates" and "rates.tbl" name the same file.
            if (!com.ms.vjsharp.lang.StringImpl.endsWith(objectName, ".tbl"))
            {
                objectName = new java.lang.StringBuffer().append(objectName).append(".tbl").ToString();
            }
            string filename;
            // With data directory /d, meter 123 and object rates, this gives /d/123/rates.tbl. The
            // account number is not part of the path and is used only in the error message.
            filename = new java.lang.StringBuffer().append(this.dah.getDataDirectory()).append("/").append(meterNumber).append("/").append(objectName).ToString();
            java.io.BufferedReader reader = null;
            try
            {
                reader = new java.io.BufferedReader(new java.io.FileReader(filename));
            }
            catch (java.io.FileNotFoundException e)
            {
                // A missing file becomes RatingException code 502, naming the object, meter and
                // account.
                throw new RatingException(502, new java.lang.StringBuffer().append(" Unable to load ").append(objectName).append(" for meterNbr: ").append(meterNumber).append(" acct: ").append(accountNumber).ToString(), e);
            }
            com.priravik.rate.express.dao.dll.DomesticRateTableDataAccess access = new com.priravik.rate.express.dao.dll.DomesticRateTableDataAccess(this.dah);
            return access.load(reader);
        }

        public virtual object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString() {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
