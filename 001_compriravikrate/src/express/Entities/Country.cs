/*
 * Serializable entity holding a start date, end date, account number and region code as strings,
 * plus a collection of detail records. The default constructor creates an empty detail collection,
 * so the detail record methods work on a new object at once. The copy constructor copies the four
 * strings and takes the source's collection reference, so the copy and the source then work on the
 * same detail records.
 */
using System;
using System.Runtime.CompilerServices;
using com.priravik.rate.express.Entities;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.express.Entities
{
	using Serializable = java.io.Serializable;
	
	[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
	public class Country:Serializable
	{
		private System.String startDate;
		private System.String endDate;
		private System.String accountNumber;
		private System.String regionCode;
		
		private Country_dtlCollection dtlRecords;
		
		public virtual System.String getStartDate()
		{
			return startDate;
		}
		
		public virtual void  setStartDate(System.String _startDate)
		{
			startDate = _startDate;
		}
		
		public virtual System.String getEndDate()
		{
			return endDate;
		}
		
		public virtual void  setEndDate(System.String _endDate)
		{
			endDate = _endDate;
		}
		
		public virtual System.String getAccountNumber()
		{
			return accountNumber;
		}
		
		public virtual void  setAccountNumber(System.String _accountNumber)
		{
			accountNumber = _accountNumber;
		}

        public virtual System.String getRegionCode()
        {
            return regionCode;
        }

        public virtual void setRegionCode(System.String _regionCode)
        {
            regionCode = _regionCode;
        }

		public virtual Country_dtlCollection getDetailRecords()
		{
			return dtlRecords;
		}
		
		public virtual void  setDetailRecords(Country_dtlCollection value)
		{
			dtlRecords = value;
		}
		
		/// <summary>
		/// Delegates to the collection's get, so an out-of-range recNum or a null collection fails
		/// there.
		/// </summary>
		public virtual Country_dtl getDetailRecord(int recNum)
		{
			return dtlRecords.get(recNum);
		}
		
		/// <summary>
		/// Despite the setter name, this goes to the collection's positional add rather than a
		/// replace call.
		/// </summary>
		public virtual void  setDetailRecord(int index, Country_dtl value)
		{
			dtlRecords.add(index, value);
		}
		
		public virtual void  setDetailRecord(Country_dtl value)
		{
			dtlRecords.add(value);
        }

        public Country()
        {
            // Only this constructor creates a collection; the copy constructor uses whatever the
            // source holds, which is null if the source was given null through setDetailRecords.
            dtlRecords = new Country_dtlCollection();
        }

        public Country(Country value)
        {
            setStartDate(value.getStartDate());
            setEndDate(value.getEndDate());
            setAccountNumber(value.getAccountNumber());
            setRegionCode(value.getRegionCode());
            // Copies the reference, not the records: detail records added through either object
            // afterwards show up in both.
            setDetailRecords(value.getDetailRecords());
        }

        #region Clone
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual System.Object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        #endregion

        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
	}
}
