/*
 * Opens the file at dataDirectory/meterNumber/objectName and hands the reader to the same-named
 * parser class in the dll namespace, returning whatever it produces. With data directory "/data",
 * meter "123" and object "fuel", the path is "/data/123/fuel". accountNumber is used only in the
 * error message.
 */
namespace com.priravik.rate.express.dao.dll.file
{
    using System;
    using ms = com.ms.vjsharp.lang;
    using java.io;
    using com.priravik.rate.express.dao;
    using com.priravik.rate.express.dao.dll;
    using com.priravik.rate.ground.dao;
    [com.ms.vjsharp.cor.JavaInterfaces("1;com/priravik/rate/express/dao/DataAccessInterface;")]
    public class DynamicFuelRepositoryDataAccess : DataAccessInterface
    {
        private DataAccessHelper dah;
        public DynamicFuelRepositoryDataAccess(DataAccessHelper dah)
        {
            this.dah = null;
            this.dah = dah;
        }
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual object load(string meterNumber, string accountNumber, string objectName)
        {
            String fileLocation;
            System.IO.StreamReader br;
            fileLocation = new java.lang.StringBuffer().append(dah.getDataDirectory()).append("/").append(meterNumber).append("/").append(objectName).ToString();
            br = null;
            try
            {
                // FileNotFoundException and DirectoryNotFoundException derive from IOException and
                // are caught here. Other failures, such as UnauthorizedAccessException, propagate
                // unchanged.
                br = new System.IO.StreamReader(fileLocation);
            }
            catch (System.IO.IOException e)
            {
                // Wraps the I/O error as a RatingException with code 502 that names the object,
                // meter and account and keeps the cause.
                throw new RatingException(502, new java.lang.StringBuffer().append(" Unable to load ").append(objectName).append(" for meterNbr: ").append(meterNumber).append(" acct: ").append(accountNumber).ToString(), e);
            }
            // Fully qualified because this class has the same simple name.
            com.priravik.rate.express.dao.dll.DynamicFuelRepositoryDataAccess dataAccess = new com.priravik.rate.express.dao.dll.DynamicFuelRepositoryDataAccess();
            return dataAccess.load(br);
        }
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            ms.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return ms.ObjectImpl.jloToString(this);
        }
    }
}
