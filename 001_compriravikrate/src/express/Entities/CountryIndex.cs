/*
 * Serializable header record with date, account, weight-limit and currency fields plus a
 * CountryIndex_dtlCollection of detail rows. getDetailByCountry walks those rows in order and
 * returns the first whose country code matches ignoring case, or null. The default constructor
 * creates an empty collection, while the copy constructor takes the source's collection object
 * instead of a new one.
 */
using System;
using java.util;
using java.io;

namespace com.priravik.rate.express.Entities
{
	public class CountryIndex: Serializable
	{
		private const long serialVersionUID = 1L;
		private String startDate;
		private String endDate;
		private String accountNumber;
		private char nUnknown;
		private int cpkWeightLimit;
		private char cpkWeightTypeLbKg;

		private String ratingCurrency;

		private CountryIndex_dtlCollection dtlRecords;

		/// <summary>
		/// The found flag matters because detailRecord still holds the last row visited when
		/// nothing matches. A null country throws at the Equals call, and a null collection throws
		/// before the loop.
		/// </summary>
		public virtual CountryIndex_dtl getDetailByCountry(String country)
		{
			CountryIndex_dtl detailRecord = null;
			bool found = false;
			Iterator it = dtlRecords.iterator();

			while (it.hasNext())
			{
				detailRecord = (CountryIndex_dtl) it.next();

				if ((country).Equals(detailRecord.getCountryCode(), StringComparison.OrdinalIgnoreCase))
				{
					found = true;

					break;
				}
			}

			if (!found)
				detailRecord = null;

			return detailRecord;
		}

		public virtual String getStartDate()
		{
			return startDate;
		}

		public virtual void setStartDate(String _startDate)
		{
			startDate = _startDate;
		}

		public virtual String getEndDate()
		{
			return endDate;
		}

		public virtual void setEndDate(String _endDate)
		{
			endDate = _endDate;
		}

		public virtual String getAccountNumber()
		{
			return accountNumber;
		}

		public virtual void setAccountNumber(String _accountNumber)
		{
			accountNumber = _accountNumber;
		}

		public virtual char getNUnknown()
		{
			return nUnknown;
		}

		public virtual void setNUnknown(char _nUnknown)
		{
			nUnknown = _nUnknown;
		}

		public virtual int getCpkWeightLimit()
		{
			return cpkWeightLimit;
		}

		public virtual void setCpkWeightLimit(int _cpkWeightLimit)
		{
			cpkWeightLimit = _cpkWeightLimit;
		}

		public virtual char getCpkWeightTypeLbKg()
		{
			return cpkWeightTypeLbKg;
		}

		public virtual void setCpkWeightTypeLbKg(char _cpkWeightTypeLbKg)
		{
			cpkWeightTypeLbKg = _cpkWeightTypeLbKg;
		}

		public virtual String getRatingCurrency()
		{
			return ratingCurrency;
		}

		public virtual void setRatingCurrency(String _ratingCurrency)
		{
			ratingCurrency = _ratingCurrency;
		}

		public virtual CountryIndex_dtlCollection getDetailRecords()
		{
			return dtlRecords;
		}

		public virtual void setDetailRecords(CountryIndex_dtlCollection value)
		{
			dtlRecords = value;
		}

		/// <summary>
		/// recNum goes straight to the collection's get, which does any range checking.
		/// </summary>
		public virtual CountryIndex_dtl getDetailRecord(int recNum)
		{
			return dtlRecords.get(recNum);
		}

		public virtual void setDetailRecord(int index, CountryIndex_dtl value)
		{
			dtlRecords.add(index, value);
		}

		public virtual void setDetailRecord(CountryIndex_dtl value)
		{
			dtlRecords.add(value);
		}

		public CountryIndex()
		{
			dtlRecords = new CountryIndex_dtlCollection();
		}

		/// <summary>
		/// Both objects end up sharing one detail collection, so a record added through either is
		/// seen by the other; the other fields are plain assignments.
		/// </summary>
		public CountryIndex(CountryIndex value)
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
	}
}
