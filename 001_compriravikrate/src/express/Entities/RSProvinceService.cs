/*
 * Holds one account's province-level rate-scale assignments for a date range and answers which
 * rate scale name applies to a destination province and service. getRateScale finds the first
 * detail record whose province code matches the destination. It then uses the internal service
 * code, and for two codes the drop-off and hold-at-location flags, to pick one name from that
 * record. The default constructor creates the detail collection empty, and the setDetailRecord
 * overloads fill it.
 */
using System;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.express.Entities
{
	[Serializable]
	public class RSProvinceService : java.io.Serializable
	{
		private const long serialVersionUID = 1L;
		private string accountNumber;
		private string startDate;
		private string endDate;
		/// <summary>
		/// One detail row per province; the default constructor creates an empty collection, while
		/// the copy constructor shares the source's collection instead.
		/// </summary>
		private RSProvinceService_dtlCollection dtlRecords;

		public virtual string getRateScale(String destState, int internalServiceCode, bool dropOff, bool holdAtLocation)
		{
			// With no detail rows there is no answer, so the method returns null rather than
			// throwing.
			if (dtlRecords == null || dtlRecords.size() == 0)
				return null;

			bool found = false;
			int pos = 0;
			String provinceCode;
			// This is a linear scan: if two rows carry the same province code, the earlier one
			// wins, and pos keeps the matching index after the break.
			for (; pos < dtlRecords.size(); pos++)
			{
				provinceCode = dtlRecords.get(pos).getProvinceCode();
				if (StringImpl.equalsIgnoreCase(destState, provinceCode))
				{
					found = true;
					break;
				}
			}

			// When nothing matches, pos equals size() at this point, so the lookups below depend
			// on this early return.
			if (!found)
				return null;

			string rateScale = null;

			// Each listed service code reads one column of the matched row; codes 70 and 80 read
			// one of four columns chosen by the two flags.
			switch (internalServiceCode)
			{
				case 2:
					rateScale = dtlRecords.get(pos).getCpkRateScaleName();
					break;
				case 6:
					rateScale = dtlRecords.get(pos).getOlRateScaleName();
					break;
				case 61:
					rateScale = dtlRecords.get(pos).getFoRateScaleName();
					break;
				case 62:
					rateScale = dtlRecords.get(pos).getFpRateScaleName();
					break;
				case 66:
					rateScale = dtlRecords.get(pos).getFlRateScaleName();
					break;
				case 30:
					rateScale = dtlRecords.get(pos).getEsRateScaleName();
					break;
				case 32:
					rateScale = dtlRecords.get(pos).getEpRateScaleName();
					break;
				case 36:
					rateScale = dtlRecords.get(pos).getElRateScaleName();
					break;
				case 70:
					// The four branches cover every dropOff/holdAtLocation combination, so exactly
					// one applies; for example, dropOff true with holdAtLocation false reads
					// getFlADRateScaleName.
					if (dropOff && holdAtLocation == true)
						rateScale = dtlRecords.get(pos).getF1AARateScaleName();
					else if ((!dropOff) && holdAtLocation == true)
						rateScale = dtlRecords.get(pos).getFlDARateScaleName();
					else if (dropOff && (holdAtLocation == false))
						rateScale = dtlRecords.get(pos).getFlADRateScaleName();
					else if ((!dropOff) && (holdAtLocation == false))
						rateScale = dtlRecords.get(pos).getFlDDRateScaleName();
					break;
				case 51:
					rateScale = dtlRecords.get(pos).getStandardOvernightRatescaleName();
					break;
				case 56:
					rateScale = dtlRecords.get(pos).getStandardOvernightLetterRatescaleName();
					break;
				case 52:
					rateScale = dtlRecords.get(pos).getStandardOvernightPakRatescaleName();
					break;
				case 20:
					rateScale = dtlRecords.get(pos).getExpressSaverRatescaleName();
					break;
				case 22:
					rateScale = dtlRecords.get(pos).getExpressSaverPakRatescaleName();
					break;
				case 26:
					rateScale = dtlRecords.get(pos).getExpressSaverLetterRatescaleName();
					break;
				case 80:
					// This is the same four-way split as code 70, but on the F2 columns; dropOff
					// false with holdAtLocation true reads getF2DARateScaleName.
					if (dropOff && holdAtLocation == true)
						rateScale = dtlRecords.get(pos).getF2AARateScaleName();
					else if ((!dropOff) && holdAtLocation == true)
						rateScale = dtlRecords.get(pos).getF2DARateScaleName();
					else if (dropOff && (holdAtLocation == false))
						rateScale = dtlRecords.get(pos).getF2ADRateScaleName();
					else if ((!dropOff) && (holdAtLocation == false))
						rateScale = dtlRecords.get(pos).getF2DDRateScaleName();
					break;
				case 38:
					rateScale = dtlRecords.get(pos).getStandardOvernightAfternoonCustomerOwnedRatescaleName();
					break;
				case 40:
					rateScale = dtlRecords.get(pos).getStandardOvernightAfternoonPakRatescaleName();
					break;
				case 87:
					rateScale = dtlRecords.get(pos).getSameDayCityCustomerOwnedRatescaleName();
					break;
				case 91:
					rateScale = dtlRecords.get(pos).getSameDayCityLetterRatescaleName();
					break;
				case 92:
					rateScale = dtlRecords.get(pos).getSameDayCustomerOwnedRatescaleName();
					break;
				case 93:
					rateScale = dtlRecords.get(pos).getSameDayCityPakRatescaleName();
					break;
				case 94:
					rateScale = dtlRecords.get(pos).getSameDayPakRatescaleName();
					break;
				case 96:
					rateScale = dtlRecords.get(pos).getSameDayLetterRatescaleName();
					break;
				// Any unlisted service code, including zero or negative values, falls back to the
				// P1 column instead of returning null.
				default:
					rateScale = dtlRecords.get(pos).getP1RateScaleName();
					break;
			}

			return rateScale;

		}

		public virtual string getAccountNumber()
		{
			return accountNumber;
		}
		public virtual void setAccountNumber(string _accountNumber)
		{
			this.accountNumber = _accountNumber;
		}
		public virtual string getStartDate()
		{
			return startDate;
		}
		public virtual void setStartDate(string _startDate)
		{
			this.startDate = _startDate;
		}
		public virtual string getEndDate()
		{
			return endDate;
		}
		public virtual void setEndDate(string _endDate)
		{
			this.endDate = _endDate;
		}
		public virtual RSProvinceService_dtlCollection getDetailRecords()
		{
			return dtlRecords;
		}
		public virtual void setDetailRecords(RSProvinceService_dtlCollection value)
		{
			dtlRecords = value;
		}
		public virtual RSProvinceService_dtl getDetailRecord(int recNum)
		{
			return dtlRecords.get(recNum);
		}
		public virtual void setDetailRecord(int index, RSProvinceService_dtl value)
		{
			dtlRecords.add(index, value);
		}
		public virtual void setDetailRecord(RSProvinceService_dtl value)
		{
			dtlRecords.add(value);
		}
		public RSProvinceService()
		{
			dtlRecords = new RSProvinceService_dtlCollection();
		}
		public RSProvinceService(com.priravik.rate.express.Entities.RSProvinceService value)
		{
			setAccountNumber(value.getAccountNumber());
			setStartDate(value.getStartDate());
			setEndDate(value.getEndDate());
			// The detail collection is shared by reference, so rows added through either object
			// show up in both.
			setDetailRecords(value.getDetailRecords());
		}
		public virtual object MemberwiseClone()
		{
			// The ObjectImpl.clone result is discarded; the returned object is the shallow copy
			// from Object.MemberwiseClone, which also shares dtlRecords.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
