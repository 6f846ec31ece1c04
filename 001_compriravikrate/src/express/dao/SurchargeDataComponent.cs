/*
 * Typed loader for Surcharge entities. It passes the fixed name "SurchargeDataAccess" to the
 * four-argument load and casts the result to Surcharge.
 */
namespace com.priravik.rate.express.dao;

using com.priravik.rate.express.Entities;
using com.priravik.rate.ground.dao;
using java.lang;

public class SurchargeDataComponent : DataComponent {
    public SurchargeDataComponent(DataAccessHelper dah) : base(dah) {
    }

    public virtual Surcharge load(string meterNumber, string accountNumber, string objectName) {
        return (Surcharge)load(meterNumber, accountNumber, objectName, "SurchargeDataAccess");
    }
}
