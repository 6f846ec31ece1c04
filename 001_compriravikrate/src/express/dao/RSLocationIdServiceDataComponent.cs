using System;
using com.priravik.rate.express.dao.dll;

namespace com.priravik.rate.express.dao
{
    /// <summary> 
    /// This class is a Data Access Object (DAO) for 3 delimited file. 
    /// All enumeration is ordered predictably.
    /// </summary>
    public class RSLocationIdServiceDataComponent : DataComponent
    {
        public RSLocationIdServiceDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah)
            : base(dah)
        {
        }

        /// <exception cref="com.priravik.rate.RatingException"/>
        /// <roseuid>3FE40C500000</roseuid>
        public virtual com.priravik.rate.express.Entities.RSLocationIdService load(System.String meterNumber, System.String accountNumber, System.String objectName)
        {
            // The object is loaded through the base class, with the
            // "RSLocationIdServiceDataAccess" name selecting the accessor, and cast to
            // RSLocationIdService.
            return (com.priravik.rate.express.Entities.RSLocationIdService) load(meterNumber, accountNumber, objectName, "RSLocationIdServiceDataAccess");
        }
    }
}
