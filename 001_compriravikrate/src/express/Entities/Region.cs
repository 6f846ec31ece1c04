/*
 * Holds an account number, start and end dates kept as strings, and a Region_dtlCollection of
 * detail records, with getters and setters. The detail accessors delegate to that collection,
 * either by position or by appending.
 */
namespace com.priravik.rate.express.Entities {
	
	public  class Region : java.io.Serializable {
		virtual public  string getAccountNumber() {
			return accountNumber;
		}
		virtual public  void  setAccountNumber(System.String _accountNumber) {
			accountNumber = _accountNumber;
		}
		virtual public  System.String getStartDate() {
			return startDate;
		}
		virtual public  void  setStartDate(System.String _startDate) {
			startDate = _startDate;
		}
		virtual public  System.String getEndDate() {
			return endDate;
		}
		virtual public  void  setEndDate(System.String _endDate) {
			endDate = _endDate;
		}
		virtual public  Region_dtlCollection getDetailRecords() {
			return dtlRecords;
		}
		virtual public  void  setDetailRecords(Region_dtlCollection value) {
			dtlRecords = value;
		}
		virtual public  Region_dtl getDetailRecord(int recNum) {
			return dtlRecords.get(recNum);
		}
		virtual public  void  setDetailRecord(int index, Region_dtl value) {
			// Passes the index and value to the collection's add, so what happens at an occupied
			// index depends on Region_dtlCollection.
			dtlRecords.add(index, value);
		}
		virtual public  void  setDetailRecord(Region_dtl value) {
			dtlRecords.add(value);
		}
		private System.String accountNumber;
		private System.String startDate;
		private System.String endDate;
		private Region_dtlCollection dtlRecords;
		
		/// <summary> Constructor for the Region object </summary>
		public Region() : base() {
			// The default constructor starts with an empty collection, so the detail accessors
			// work at once.
			dtlRecords = new Region_dtlCollection();
		}
		
		/// <summary> Constructor for the Region object </summary>
		/// <param name="value">
		/// </param>
		public Region(Region value) : base() {
			setAccountNumber(value.getAccountNumber());
			setStartDate(value.getStartDate());
			setEndDate(value.getEndDate());
			// The copy takes the other object's collection reference, so detail records added
			// through either Region appear in both; a null argument throws.
			setDetailRecords(value.getDetailRecords());
		}
		
		/// <summary> Create and return a copy of this object. </summary>
		public virtual System.Object MemberwiseClone() {
			return base.MemberwiseClone();
		}
		
		/// <summary> Return a string representation of this object.</summary>
		public  override System.String ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
