/*
 * Holds one account's location-id rate settings (start and end date, account number, nUnknown,
 * cpkWeightLimit with its cpkWeightTypeLbKg flag, rating currency) along with a collection of
 * LocationId_dtl detail rows. Callers fill the rows through setDetailRecord or setDetailRecords
 * and then look one up by location id with getDetailByLocid, which walks the collection in order.
 * An object made with the copy constructor uses the same detail collection as its source.
 */
using System;
using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.Entities
{
	/* Imports for this file */
	using System;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	
	[JavaInterfaces("1;java/io/Serializable;")]
	public class LocationId :  /* extends */ Object, java.io.Serializable
	{
		private const long serialVersionUID = 1L;
		private System.String startDate;
		private System.String endDate;
		private System.String accountNumber;
		private System.Char nUnknown;
		private int cpkWeightLimit;
		private System.Char cpkWeightTypeLbKg;
		private System.String ratingCurrency;
		/// <summary>
		/// Starts as an empty collection in the default constructor; the copy constructor instead
		/// takes the source's reference, so rows added through either object show up in both.
		/// </summary>
		private LocationId_dtlCollection dtlRecords;
		
		/// <summary>
		/// Returns the first row, in iteration order, whose location id matches locid by ordinal
		/// comparison ignoring case, so with rows "LHR" and "lhr" a search for "Lhr" returns the
		/// first one; an empty collection gives null. locid must not be null, because Equals is
		/// called on it.
		/// </summary>
		public virtual LocationId_dtl getDetailByLocid(System.String locid)
		{
			LocationId_dtl dtl = null;
			bool rc = false;
			for (java.util.Iterator iter = dtlRecords.iterator(); iter.hasNext(); )
			{
				dtl = (LocationId_dtl) iter.next();
				if (locid.Equals(dtl.getLocId(), System.StringComparison.OrdinalIgnoreCase))
				{
					rc = true;
					break;
				}
			}
			// After a loop with no match, dtl still holds the last row examined, so this flag is
			// what turns a miss into null.
			if (!rc)
				dtl = null;
			return dtl;
		}
		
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
		
		public virtual System.Char getNUnknown()
		{
			return nUnknown;
		}
		
		public virtual void  setNUnknown(System.Char _nUnknown)
		{
			nUnknown = _nUnknown;
		}
		
		public virtual int getCpkWeightLimit()
		{
			return cpkWeightLimit;
		}
		
		public virtual void  setCpkWeightLimit(int _cpkWeightLimit)
		{
			cpkWeightLimit = _cpkWeightLimit;
		}
		
		public virtual System.Char getCpkWeightTypeLbKg()
		{
			return cpkWeightTypeLbKg;
		}
		
		public virtual void  setCpkWeightTypeLbKg(System.Char _cpkWeightTypeLbKg)
		{
			cpkWeightTypeLbKg = _cpkWeightTypeLbKg;
		}
		
		public virtual System.String getRatingCurrency()
		{
			return ratingCurrency;
		}
		
		public virtual void  setRatingCurrency(System.String _ratingCurrency)
		{
			ratingCurrency = _ratingCurrency;
		}
		
		public virtual LocationId_dtlCollection getDetailRecords()
		{
			return dtlRecords;
		}
		
		public virtual void  setDetailRecords(LocationId_dtlCollection value)
		{
			dtlRecords = value;
		}
		
		/// <summary>Get the LocationId_dtlCollection element at the given index.  </summary>
		/// <param name="recNum"></param>
		/// <returns>The LocationId_dtlCollection value at that index.</returns>
		
		public virtual LocationId_dtl getDetailRecord(int recNum)
		{
			return dtlRecords.get(recNum);
		}
		
		/// <summary>Stores a LocationId_dtlCollection element at a particular index in the field</summary>
		/// <param name="index">an index into the field's array</param>
		/// <param name="value">the object to store in the field's array at the cooresponding index integer</param>
		
		public virtual void  setDetailRecord(int index, LocationId_dtl value)
		{
			dtlRecords.add(index, value);
		}
		
		/// <summary>Stores a LocationId_dtlCollection element  in the next sequential position in the field.  </summary>
		/// <param name="value">the object to store as an LocationId_dtl</param>
		
		public virtual void  setDetailRecord(LocationId_dtl value)
		{
			dtlRecords.add(value);
		}
		
		public LocationId()
		{
			dtlRecords = new LocationId_dtlCollection();
		}
		
		/// <summary>
		/// Copies the scalar fields one by one but passes on the detail collection by reference, so
		/// both objects then read and add to the same rows; no new empty collection is created
		/// here.
		/// </summary>
		public LocationId(LocationId value)
		{
			setStartDate(value.getStartDate());
			setEndDate(value.getEndDate());
			setAccountNumber(value.getAccountNumber());
			setNUnknown(value.getNUnknown());
			setCpkWeightLimit(value.getCpkWeightLimit());
			setCpkWeightTypeLbKg(value.getCpkWeightTypeLbKg());
			setRatingCurrency(value.getRatingCurrency());
			setDetailRecords(value.getDetailRecords());
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
