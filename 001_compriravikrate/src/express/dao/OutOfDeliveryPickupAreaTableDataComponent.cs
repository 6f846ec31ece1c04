/*
 * Loads an out-of-delivery and pickup area table for a meter and account by naming its data access
 * class to the base DataComponent loader and casting the result.
 */
using com.priravik.rate.express.Entities;
using com.priravik.rate.ground.dao;

namespace com.priravik.rate.express.dao
{
    public class OutOfDeliveryPickupAreaTableDataComponent : DataComponent
    {
        public OutOfDeliveryPickupAreaTableDataComponent(DataAccessHelper dah) : base(dah)
        {
        }

        public virtual OutOfDeliveryPickupAreaTable load(string meterNumber, string accountNumber, string objectName)
        {   
            // The cast throws if the loader returns a different type.
            return (OutOfDeliveryPickupAreaTable) load(meterNumber, accountNumber, objectName, "OutOfDeliveryPickupAreaTableDataAccess");
        }
    }
}
