using System;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.logging;

namespace com.priravik.rate.dao.@file {
		
	/// <summary>
	/// A file based repository for GroundFuelSurcharge object/data. This should be
	/// called by a caching repository because reading these files is expensive.
	/// </summary>
	public partial class GroundFuelSurchargeRepository : com.priravik.rate.dao.GroundFuelSurchargeRepository
	{
		
		private FileDataAccessConnection dataAccessConnection;
		private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(GroundFuelSurchargeRepository)).getName());
		
		private const String BASE_FILENAME = "ground_fuel_surcharge";
		
		public GroundFuelSurchargeRepository(FileDataAccessConnection _dataAccessConnection)
			:base()
		{
			dataAccessConnection = _dataAccessConnection;
		}
		
		//This method picks up the fuel surcharge based on ship Date.
		public virtual GroundFuelSurcharge getGroundFuelSurcharge(String accountNumber, GroundFuelLookupCodeType groundFuelLookupCode, String shipDate) 

// throws RatingException 
		{
			GroundFuelSurcharge groundFuelSurchargeObj = null;
			
			//Obtain all the Ground fuel Surcharge Objects
			//This method has already taken care of cache 
			java.util.Hashtable hTable = getAllGroundFuelSurcharges(accountNumber,groundFuelLookupCode);
			// With a null or empty table the result is null.
			if (hTable != null && !(hTable.isEmpty()))
			{
				java.util.Iterator itr = hTable.values().iterator();
				while (itr.hasNext())
				{
					Object obj = ((Object) (itr.next()));
					if (obj != null && obj is GroundFuelSurcharge)
					{
						GroundFuelSurcharge tempFuelSurcharge = (GroundFuelSurcharge) obj;
						//Is the ship date within the date range
						if (System.String.CompareOrdinal(tempFuelSurcharge.getStartDate(), shipDate) <= 0
							&& System.String.CompareOrdinal(tempFuelSurcharge.getEndDate(), shipDate) >= 0)
						{
							// The first match in hashtable order wins, so overlapping ranges give
							// an unpredictable choice.
							groundFuelSurchargeObj = tempFuelSurcharge;
							break;
						}
					}
				}
			}
			
			return groundFuelSurchargeObj;
		}
		
		private String buildFilename(String accountNumber) 
		{
			// Path is data directory, account folder, then "ground_fuel_surcharge.txt".
			return dataAccessConnection.getDataDirectory() + java.io.File.separator + accountNumber + java.io.File.separator + BASE_FILENAME + ".txt";
		}
		
		public static FilenameParameters getParametersFromPath(String path) 
		{
			FilenameParameters filenameParameters = null;
			String[] pathAndFile = FileDataHelper.splitPathAndFilename(path);
			// Element 0 is taken as the account and element 1 must equal the base name, compared
			// ignoring case.
			if (pathAndFile.Length > 1 && String.Equals(pathAndFile[1], BASE_FILENAME, StringComparison.OrdinalIgnoreCase))
			{
				filenameParameters = new FilenameParameters();
				filenameParameters.setAccountNumber(pathAndFile[0]);
			}
			
			return filenameParameters;
		}
		
	}
}
