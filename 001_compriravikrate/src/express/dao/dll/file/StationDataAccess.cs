/*
 * Loads an object from a file named objectName in the meterNumber folder under the data directory.
 * It checks that the resolved path stays inside that directory, then opens a reader and hands it
 * to the dll StationDataAccess, whose load(reader) produces the returned object.
 */
using System;
using System.IO;
using DataAccessHelper = com.priravik.rate.ground.dao.DataAccessHelper;
namespace com.priravik.rate.express.dao.dll.file
{
	public class StationDataAccess : com.priravik.rate.express.dao.DataAccessInterface
    {
        #region private variables
        private DataAccessHelper dah;
        #endregion

        public StationDataAccess(DataAccessHelper dah)
        {
            this.dah = dah;
        }
		
		//----------------------------------------------------------------
		// DataAccessInterface Implementation
		
        public virtual System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName)
        {
            System.String filepath = dah.getDataDirectory() + "/" + meterNumber +"/" + objectName;	
            java.io.BufferedReader in_Renamed = null;
			try
			{
                // The trailing separator keeps a sibling folder such as data2 from passing the
                // prefix test for data, and an objectName like ../x resolves outside and is
                // rejected.
                System.String baseDirectory = Path.GetFullPath(dah.getDataDirectory() + "/");
                System.String fullPath = Path.GetFullPath(filepath);
                if (!fullPath.StartsWith(baseDirectory, System.StringComparison.OrdinalIgnoreCase))
                {
                    throw new java.io.IOException("Path is outside the data directory: " + filepath);
                }
                in_Renamed = new java.io.BufferedReader(new java.io.FileReader(fullPath));
            }
            catch (java.io.IOException e)
			{
				// A path rejected above and a file that cannot be opened both end here as
				// RatingException 502; accountNumber is used only in this message.
				throw new RatingException(502, " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber, e);
			}
            com.priravik.rate.express.dao.dll.StationDataAccess _dal = new com.priravik.rate.express.dao.dll.StationDataAccess(dah);
            return _dal.load(in_Renamed);
        }
		
		public virtual System.Object Clone()
        {
            return MemberwiseClone();
        }
        public override System.String ToString()
        {
            return SupportClass.CastToString(this);
        }
    }
}
