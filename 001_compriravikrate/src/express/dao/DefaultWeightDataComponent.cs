/*
 * Loads a DefaultWeight for a meter and an account through the generic DataComponent loader.
 */
using System;
using java.io;
using java.util;
using com.priravik.rate;
using com.priravik.rate.express;
using com.priravik.rate.express.dao.dll;
using com.priravik.rate.express.Entities;
using com.priravik.rate.ground.dao;
using com.priravik.rate.logging;
using com.priravik.rate.util;

namespace com.priravik.rate.express.dao{
	public class DefaultWeightDataComponent : DataComponent	{
		public DefaultWeightDataComponent(DataAccessHelper dah) : base(dah)
		{}

	    public /*[]throws RatingException*/ virtual com.priravik.rate.express.Entities.DefaultWeight load(System.String meterNumber, System.String accountNumber, System.String objectName) 
        {
            // Passes "DefaultWeightDataAccess" as the data-access name to the inherited
            // four-argument load and casts its result; an object of another type makes the cast
            // throw.
            return (com.priravik.rate.express.Entities.DefaultWeight) load(meterNumber, accountNumber, objectName, "DefaultWeightDataAccess");
	    }	
	}
}
