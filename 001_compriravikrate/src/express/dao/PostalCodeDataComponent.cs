/*
 * Loads a postal code entity by passing "PostalCodeDataAccess" as the data-access name to the
 * inherited four-argument load and casting what it returns.
 */
namespace com.priravik.rate.express.dao
{
    using com.priravik.rate.ground.dao;
    public class PostalCodeDataComponent : DataComponent
    {
        public PostalCodeDataComponent(DataAccessHelper dah)
            : base(dah)
        {
        }
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.express.Entities.PostalCode load(string meterNumber, string accountNumber, string objectName)
        {
            // The cast fails if that loader returns another type.
            return (com.priravik.rate.express.Entities.PostalCode)load(meterNumber, accountNumber, objectName, "PostalCodeDataAccess");
        }
    }
}
