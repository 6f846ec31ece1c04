/*
 * Holds an account's postal table: an account number, start and end date strings, and a list of
 * detail records that each cover a postal code range and carry a rate-scale name per service.
 * getRateScale scans those records in order for the first range containing a destination code that
 * also has a non-empty scale name for the requested service type and options. The other members
 * get and set the fields, and the copy constructor shares the source's detail collection.
 */
using System;
using java.io;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.express.Entities {
    [JavaInterfaces("1;java/io/Serializable;")]
    public class PostalServiceTable : Serializable {
        const long serialVersionUID = 1;
        String accountNumber;
        String startDate;
        String endDate;
        /// <summary>
        /// Detail rows kept in the order added. getRateScale relies on that order, since the first
        /// matching row with a usable name wins.
        /// </summary>
        PostalServiceTable_dtlCollection dtlRecords;
        /// <summary>
        /// Returns the scale name for the service type from the first row whose range holds
        /// destZip, or null if no row matches with a non-empty name. dropOff and holdAtLocation are
        /// read only for types 70 and 80.
        /// </summary>
        public virtual String getRateScale(String destZip, int internalServiceType, bool dropOff, bool holdAtLocation) {
            // An empty detail list gives null at once.
            if (this.dtlRecords != null && this.dtlRecords.size() == 0) return null;
            String beginningPostalCode = null;
            String endPostalCode = null;
            int compareToFirst;
            int compareToSecond;
            int i = -1;
            bool postalCodeFound = false;
            String rateScaleName = null;
            // Each pass resumes the scan one row after the last match. This way, a row whose scale
            // name is empty is skipped and the search continues with later rows.
            while (!postalCodeFound){
                i++;
                for (; i < this.dtlRecords.size(); i++){
                    beginningPostalCode = this.dtlRecords.get(i).getBeginningPostalCode();
                    endPostalCode = this.dtlRecords.get(i).getEndPostalCode();
                    // Plain string comparison, so ranges are inclusive and ordered by characters,
                    // not by number. "30301" falls within "30000"–"39999" but not within
                    // "10000"–"19999", and "9" sorts after "10000".
                    compareToFirst = StringImpl.compareTo(destZip, beginningPostalCode);
                    compareToSecond = StringImpl.compareTo(destZip, endPostalCode);
                    if (compareToFirst >= 0 && compareToSecond <= 0) {
                        postalCodeFound = true;
                        break;
                    }
                }
                // No further row contains destZip, so the loop ends with rateScaleName still null.
                if (postalCodeFound == false) {
                    break;
                }
                // Each listed service type reads its own column of the matched row. Any unlisted
                // type reads getP1RateScaleName.
                switch (internalServiceType){
                case 2:
                    rateScaleName = this.dtlRecords.get(i).getCpkRateScaleName();
                    break;
                case 6:
                    rateScaleName = this.dtlRecords.get(i).getOlRateScaleName();
                    break;
                case 61:
                    rateScaleName = this.dtlRecords.get(i).getFoRateScaleName();
                    break;
                case 62:
                    rateScaleName = this.dtlRecords.get(i).getFpRateScaleName();
                    break;
                case 66:
                    rateScaleName = this.dtlRecords.get(i).getFlRateScaleName();
                    break;
                case 30:
                    rateScaleName = this.dtlRecords.get(i).getEsRateScaleName();
                    break;
                case 32:
                    rateScaleName = this.dtlRecords.get(i).getEpRateScaleName();
                    break;
                case 36:
                    rateScaleName = this.dtlRecords.get(i).getElRateScaleName();
                    break;
                case 70:
                    // For type 70, one of four names is chosen by the pair of flags. Drop-off true
                    // with hold true reads getF1AARateScaleName, and false with false reads
                    // getFlDDRateScaleName.
                    if (dropOff == true && holdAtLocation == true) rateScaleName = this.dtlRecords.get(i).getF1AARateScaleName();
                     else if (dropOff == false && holdAtLocation == true) rateScaleName = this.dtlRecords.get(i).getFlDARateScaleName();
                     else if (dropOff == true && holdAtLocation == false) rateScaleName = this.dtlRecords.get(i).getFlADRateScaleName();
                     else if (dropOff == false && holdAtLocation == false) rateScaleName = this.dtlRecords.get(i).getFlDDRateScaleName();
                    break;
                case 51:
                    rateScaleName = this.dtlRecords.get(i).getStandardOvernightRatescaleName();
                    break;
                case 56:
                    rateScaleName = this.dtlRecords.get(i).getStandardOvernightLetterRatescaleName();
                    break;
                case 52:
                    rateScaleName = this.dtlRecords.get(i).getStandardOvernightPakRatescaleName();
                    break;
                case 20:
                    rateScaleName = this.dtlRecords.get(i).getExpressSaverRatescaleName();
                    break;
                case 22:
                    rateScaleName = this.dtlRecords.get(i).getExpressSaverPakRatescaleName();
                    break;
                case 26:
                    rateScaleName = this.dtlRecords.get(i).getExpressSaverLetterRatescaleName();
                    break;
                case 80:
                    // Same four-way choice as type 70, reading the F2 columns.
                    if (dropOff == true && holdAtLocation == true) rateScaleName = this.dtlRecords.get(i).getF2AARateScaleName();
                     else if (dropOff == false && holdAtLocation == true) rateScaleName = this.dtlRecords.get(i).getF2DARateScaleName();
                     else if (dropOff == true && holdAtLocation == false) rateScaleName = this.dtlRecords.get(i).getF2ADRateScaleName();
                     else if (dropOff == false && holdAtLocation == false) rateScaleName = this.dtlRecords.get(i).getF2DDRateScaleName();
                    break;
                case 38:
                    rateScaleName = this.dtlRecords.get(i).getStandardOvernightAfternoonCustomerOwnedRatescaleName();
                    break;
                case 40:
                    rateScaleName = this.dtlRecords.get(i).getStandardOvernightAfternoonPakRatescaleName();
                    break;
                case 87:
                    rateScaleName = this.dtlRecords.get(i).getSameDayCityCustomerOwnedRatescaleName();
                    break;
                case 91:
                    rateScaleName = this.dtlRecords.get(i).getSameDayCityLetterRatescaleName();
                    break;
                case 92:
                    rateScaleName = this.dtlRecords.get(i).getSameDayCustomerOwnedRatescaleName();
                    break;
                case 96:
                    rateScaleName = this.dtlRecords.get(i).getSameDayLetterRatescaleName();
                    break;
                case 93:
                    rateScaleName = this.dtlRecords.get(i).getSameDayCityPakRatescaleName();
                    break;
                case 94:
                    rateScaleName = this.dtlRecords.get(i).getSameDayPakRatescaleName();
                    break;
                default:
                    rateScaleName = this.dtlRecords.get(i).getP1RateScaleName();
                    break;
                }
                // A null or empty name counts as no match. Clearing postalCodeFound makes the
                // while loop continue from the next row.
                if (rateScaleName == null || StringImpl.length(rateScaleName) == 0) {
                    rateScaleName = null;
                    postalCodeFound = false;
                }
            }
            return rateScaleName;
        }
        public virtual String getAccountNumber() {
            return this.accountNumber;
        }
        public virtual void setAccountNumber(String _accountNumber) {
            this.accountNumber = _accountNumber;
        }
        public virtual String getStartDate() {
            return this.startDate;
        }
        public virtual void setStartDate(String _startDate) {
            this.startDate = _startDate;
        }
        public virtual String getEndDate() {
            return this.endDate;
        }
        public virtual void setEndDate(String _endDate) {
            this.endDate = _endDate;
        }
        public virtual PostalServiceTable_dtlCollection getDetailRecords() {
            return this.dtlRecords;
        }
        public virtual void setDetailRecords(PostalServiceTable_dtlCollection value) {
            this.dtlRecords = value;
        }
        public virtual PostalServiceTable_dtl getDetailRecord(int recNum) {
            // Returns the row at recNum straight from the collection, with no bounds check here.
            return this.dtlRecords.get(recNum);
        }
        public virtual void setDetailRecord(int index, PostalServiceTable_dtl value) {
            // Passes the index and record to the collection's two-argument add.
            this.dtlRecords.add(index, value);
        }
        public virtual void setDetailRecord(PostalServiceTable_dtl value) {
            this.dtlRecords.add(value);
        }
        public PostalServiceTable() {
            // The default constructor always starts with an empty collection, so getRateScale on a
            // new table returns null.
            this.dtlRecords = new PostalServiceTable_dtlCollection();
        }
        public PostalServiceTable(PostalServiceTable value) {
            this.setAccountNumber(value.getAccountNumber());
            this.setStartDate(value.getStartDate());
            this.setEndDate(value.getEndDate());
            // setDetailRecords stores the reference it is given, so the copy and the source share
            // one detail collection, and rows added to either show up in both.
            this.setDetailRecords(value.getDetailRecords());
        }
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227077)]
        public virtual Object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
        public override String ToString() {
            return ObjectImpl.jloToString(this);
        }
    }
}
