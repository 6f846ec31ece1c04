/*
 * Typed loader of the postal service table: passes the generic load the data access class name
 * RSPostalServiceDataAccess and casts the result to RSPostalService.
 */
using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.dao
{
	public class RSPostalServiceDataComponent : DataComponent
	{
		public RSPostalServiceDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah) : base(dah)
		{
		}

		public virtual RSPostalService load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			return (RSPostalService) load(meterNumber, accountNumber, objectName, "RSPostalServiceDataAccess");
		}
	}
}
