/*
 * Gives a typed load that passes the data access name "RsmatrixDataAccess" to the base
 * DataComponent load and casts the result to Rsmatrix.
 */
using System;

namespace com.priravik.rate.express.dao
{
    public class RsmatrixDataComponent : DataComponent
    {

        public RsmatrixDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah)
            : base(dah)
        {
        }

        public virtual com.priravik.rate.express.Entities.Rsmatrix load(String meterNumber, String accountNumber, String objectName)
        {
            // A result of another type throws InvalidCastException at this cast, while null passes
            // through.
            return (com.priravik.rate.express.Entities.Rsmatrix)load(meterNumber, accountNumber, objectName, "RsmatrixDataAccess");
        }



    }


} // end package dao
