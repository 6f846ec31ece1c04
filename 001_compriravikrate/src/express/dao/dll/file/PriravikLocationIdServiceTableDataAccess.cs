/*
 * Loads a location-id service table from a per-meter file under the helper's data directory. load
 * builds the path, opens a buffered reader, and hands that reader to the parsing class of the same
 * name in the dll namespace, built with the same helper. A missing file becomes a RatingException
 * that names the object, meter and account.
 */
using System;
using System.Runtime.CompilerServices;
using VJ = com.ms.vjsharp;
namespace com.priravik.rate.express.dao.dll.file
{
    public class PriravikLocationIdServiceTableDataAccess : DataAccessInterface
    {
        private com.priravik.rate.ground.dao.DataAccessHelper dah;
        
        public PriravikLocationIdServiceTableDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah)
        {
            this.dah = null;
            this.dah = dah;
        }
        
        public virtual object load(String meterNumber, String accountNumber, String objectName)
        {
            // The path is dataDirectory/meterNumber/objectName, built with forward slashes; the
            // account number plays no part in locating the file.
            String filename = new java.lang.StringBuffer().append(dah.getDataDirectory()).append("/").append(meterNumber).append("/").append
                                                            (objectName).ToString();
            java.io.BufferedReader file = null;
            try
            {
                file = new java.io.BufferedReader(new java.io.FileReader(filename));
            }
            catch (java.io.FileNotFoundException e)
            {
                java.io.FileNotFoundException ex;
                ex = e;
                // The original FileNotFoundException is passed as the cause, so the message
                // carries the context and the cause keeps the file detail.
                throw new com.priravik.rate.RatingException(502, new java.lang.StringBuffer().append(" Unable to load ").append
                                                         (objectName).append
                                                         (" for meterNbr: ").append(meterNumber).append(" acct: ").append
                                                         (accountNumber).ToString(), ex);
            }
            // The opened reader is not closed here; the dll loader receives it along with the
            // result of parsing it.
            return new com.priravik.rate.express.dao.dll.PriravikLocationIdServiceTableDataAccess(dah).load((java.io.BufferedReader)file);
        }
    }
}
