/*
 * Holds discount settings for an account behind plain getters and setters. These are an account
 * number, start and end dates kept as strings, an enabled flag and a collection of detail records.
 * The default constructor starts with an empty detail collection. The copy constructor copies the
 * scalar fields but takes over the source's collection object itself, so detail changes made
 * through either instance are seen by both.
 */
using System;
using com . ms . vjsharp . cor;
namespace com . priravik . rate . express . Entities {
    public class MbgDiscount : java . io . Serializable {
        private String accountNumber;
        private String startDate;
        private String endDate;
        private char mbgEnabledFlag;
        private com . priravik . rate . express . Entities . MbgDiscount_dtlCollection dtlRecords;
        public virtual String getAccountNumber() {
            return accountNumber;
        }
        public virtual void setAccountNumber ( String _accountNumber ) {
            accountNumber = _accountNumber;
        }
        public virtual String getStartDate() {
            return startDate;
        }
        public virtual void setStartDate ( String _startDate ) {
            startDate = _startDate;
        }
        public virtual String getEndDate() {
            return endDate;
        }
        public virtual void setEndDate ( String _endDate ) {
            endDate = _endDate;
        }
        public virtual char getMbgEnabledFlag() {
            return mbgEnabledFlag;
        }
        public virtual void setMbgEnabledFlag ( char _bdEnabledFlag ) {
            // The parameter name differs from the field, but the value is stored in
            // mbgEnabledFlag.
            mbgEnabledFlag = _bdEnabledFlag;
        }
        public virtual com.priravik.rate.express.Entities.MbgDiscount_dtlCollection getDetailRecords() {
            return dtlRecords;
        }
        public virtual void setDetailRecords ( com.priravik.rate.express.Entities.MbgDiscount_dtlCollection value ) {
            dtlRecords = value;
        }
        public virtual com.priravik.rate.express.Entities.MbgDiscount_dtl getDetailRecord ( int recNum ) {
            // Needs a non-null collection: after copying from an instance whose collection is
            // null, this call throws NullReferenceException.
            return dtlRecords . get ( recNum );
        }
        public virtual void setDetailRecord ( int index , com.priravik.rate.express.Entities.MbgDiscount_dtl value ) {
            // Despite the "set" name, this calls the collection's indexed add, not a
            // replace-at-index method.
            dtlRecords . add ( index , value );
        }
        public virtual void setDetailRecord ( com.priravik.rate.express.Entities.MbgDiscount_dtl value ) {
            // Appends through the collection's add and needs a non-null collection, as get does.
            dtlRecords . add ( value );
        }
        public   MbgDiscount() {
            dtlRecords = null;
            dtlRecords = new MbgDiscount_dtlCollection();
        }
        public   MbgDiscount ( MbgDiscount value ) {
            dtlRecords = null;
            setAccountNumber ( value . getAccountNumber ( ) );
            setStartDate ( value . getStartDate ( ) );
            setEndDate ( value . getEndDate ( ) );
            setMbgEnabledFlag ( value . getMbgEnabledFlag ( ) );
            // Shares the source's collection reference rather than copying its records.
            setDetailRecords ( value . getDetailRecords ( ) );
        }
        [JavaFlags(4227077)]
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
// Shallow copy: the clone and the original share the same detail collection.
return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
public override string ToString() => com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
}
