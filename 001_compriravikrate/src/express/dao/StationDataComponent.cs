/*
 * Loads a Station through the inherited DataComponent load path, naming "StationDataAccess" as the
 * data access and casting the result.
 */
namespace com.priravik.rate.express.dao
{

	using System;
	using com.ms.vjsharp.cor;
	using RatingException = com.priravik.rate.RatingException;
	using Station = com.priravik.rate.express.Entities.Station;
	using DataAccessHelper = com.priravik.rate.ground.dao.DataAccessHelper;

	public class StationDataComponent : DataComponent
	{
		public StationDataComponent(DataAccessHelper dah):base(dah)
		{
			
		}

		[JavaThrownExceptions(
			"1;com/priravik/rate/RatingException;")]
		public virtual Station load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			// The cast throws if the base load returns an object of another type.
			return (Station)load(meterNumber, accountNumber, objectName, "StationDataAccess");
		}
	}
}
