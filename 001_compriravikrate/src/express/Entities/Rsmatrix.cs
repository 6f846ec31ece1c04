/*
 * Holds one rate-matrix header and its detail records. The header has an account, a date range,
 * flags, a currency, minimums and two integers named _200Unknown and _050Unknown. Header values
 * are plain get/set pairs. Detail records are reached either as the whole Rsmatrix_dtlCollection
 * or one at a time through methods that pass the call on to that collection. The default
 * constructor creates an empty collection, while the copy constructor reuses the source's
 * collection object.
 */
using System;
using com.priravik.rate.util;

namespace com.priravik.rate.express.Entities {
	public class Rsmatrix : System.Object, java.io.Serializable {
		
		private System.String accountNumber;
		private System.String startDate;
		private System.String endDate;
		private System.String serviceFlags;
		private int _200Unknown;
		private int _050Unknown;
		private System.String currencyCode;
		private char gsaFlag;
		private int shipMinimum;
		private int purpleMinimum;
		private char hwtFlag;
		/// <summary>
		/// The default constructor fills this field. The copy constructor points it at the source's
		/// collection, and setDetailRecords can replace it. If it is set to null, the single-record
		/// methods below throw NullReferenceException.
		/// </summary>
		private Rsmatrix_dtlCollection dtlRecords;
		
		virtual public System.String getAccountNumber() {
			return accountNumber;
		}
		
		virtual public void setAccountNumber(System.String _accountNumber) {
			accountNumber = _accountNumber;
		}
		
		virtual public System.String getStartDate() {
			return startDate;
		}
		
		virtual public void setStartDate(System.String _startDate) {
			startDate = _startDate;
		}
		
		virtual public System.String getEndDate() {
			return endDate;
		}
		
		virtual public void setEndDate(System.String _endDate) {
			endDate = _endDate;
		}
		
		virtual public System.String getServiceFlags() {
			return serviceFlags;
		}
		
		virtual public void setServiceFlags(System.String _serviceFlags) {
			serviceFlags = _serviceFlags;
		}
		
		virtual public int get_200Unknown() {
			return _200Unknown;
		}
		
		virtual public void set_200Unknown(int __200Unknown) {
			_200Unknown = __200Unknown;
		}
		
		virtual public int get_050Unknown() {
			return _050Unknown;
		}
		
		virtual public void set_050Unknown(int __050Unknown) {
			_050Unknown = __050Unknown;
		}
		
		virtual public System.String getCurrencyCode() {
			return currencyCode;
		}
		
		virtual public void setCurrencyCode(System.String _currencyCode) {
			currencyCode = _currencyCode;
		}
		
		virtual public char getGsaFlag() {
			return gsaFlag;
		}
		
		virtual public void setGsaFlag(char _gsaFlag) {
			gsaFlag = _gsaFlag;
		}
		
		virtual public int getShipMinimum() {
			return shipMinimum;
		}
		
		virtual public void setShipMinimum(int _shipMinimum) {
			shipMinimum = _shipMinimum;
		}
		
		virtual public int getPurpleMinimum() {
			return purpleMinimum;
		}
		
		virtual public void setPurpleMinimum(int _purpleMinimum) {
			purpleMinimum = _purpleMinimum;
		}
		
		virtual public char getHwtFlag() {
			return hwtFlag;
		}
		
		virtual public void setHwtFlag(char _hwtFlag) {
			hwtFlag = _hwtFlag;
		}
		
		virtual public Rsmatrix_dtlCollection getDetailRecords() {
			return dtlRecords;
		}
		
		virtual public void setDetailRecords(Rsmatrix_dtlCollection value) {
			dtlRecords = value;
		}
		
		/// <summary>
		/// Passes straight to the collection's get, so the range and missing-record behaviour are
		/// those of Rsmatrix_dtlCollection.
		/// </summary>
		virtual public Rsmatrix_dtl getDetailRecord(int recNum) {
			return dtlRecords.get(recNum);
		}
		
		/// <summary>
		/// Despite the set name, this calls the collection's add(index, value). Whatever that add
		/// does at an occupied position is what happens here.
		/// </summary>
		virtual public void setDetailRecord(int index, Rsmatrix_dtl value) {
			dtlRecords.add(index, value);
		}
		
		virtual public void setDetailRecord(Rsmatrix_dtl value) {
			dtlRecords.add(value);
		}
		
		public Rsmatrix() {
			dtlRecords = new Rsmatrix_dtlCollection();
		}
		
		/// <summary>
		/// Copies every header value through the setters, but does not duplicate the detail
		/// collection. Both objects hold the same collection, so a record added through
		/// setDetailRecord on either one appears on the other. The default constructor does not
		/// run, so no fresh collection is created.
		/// </summary>
		public Rsmatrix(Rsmatrix value) {
			setAccountNumber(value.getAccountNumber());
			setStartDate(value.getStartDate());
			setEndDate(value.getEndDate());
			setServiceFlags(value.getServiceFlags());
			set_200Unknown(value.get_200Unknown());
			set_050Unknown(value.get_050Unknown());
			setCurrencyCode(value.getCurrencyCode());
			setGsaFlag(value.getGsaFlag());
			setShipMinimum(value.getShipMinimum());
			setPurpleMinimum(value.getPurpleMinimum());
			setHwtFlag(value.getHwtFlag());
			setDetailRecords(value.getDetailRecords());
		}
	}
}
