/*
 * Carries an account's earned-discount setup: an account number, start and end dates kept as plain
 * strings, a single-character enabled flag, and an ordered collection of detail records. The
 * default constructor always creates an empty detail collection, so the single-record accessors
 * work on a new instance without calling setDetailRecords first.
 */
namespace com.priravik.rate.express.Entities {
    using System;
    using java.lang;
    using com.ms.vjsharp.lang;
    
    public class EarnedDiscount : java.io.Serializable {
        private string accountNumber;
        private string startDate;
        private string endDate;
        private char edEnabledFlag;
        /// <summary>
        /// Never null after the default constructor, but setDetailRecords can replace it with any
        /// collection, null included.
        /// </summary>
        private EarnedDiscount_dtlCollection dtlRecords;
        public virtual string getAccountNumber() {
            return accountNumber;
        }
        public virtual void setAccountNumber(string _accountNumber) {
            accountNumber = _accountNumber;
        }
        public virtual string getStartDate() {
            return startDate;
        }
        public virtual void setStartDate(string _startDate) {
            startDate = _startDate;
        }
        public virtual string getEndDate() {
            return endDate;
        }
        public virtual void setEndDate(string _endDate) {
            endDate = _endDate;
        }
        public virtual char getEdEnabledFlag() {
            return edEnabledFlag;
        }
        public virtual void setEdEnabledFlag(char _edEnabledFlag) {
            edEnabledFlag = _edEnabledFlag;
        }
        public virtual EarnedDiscount_dtlCollection getDetailRecords() {
            return dtlRecords;
        }
        public virtual void setDetailRecords(EarnedDiscount_dtlCollection value) {
            dtlRecords = value;
        }
        public virtual EarnedDiscount_dtl getDetailRecord(int recNum) {
            return (EarnedDiscount_dtl) dtlRecords.get(recNum);
        }
        /// <summary>
        /// Despite its set name, this passes the position to the collection's add, not to a replace
        /// call.
        /// </summary>
        public virtual void setDetailRecord(int index, EarnedDiscount_dtl value) {
            dtlRecords.add(index, value);
        }
        public virtual void setDetailRecord(EarnedDiscount_dtl value) {
            dtlRecords.add(value);
        }
        public EarnedDiscount() {
            dtlRecords = new EarnedDiscount_dtlCollection();
        }
        /// <summary>
        /// Copies the header fields through the setters but assigns the source's detail collection
        /// object itself, so details added through either instance show up in both.
        /// </summary>
        public EarnedDiscount(EarnedDiscount value) {
            setAccountNumber(value.getAccountNumber());
            setStartDate(value.getStartDate());
            setEndDate(value.getEndDate());
            setEdEnabledFlag(value.getEdEnabledFlag());
            setDetailRecords(value.getDetailRecords());
        }
    }
}
