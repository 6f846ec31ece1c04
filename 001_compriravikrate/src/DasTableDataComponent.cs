/*
 * Loads a DasTable for a meter and account by passing the inherited generic load the data-access
 * name "DasTableDataAccess" and casting what comes back.
 */
using System;
using com . priravik . rate . express . dao . dll . @file;
using com . priravik . rate . express . Entities;
using com . priravik . rate . ground . dao;
using com . ms . vjsharp . cor;
namespace com . priravik . rate . express . dao {
    public class DasTableDataComponent : com . priravik . rate . express . dao . DataComponent {
        public   DasTableDataComponent ( com . priravik . rate . ground . dao . DataAccessHelper dah ) : base ( dah ) {
        }
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual com.priravik.rate.express.Entities.DasTable load ( String meterNumber , String accountNumber , String objectName ) {
            // The cast throws InvalidCastException if the named data access returns any type other
            // than DasTable.
            return (com.priravik.rate.express.Entities.DasTable) load (
                   meterNumber, accountNumber, objectName, "DasTableDataAccess");
        }
    }
}
