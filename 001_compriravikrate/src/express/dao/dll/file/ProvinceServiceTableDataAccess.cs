/*
 * Opens the file at dataDirectory/meterNumber/objectName and hands the reader to the parsing
 * ProvinceServiceTableDataAccess in the dll namespace, returning its result.
 */
using System;
using com.priravik.rate.express.dao;
using com.priravik.rate.dao.file;
using com.priravik.rate.ground.dao;

namespace com.priravik.rate.express.dao.dll.file
{
	public class ProvinceServiceTableDataAccess : DataAccessInterface
	{
		private DataAccessHelper dah = null;

		public ProvinceServiceTableDataAccess(DataAccessHelper dah)
		{
			this.dah = dah;
		}

        public virtual System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName)
        {
            // Segments are joined as given; a null meterNumber concatenates as empty text, giving
            // dataDirectory + "//" + objectName.
            System.String filename = dah.getDataDirectory() + "/" + meterNumber + "/" + objectName;
            java.io.BufferedReader fileIn = null;

            try
            {
                // Unlike the DAS table loader, this one has no existence check. A missing file
                // surfaces as FileNotFoundException, rethrown as RatingException code 502 naming
                // the object, meter number and account.
                fileIn = new java.io.BufferedReader(new java.io.FileReader(filename));
            }
            catch (java.io.FileNotFoundException fnfe)
            {
                throw new com.priravik.rate.RatingException(502, " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber, fnfe);
            }
            com.priravik.rate.express.dao.dll.ProvinceServiceTableDataAccess temp_ProvinceServiceTableDataAccess;
            temp_ProvinceServiceTableDataAccess = new com.priravik.rate.express.dao.dll.ProvinceServiceTableDataAccess(dah);
            return temp_ProvinceServiceTableDataAccess.load(fileIn);
        }
	}
}
