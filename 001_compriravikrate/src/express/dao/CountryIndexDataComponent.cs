/*
 * Loads a CountryIndex by calling the base DataComponent's four-argument load with the data access
 * name "CountryIndexDataAccess" and casting what it returns.
 */
using System;
namespace com.priravik.rate.express.dao
{

	using CountryIndex = com.priravik.rate.express.Entities.CountryIndex;
	using RatingException = com.priravik.rate.RatingException;
	using DataAccessHelper = com.priravik.rate.ground.dao.DataAccessHelper;

	public class CountryIndexDataComponent:DataComponent
	{
		public CountryIndexDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah):base(dah)
		{
		}
		
		public virtual com.priravik.rate.express.Entities.CountryIndex load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			// The cast fails at run time if the returned object is not a CountryIndex.
			return (com.priravik.rate.express.Entities.CountryIndex) load(meterNumber, accountNumber, objectName, "CountryIndexDataAccess");
		}//END load
	}//END class
}//END package
