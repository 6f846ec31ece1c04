using java.io;
using com.priravik.rate.express.Entities;
namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// Account record carrying a dated set of station detail records.
	/// </summary>
	public class Station:java.io.Serializable
	{
		/// <serial>
		/// Private instance variables
		/// </serial>
		private System.String accountNumber;
		/// <serial>
		/// </serial>
		private System.String startDate;
		/// <serial>
		/// </serial>
		private System.String endDate;
		/// <serial>
		/// </serial>
		private int version;
		/// <serial>
		/// </serial>
		private com.priravik.rate.express.Entities.Station_dtlCollection dtlRecords;
		
		/// <summary>Get the accountNumber property.</summary>
		public virtual System.String getAccountNumber()
		{
			return accountNumber;
		}
		/// <summary>Set the accountNumber property.</summary>
		public virtual void  setAccountNumber(System.String _accountNumber)
		{
			this.accountNumber = _accountNumber;
		}
		/// <summary>Get the startDate property.</summary>
		public virtual System.String getStartDate()
		{
			return startDate;
		}
		/// <summary>Set the startDate property.</summary>
		public virtual void  setStartDate(System.String _startDate)
		{
			this.startDate = _startDate;
		}
		/// <summary>Get the endDate property.</summary>
		public virtual System.String getEndDate()
		{
			return endDate;
		}
		/// <summary>Set the endDate property.</summary>
		public virtual void  setEndDate(System.String _endDate)
		{
			this.endDate = _endDate;
		}
		/// <summary>Get the version property.</summary>
		public virtual int getVersion()
		{
			return version;
		}
		/// <summary>Set the version property.</summary>
		public virtual void  setVersion(int _version)
		{
			this.version = _version;
		}
		
		/// <summary>Get the detailRecords property.</summary>
		public virtual com.priravik.rate.express.Entities.Station_dtlCollection getDetailRecords()
		{
			return dtlRecords;
		}
		/// <summary>Set the detailRecords property.</summary>
		public virtual void  setDetailRecords(com.priravik.rate.express.Entities.Station_dtlCollection value)
		{
			this.dtlRecords = value;
		}
		/// <summary>Get the detailRecords property.</summary>
		public virtual com.priravik.rate.express.Entities.Station_dtl getDetailRecord(int recNum)
		{
			// Throws if recNum is out of range, or if the detail collection was set to null.
			return this.dtlRecords.get(recNum);
		}
		/// <summary>Set the detailRecords property.</summary>
		public virtual void  setDetailRecord(int index, com.priravik.rate.express.Entities.Station_dtl value)
		{
			// Inserts at index and shifts later records up; it does not replace the record there.
			this.dtlRecords.add(index, value);
		}
		/// <summary>Set the detailRecords property.</summary>
		public virtual void  setDetailRecord(com.priravik.rate.express.Entities.Station_dtl value)
		{
			this.dtlRecords.add(value);
			return ;
		}
		/// <summary>Constructor</summary>
		public Station():base()
		{
			// Only this constructor creates the detail collection; the copy constructor takes the
			// source one.
			dtlRecords = new com.priravik.rate.express.Entities.Station_dtlCollection();
		}
		
		/// <summary>Constructor</summary>
		public Station(Station value):base()
		{
			this.setAccountNumber(value.getAccountNumber());
			this.setStartDate(value.getStartDate());
			this.setEndDate(value.getEndDate());
			this.setVersion(value.getVersion());
			// The detail collection is shared, not copied, so records added through either Station
			// show in both.
			this.setDetailRecords(value.getDetailRecords());
		}

	}
}
