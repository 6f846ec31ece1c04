/*
 * Loads a BandPostal entity by calling the base load with the data-access name
 * "BandPostalDataAccess" and casting the result, which throws InvalidCastException if another type
 * comes back.
 */
using System;

namespace com.priravik.rate.express.dao
{
    public class BandPostalDataComponent : DataComponent
    {
        public BandPostalDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah)
            : base(dah)
        {
        }

        public com.priravik.rate.express.Entities.BandPostal load(String meterNumber, String accountNumber, String objectName)
        {
            return (com.priravik.rate.express.Entities.BandPostal)this.load(meterNumber, accountNumber, objectName, "BandPostalDataAccess");
        }
    }
}
