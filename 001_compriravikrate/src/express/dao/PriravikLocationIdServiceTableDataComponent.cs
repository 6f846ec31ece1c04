/*
 * Loads a PriravikLocationIdServiceTable by meter number, account number and object name through
 * the inherited DataComponent load, passing the name of the data-access class to use.
 */
using System;


namespace com.priravik.rate.express.dao
{
    public class PriravikLocationIdServiceTableDataComponent : com.priravik.rate.express.dao.DataComponent
    {

        public PriravikLocationIdServiceTableDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah)
            : base(dah)
        {
        }

        public virtual com.priravik.rate.express.Entities.PriravikLocationIdServiceTable load(String meterNumber, String accountNumber, String objectName)
        {
            // A result of any other type makes the cast throw, while null passes through as null.
            return (com.priravik.rate.express.Entities.PriravikLocationIdServiceTable)load(meterNumber
                , accountNumber
                , objectName
                , "PriravikLocationIdServiceTableDataAccess");
        }

    }

}
