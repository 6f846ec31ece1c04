/*
 * Loads an IntraCountryRateScale by meter number, account number and object name, using the base
 * DataComponent's four-argument load with a fixed data-access name.
 */
namespace com.priravik.rate.express.dao
{
    using IntraCountryRateScale = com.priravik.rate.express.Entities.IntraCountryRateScale;

    public class IntraCountryRateScaleDataComponent : DataComponent
    {

        public IntraCountryRateScaleDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah)
            : base(dah)
        {
        }

        public virtual IntraCountryRateScale load(string meterNumber, string accountNumber, string objectName)
        {
            // The cast throws InvalidCastException when the base load returns another type, while
            // a null result passes through unchanged.
            return (IntraCountryRateScale)load(meterNumber, accountNumber, objectName, "IntraCountryRateScaleDataAccess");
        }

    }

}
