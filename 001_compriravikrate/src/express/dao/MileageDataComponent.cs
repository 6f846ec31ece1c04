/*
 * Typed loader of the mileage table: hands the generic load the data access class name
 * MileageDataAccess and casts its result to Mileage.
 */
using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.dao
{
	public class MileageDataComponent : DataComponent
	{
		public MileageDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah) : base(dah)
		{
		}

		public virtual Mileage load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			return (Mileage) load(meterNumber, accountNumber, objectName, "MileageDataAccess");
		}
	}
}
