/*
 * Holds one account's province detail records with a start and end date, and answers two lookups
 * over them. One gives the HST percentage for a destination province. The other gives the rate
 * scale name for a province, a service type code and a drop-off/hold-at-location combination. Both
 * lookups scan the detail records in order and use the first record whose province code matches,
 * ignoring case. The copy constructor shares the source's detail collection instead of building a
 * new one.
 */
using System;

namespace com.priravik.rate.express.Entities
{
	public class ProvinceServiceTable : java.io.Serializable
	{
		/// <summary>
		/// Returns the HST percentage of the first matching province only when its eligibility flag
		/// is 'Y'. A match with any other flag ends the search and returns 0, and so does a
		/// province with no record.
		/// </summary>
		public virtual long getHstPercent(System.String destProv)
		{
			for (int i = 0; i < dtlRecords.size(); i++)
			{
				//If the HST was eligible we need to return it's value
				ProvinceServiceTable_dtl dtl = dtlRecords.get(i);
				if (dtl.getProvinceCode().Equals(destProv, System.StringComparison.OrdinalIgnoreCase))
				{
					if (dtl.getHstEligibleFlag() == 'Y')
					{
						return dtl.getHstPercentage();
					}
					break;
				}
			}
			return 0;
		}

		public virtual System.String getRateScale(System.String destProv, int internalServiceType, bool dropOff, bool holdAtLocation)
		{
			// An empty record list returns null before any search; an unmatched province also
			// returns null below.
			if ((dtlRecords != null) && (dtlRecords.size() == 0))
			{
				return null;
			}

			// first find the destProv among the dtlRecords
			bool found = false;
			// i is declared outside the loop so that after the break it still indexes the matching
			// record, which every case of the switch reads.
			int i = 0;
			System.String dest;
			for (; i < dtlRecords.size(); i++)
			{
				dest = dtlRecords.get(i).getProvinceCode();
				if (destProv.Equals(dest, System.StringComparison.OrdinalIgnoreCase))
				{
					found = true;
					break;
				}
			}

			if (!found)
			{
				return null;
			}

			System.String rateScale = null;
			// Each listed service type code reads its own scale-name getter from the matched
			// record. Any code not listed falls to the default and reads getP1RateScaleName.
			switch (internalServiceType)
			{

				case 2:
					rateScale = dtlRecords.get(i).getCpkRateScaleName();
					break;
				case 6:
					rateScale = dtlRecords.get(i).getOlRateScaleName();
					break;
				case 61:
					rateScale = dtlRecords.get(i).getFoRateScaleName();
					break;
				case 62:
					rateScale = dtlRecords.get(i).getFpRateScaleName();
					break;
				case 66:
					rateScale = dtlRecords.get(i).getFlRateScaleName();
					break;
				case 30:
					rateScale = dtlRecords.get(i).getEsRateScaleName();
					break;
				case 32:
					rateScale = dtlRecords.get(i).getEpRateScaleName();
					break;
				case 36:
					rateScale = dtlRecords.get(i).getElRateScaleName();
					break;
				case 70:
					// Four-way choice on the two flags: both true uses getF1AARateScaleName, hold
					// only uses getFlDARateScaleName, drop-off only uses getFlADRateScaleName, and
					// neither uses getFlDDRateScaleName. The four branches cover every
					// combination.
					if (dropOff == true && holdAtLocation == true)
						rateScale = dtlRecords.get(i).getF1AARateScaleName();
					else if (dropOff == false && holdAtLocation == true)
						rateScale = dtlRecords.get(i).getFlDARateScaleName();
					else if (dropOff == true && holdAtLocation == false)
						rateScale = dtlRecords.get(i).getFlADRateScaleName();
					else if (dropOff == false && holdAtLocation == false)
						rateScale = dtlRecords.get(i).getFlDDRateScaleName();
					break;
				case 51:
					rateScale = dtlRecords.get(i).getStandardOvernightRatescaleName();
					break;
				case 56:
					rateScale = dtlRecords.get(i).getStandardOvernightLetterRatescaleName();
					break;
				case 52:
					rateScale = dtlRecords.get(i).getStandardOvernightPakRatescaleName();
					break;
				case 20:
					rateScale = dtlRecords.get(i).getExpressSaverRatescaleName();
					break;
				case 22:
					rateScale = dtlRecords.get(i).getExpressSaverPakRatescaleName();
					break;
				case 26:
					rateScale = dtlRecords.get(i).getExpressSaverLetterRatescaleName();
					break;
				case 80:
					// Same four-way drop-off/hold-at-location choice as code 70, using the F2
					// scale-name getters.
					if (dropOff == true && holdAtLocation == true)
						rateScale = dtlRecords.get(i).getF2AARateScaleName();
					else if (dropOff == false && holdAtLocation == true)
						rateScale = dtlRecords.get(i).getF2DARateScaleName();
					else if (dropOff == true && holdAtLocation == false)
						rateScale = dtlRecords.get(i).getF2ADRateScaleName();
					else if (dropOff == false && holdAtLocation == false)
						rateScale = dtlRecords.get(i).getF2DDRateScaleName();
					break;
				case 38:
					rateScale = dtlRecords.get(i).getStandardOvernightAfternoonCustomerOwnedRatescaleName();
					break;
				case 40:
					rateScale = dtlRecords.get(i).getStandardOvernightAfternoonPakRatescaleName();
					break;
				case 87:
					rateScale = dtlRecords.get(i).getSameDayCityCustomerOwnedRatescaleName();
					break;
				case 91:
					rateScale = dtlRecords.get(i).getSameDayCityLetterRatescaleName();
					break;
				case 92:
					rateScale = dtlRecords.get(i).getSameDayCustomerOwnedRatescaleName();
					break;
				case 93:
					rateScale = dtlRecords.get(i).getSameDayCityPakRatescaleName();
					break;
				case 94:
					rateScale = dtlRecords.get(i).getSameDayPakRatescaleName();
					break;
				case 96:
					rateScale = dtlRecords.get(i).getSameDayLetterRatescaleName();
					break;

				default:
					rateScale = dtlRecords.get(i).getP1RateScaleName();
					break;
			}
			return rateScale;
		}


		private const long serialVersionUID = 1L;
		private System.String accountNumber;
		private System.String startDate;
		private System.String endDate;
		private ProvinceServiceTable_dtlCollection dtlRecords;

		public virtual System.String getAccountNumber()
		{
			return accountNumber;
		}
		public virtual void setAccountNumber(System.String _accountNumber)
		{
			accountNumber = _accountNumber;
		}

		public virtual System.String getStartDate()
		{
			return startDate;
		}
		public virtual void setStartDate(System.String _startDate)
		{
			startDate = _startDate;
		}

		public virtual System.String getEndDate()
		{
			return endDate;
		}
		public virtual void setEndDate(System.String _endDate)
		{
			endDate = _endDate;
		}
		public virtual ProvinceServiceTable_dtlCollection getDetailRecords()
		{
			return dtlRecords;
		}
		public virtual void setDetailRecords(ProvinceServiceTable_dtlCollection value)
		{
			dtlRecords = value;
		}
		public virtual ProvinceServiceTable_dtl getDetailRecord(int recNum)
		{
			return dtlRecords.get(recNum);
		}
		public virtual void setDetailRecord(int index, ProvinceServiceTable_dtl value)
		{
			dtlRecords.add(index, value);
		}
		public virtual void setDetailRecord(ProvinceServiceTable_dtl value)
		{
			dtlRecords.add(value);
		}

		/// <summary>
		/// Empty constructor
		/// </summary>
		public ProvinceServiceTable()
		{
			// Starts with an empty detail collection so the lookups and setDetailRecord can be
			// called right away. The copy constructor creates no collection of its own.
			dtlRecords = new ProvinceServiceTable_dtlCollection();
		}

		/// <summary> copy constructor
		/// </summary>
		public ProvinceServiceTable(ProvinceServiceTable value)
		{
			setAccountNumber(value.getAccountNumber());
			setStartDate(value.getStartDate());
			setEndDate(value.getEndDate());
			// Stores the source's collection reference, so records added through either table
			// appear in both.
			setDetailRecords(value.getDetailRecords());
		}
	}
}
