/*
 * Loads a Region for a meter and account through the inherited DataComponent.load, which is given
 * the access name "RegionDataAccess". The result is cast to Region, so any other returned type
 * raises InvalidCastException.
 */
using com.priravik.rate.ground.dao;
using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.dao
{
    public class RegionDataComponent : DataComponent
    {
        public RegionDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah)
            : base(dah)
        {
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual Region load(string meterNumber, string accountNumber, string objectName)
        {
            return (Region)load(meterNumber, accountNumber, objectName, "RegionDataAccess");
        }
    }
}
