/*
 * Loads an RSProvinceService through the base DataComponent load, passing the meter number,
 * account number, object name and the data access name "RSProvinceServiceDataAccess", then casting
 * the returned object.
 */
using System;

using com.priravik.rate.ground.dao;
using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.dao
{
	public class RSProvinceServiceDataComponent : DataComponent
	{
		public RSProvinceServiceDataComponent(DataAccessHelper dah) : base(dah)
		{
		}

        public virtual RSProvinceService load(System.String meterNumber, System.String accountNumber, System.String objectName)
        {
            return (RSProvinceService)load(meterNumber, accountNumber, objectName, "RSProvinceServiceDataAccess");
        }
	}
}
