/*
 * Opens the mileage file for one meter and hands the reader to the dll MileageDataAccess parser,
 * returning its result as an Object. A missing file becomes RatingException 502 naming the object,
 * meter number and account number, with the FileNotFoundException as cause.
 */
using System;
using System.IO;
using com.ms.vjsharp.lang;
using com.priravik.rate;
using com.priravik.rate.express.Entities;
using com.priravik.rate.ground.dao;
using com.priravik.rate.util;

namespace com.priravik.rate.express.dao.dll.file
{
    /// <summary> 
    /// This class is a Data Access Object (DAO) for 3 delimited file.
    /// All enumeration is ordered predictably.
    /// </summary>
    public class MileageDataAccess : DataAccessInterface
    {
        private DataAccessHelper dah;

        public MileageDataAccess(DataAccessHelper dah)
        {
            this.dah = dah;
        }

        /// <exception cref="com.priravik.rate.RatingException"/>
        /// <roseuid>3F7C728B0148</roseuid>
        public virtual System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName)
        {
            // The data directory, meter number and object name are joined with "/": directory
            // "data", meter "123" and object "mileage" give "data/123/mileage". The account number
            // is used only in the error message.
            String fullFileName = dah.getDataDirectory() + "/" + meterNumber + "/" + objectName;
	        java.io.BufferedReader br = null;
            try
            {
                br = new java.io.BufferedReader(new java.io.FileReader(fullFileName));
            }
            catch (java.io.FileNotFoundException e)
            {
	            throw(new RatingException(502, " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber, e));
            }
            return (new com.priravik.rate.express.dao.dll.MileageDataAccess(dah)).load( br);
        }
    }
}
