using System;
using Exception = System.Exception;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// A bonus-discount header for one account and date range, owning a collection of detail
	/// records.
	/// </summary>
	[Serializable]
	public class BonusDiscount : System.Object
	{
		/// <summary>
		/// getAccountNumber - Returns the accountNumber
		/// </summary>
		public virtual System.String getAccountNumber()
		{
			return accountNumber;
		}
		/// <summary>
		/// setAccountNumber - Sets the accountNumber
		/// </summary>
		public virtual void setAccountNumber(System.String _accountNumber)
		{
			this.accountNumber = _accountNumber;
		}
		/// <summary>
		/// getStartDate - Returns the startDate
		/// </summary>
		public virtual System.String getStartDate()
		{
			return startDate;
		}
		/// <summary>
		/// setStartDate - Sets the startDate
		/// </summary>
		public virtual void setStartDate(System.String _startDate)
		{
			this.startDate = _startDate;
		}
		/// <summary>
		/// getEndDate - Returns the endDate
		/// </summary>
		public virtual System.String getEndDate()
		{
			return endDate;
		}
		/// <summary>
		/// setEndDate - Sets the endDate
		/// </summary>
		public virtual void setEndDate(System.String _endDate)
		{
			this.endDate = _endDate;
		}
		/// <summary>
		/// getBdDisabledFlag - Returns the bdDisabledFlag
		/// </summary>
		public virtual char getBdDisabledFlag()
		{
			return bdDisabledFlag;
		}
		/// <summary>
		/// setBdDisabledFlag - Sets the bdDisabledFlag
		/// </summary>
		public virtual void setBdDisabledFlag(char _bdEnabledFlag)
		{
			this.bdDisabledFlag = _bdEnabledFlag;
		}
		/// <summary>
		/// getDetailRecords - Returns the detail records
		/// </summary>
		public virtual BonusDiscount_dtlCollection getDetailRecords()
		{
			return dtlRecords;
		}
		/// <summary>
		/// setDetailRecords - Sets the detail records
		/// </summary>
		public virtual void setDetailRecords(BonusDiscount_dtlCollection value)
		{
			dtlRecords = value;
		}
		/// <summary>
		/// getDetailRecord - Returns the numbered detail
		/// </summary>
		public virtual BonusDiscount_dtl getDetailRecord(int recNum)
		{
			// Index must lie within the detail list, or the underlying ArrayList throws.
			return dtlRecords.get(recNum);
		}
		/// <summary>
		/// setDetailRecord - Sets the numbered detail
		/// </summary>
		public virtual void setDetailRecord(int index, BonusDiscount_dtl value)
		{
			// Inserts at the index and moves later records up; it does not replace the record
			// already there.
			dtlRecords.add(index, value);
		}
		/// <summary>
		/// setDetailRecord - Sets the next detail
		/// </summary>
		public virtual void setDetailRecord(BonusDiscount_dtl value)
		{
			dtlRecords.add(value);
		}
        public BonusDiscount()
        {
            dtlRecords = new BonusDiscount_dtlCollection();
        }

        /// <summary>
        /// The detail collection is shared with the source, not copied, so adding details to one
        /// adds them to both.
        /// </summary>
        public BonusDiscount(BonusDiscount value)
		{
			setAccountNumber(value.getAccountNumber());
			setStartDate(value.getStartDate());
			setEndDate(value.getEndDate());
			setBdDisabledFlag(value.getBdDisabledFlag());
			setDetailRecords(value.getDetailRecords());
		} // End Copy Constructor
		private System.String accountNumber;
		private System.String startDate;
		private System.String endDate;
		private char bdDisabledFlag;
		private BonusDiscount_dtlCollection dtlRecords;
	}
}
