/*
 * Loads a LocationId for a meter and an account by handing the LocationIdDataAccess name to the
 * generic DataComponent loader.
 */
using System;
using java.util;
using com.priravik.rate;
using com.priravik.rate.express;
using com.priravik.rate.express.dao.dll;
using com.priravik.rate.express.Entities;
using com.priravik.rate.ground.dao;
using com.priravik.rate.logging;
using com.priravik.rate.util;

namespace com.priravik.rate.express.dao{
	public class LocationIdDataComponent : DataComponent{
		public LocationIdDataComponent(DataAccessHelper dah) : base(dah)
		{}

	    public 	/*[]throws RatingException*/  virtual com.priravik.rate.express.Entities.LocationId load(System.String meterNumber, System.String accountNumber, System.String objectName) 
        {
            // The result of the inherited load is cast to LocationId; a result of a different type
            // throws at the cast, while null passes through.
            return (com.priravik.rate.express.Entities.LocationId) load(meterNumber, accountNumber, objectName, "LocationIdDataAccess");
	    }
	}
}
