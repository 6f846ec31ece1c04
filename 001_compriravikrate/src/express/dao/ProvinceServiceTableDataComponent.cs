/*
 * Loads a ProvinceServiceTable for a meter, account and object name: it passes the name
 * "ProvinceServiceTableDataAccess" to the base DataComponent load and casts the result.
 */
using System;

namespace com.priravik.rate.express.dao
{
	using com.priravik.rate.express.Entities;
	using DataAccessHelper = com.priravik.rate.ground.dao.DataAccessHelper;
	
	public class ProvinceServiceTableDataComponent : DataComponent
	{
		public ProvinceServiceTableDataComponent(DataAccessHelper dah):base(dah)
		{
		}
		public virtual ProvinceServiceTable load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			return (ProvinceServiceTable) load(meterNumber, accountNumber, objectName, "ProvinceServiceTableDataAccess");
		}
	}
}
