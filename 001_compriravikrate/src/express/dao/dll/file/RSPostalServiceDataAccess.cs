/*
 * Opens the rate file for one meter and object name under the helper's data directory. Parsing is
 * then handed to the dll-level RSPostalServiceDataAccess, which receives the open reader.
 */
using System.IO;
using com.priravik.rate.service.@internal;
using com.priravik.rate.ground.dao;
using com.ms.vjsharp;

namespace com.priravik.rate.express.dao.dll.@file
{
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/priravik/rate/express/dao/DataAccessInterface;")]
    public class RSPostalServiceDataAccess : DataAccessInterface
    {
        private com.priravik.rate.ground.dao.DataAccessHelper dah = null;

        public RSPostalServiceDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah)
        {
            this.dah = dah;
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual object load(string meterNumber, string accountNumber, string objectName)
        {
            // The path is dataDirectory/meterNumber/objectName. accountNumber does not take part
            // in it and appears only in the error message.
            string s = new System.Text.StringBuilder().Append(dah.getDataDirectory()).Append("/").Append(meterNumber).Append("/").Append(objectName).ToString();
            java.io.BufferedReader bufferedReader = null;
            try
            {
                bufferedReader = new java.io.BufferedReader(new java.io.FileReader(s));
            }
            catch (java.io.FileNotFoundException e)
            {
                // A missing file becomes RatingException code 502 that names the object, meter and
                // account, with the original exception attached.
                throw new RatingException(502, new System.Text.StringBuilder().Append(" Unable to load ").Append(objectName).Append(" for meterNbr: ").Append(meterNumber).Append(" acct: ").Append(accountNumber).ToString(), e);
            }
            // The reader is passed on open, so closing it is left to the dll-level load.
            return new com.priravik.rate.express.dao.dll.RSPostalServiceDataAccess(dah).load(bufferedReader);
        }
    }
}
