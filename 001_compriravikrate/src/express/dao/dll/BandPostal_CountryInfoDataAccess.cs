/*
 * Stores the DataAccessHelper given at construction in a private field; the class has no other
 * members.
 */
namespace com.priravik.rate.express.dao.dll
{
	using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;
	
	public class BandPostal_CountryInfoDataAccess
	{
		private DataAccessHelper helper;
		
		public BandPostal_CountryInfoDataAccess(DataAccessHelper helper)
		{
			this.helper = null;
			this.helper = helper;
		}
	}
}
