using System;

namespace com.priravik.rate.express.Entities
{
	using System;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;

	
	/// <summary>
	/// Serializable entity for a postal-range rate record, with header fields and a collection of
	/// detail ranges.
	/// </summary>
	[JavaInterfaces("1;java/io/Serializable;")]
	public class PostalCode : Object, java.io.Serializable
	{
		private const long serialVersionUID = 1L;
		private System.String startDate;
		private System.String endDate;
		private System.String accountNumber;
		private long cpWeightLimit;
		private System.Char cpkWeightTypeLbKg;
		private System.String ratingCurrency;
		private PostalCode_dtlCollection dtlRecords;
		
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
		
		public virtual long getCpWeightLimit()
		{
			return cpWeightLimit;
		}
		
		public virtual void  setCpWeightLimit(long _cpWeightLimit)
		{
			cpWeightLimit = _cpWeightLimit;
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
		
		public virtual PostalCode_dtlCollection getDetailRecords()
		{
			return dtlRecords;
		}
		
		public virtual void  setDetailRecords(PostalCode_dtlCollection value)
		{
			dtlRecords = value;
		}
		
		/// <summary>Get the PostalCode_dtlCollection element at the given index.  </summary>
		/// <param name="recNum"></param>
		/// <returns>The PostalCode_dtlCollection value at that index.</returns>
		
		public virtual PostalCode_dtl getDetailRecord(int recNum)
		{
			return dtlRecords.get(recNum);
		}
		
		/// <summary>Stores a PostalCode_dtlCollection element at a particular index in the field</summary>
		/// <param name="index">an index into the field's array</param>
		/// <param name="value">the object to store in the field's array at the cooresponding index integer</param>
		
		public virtual void  setDetailRecord(int index, PostalCode_dtl value)
		{
			dtlRecords.add(index, value);
		}
		
		/// <summary>Stores a PostalCode_dtlCollection element  in the next sequential position in the field.  </summary>
		/// <param name="value">the object to store as an PostalCode_dtl</param>
		
		public virtual void  setDetailRecord(PostalCode_dtl value)
		{
			dtlRecords.add(value);
		}
		
		public PostalCode()
		{
			dtlRecords = new PostalCode_dtlCollection();
		}
		
		/// <summary>
		/// Finds the first detail record whose country matches without regard to case and whose
		/// postal range contains the destination code; returns null when either argument is null or
		/// nothing matches.
		/// </summary>
		public virtual PostalCode_dtl getDetailByZip(System.String destCountry, System.String destZip)
		{
			if (destCountry == null || destZip == null)
				return null;
			PostalCode_dtl dtl = null;
			bool rc = false;
			for (java.util.Iterator iter = dtlRecords.iterator(); iter.hasNext(); )
			{
				dtl = (PostalCode_dtl) iter.next();
				if (destCountry.Equals(dtl.getCountryCode(), System.StringComparison.OrdinalIgnoreCase))
				{
					System.String begpst = dtl.getBegpst();
					System.String endpst = dtl.getEndpst();
					// The code is cut to the record's significant digit count before comparing,
					// e.g. "SW1A1AA" with 4 digits becomes "SW1A". The cut is made on a local copy,
					// so each record compares against the full destination code.
					System.String cutZip = destZip;
					if (cutZip.Length > dtl.getPstdig())
						cutZip = cutZip.Substring(0, dtl.getPstdig());
					// Both bounds are inclusive and compared ordinally, character by character, so
					// "10" sorts before "9".
					int cmpBegin = System.String.CompareOrdinal(cutZip, begpst);
					int cmpEnd = System.String.CompareOrdinal(cutZip, endpst);
					if (cmpBegin >= 0 && cmpEnd <= 0)
					{
						rc = true;
						break;
					}
				}
			}
			// Reset so that the last record visited is not returned when no range matched.
			if (!rc)
				dtl = null;
			return dtl;
		}
		
		/// <summary>
		/// Copy constructor that shares the detail collection with the source.
		/// </summary>
		public PostalCode(PostalCode value)
		{
			setStartDate(value.getStartDate());
			setEndDate(value.getEndDate());
			setAccountNumber(value.getAccountNumber());
			setCpWeightLimit(value.getCpWeightLimit());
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
