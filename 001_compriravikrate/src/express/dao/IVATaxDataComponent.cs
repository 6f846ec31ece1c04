using System;
using com.priravik.rate.express.dao.dll;

namespace com.priravik.rate.express.dao
{
    /// <summary> 
    /// This class is a Data Access Object (DAO) for 3 delimited file. 
    /// All enumeration is ordered predictably.
    /// </summary>
    public class IVATaxDataComponent : DataComponent
    {
        public IVATaxDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah)
            : base(dah)
        {
        }

        /// <exception cref="com.priravik.rate.RatingException"/>
        /// <roseuid>3FE40C190294</roseuid>
        public virtual com.priravik.rate.express.Entities.IVATax load(System.String meterNumber, System.String accountNumber, System.String objectName)
        {
            // The "IVATaxDataAccess" name selects the accessor, and the result is cast to IVATax.
            return (com.priravik.rate.express.Entities.IVATax) load(meterNumber, accountNumber, objectName, "IVATaxDataAccess");
        }
    }
}
