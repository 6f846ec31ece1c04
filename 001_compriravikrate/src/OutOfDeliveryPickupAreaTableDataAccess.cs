/*
 * Reads an out-of-delivery and pickup area table from the file at data directory/meter
 * number/object name. A missing file is turned into a RatingException. Otherwise the open reader
 * goes to the same-named class in the dll namespace, which parses it and supplies the result.
 */
using System;
using com . priravik . rate . ground . dao;
using com . priravik . rate;
using com . priravik . rate . express . dao . dll;
using com . priravik . rate . express . dao;
using com . ms . vjsharp . cor;
namespace com . priravik . rate . express . dao . dll . @file {
    public class OutOfDeliveryPickupAreaTableDataAccess : com . priravik . rate . express . dao . DataAccessInterface {
        private com . priravik . rate . ground . dao . DataAccessHelper dah = null;
        public   OutOfDeliveryPickupAreaTableDataAccess ( com . priravik . rate . ground . dao . DataAccessHelper dah ) {
            this . dah = dah;
        }
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual Object load ( String meterNumber , String accountNumber , String objectName ) {
            // The path joins its parts with forward slashes and uses meterNumber and objectName as
            // given; accountNumber appears only in the error message.
            String directory = dah . getDataDirectory ( ) + "/" + meterNumber + "/" + objectName;
            java.io.BufferedReader br = null;
            try {
                br = new java.io.BufferedReader(new java.io.FileReader(directory));
            }
            catch (java.io.FileNotFoundException e) {
                // Code 502 and the original exception are passed on, so the caller sees which
                // object, meter and account failed.
                throw new RatingException ( 502 , " Unable to load " + objectName + " for meterNbr: " + meterNumber + " acct: " + accountNumber , e );
            }
            // This method does not close the reader; it hands the reader to a new parser built
            // with the same helper.
            return new com.priravik.rate.express.dao.dll.OutOfDeliveryPickupAreaTableDataAccess(dah).load(br);
        }
        [JavaFlags(4227077)]
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
public override string ToString() => com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
}
