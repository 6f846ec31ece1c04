using System;
using com.priravik.rate.express.dao.dll;

namespace com.priravik.rate.express.dao
{
    /// <summary> 
    /// This class is a Data Access Object (DAO) for 3 delimited file. 
    /// All enumeration is ordered predictably.
    /// </summary>
    public class xxPostDataComponent : DataComponent
    {
        public xxPostDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah)
            : base(dah)
        {
        }

        /// <exception cref="com.priravik.rate.RatingException"/>
        /// <roseuid>3FE40C6E038A</roseuid>
        public virtual com.priravik.rate.express.Entities.xxPost load(System.String meterNumber, System.String accountNumber, System.String objectName)
        {
            // The "xxPostDataAccess" name selects the accessor, and the result is cast to xxPost.
            return (com.priravik.rate.express.Entities.xxPost) load(meterNumber, accountNumber, objectName, "xxPostDataAccess");
        }
    }
}
