using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// Despite the name, the code is matched as a service code, and the first matching record is
	/// returned.
	/// </summary>
	public interface GroundServiceLevelInfoRepository
	{
		//		Gets the ServiceLevelInfo from the SERVICE LEVEL INFO file associated to the specified SLI code
		///		@param sliCode     the SLI code of the ServiceLevelInfo to retrieve
		///		@return ServiceLevelInfo
		///		@throws RatingException if the DataRepositoryFactory has not been initialized
		///			Note: This method was not implemented as specifed.
		///			The sli code is actually the ServiceCode key in the ServiceLevelInfo.dat file.
		///			It retrieves the first service level info found in the file with the specified serviceCode.

		com.priravik.rate.ground.Entities.ServiceLevelInfo getServiceLevelInfo(string sliCode);

		//		Gets the ServiceLevelInfoTable from the SERVICE LEVEL INFO file for every ServiceLevelInfo available
		///		@return Hashtable - a table will be returned and must be traversed to grab individual objects
		///		@throws RatingException if the DataRepositoryFactory has not been initialized
		///			Note: This method was not implemented as specifed.
		///			The sli code is actually the ServiceCode key in the ServiceLevelInfo.dat file.

		Hashtable getAllServiceLevelInfo();
	}

}
