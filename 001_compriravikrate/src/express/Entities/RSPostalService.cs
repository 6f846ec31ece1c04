/*
 * Holds the postal-code rate scale table for one account: an account number, start and end dates
 * kept as plain strings, and a collection of detail rows. getRateScale first finds the detail row
 * whose beginning-to-end postal range holds the destination code. It then reads from that row the
 * rate scale name for the internal service type, and uses the drop-off and hold-at-location flags
 * only for types 70 and 80. The copy constructor shares the detail collection with its source.
 */
using System;

namespace com.priravik.rate.express.Entities {
   
	public class RSPostalService : java.io.Serializable {
		
		private String accountNumber;
		private String startDate;
		private String endDate;
		private RSPostalService_dtlCollection dtlRecords;
		
		public virtual String getRateScale(String destCountry, String destZip, int internalServiceType, bool dropOff, bool holdAtLocation) {
			// A null or empty table yields null, the same answer as a destination that no row
			// covers.
			if (dtlRecords == null || dtlRecords.size() <= 0)
				return null;

			//compute matrix to use
			bool foundMatrix = false;
			String rateScale = null;
			int i = 0;

			// Rows are scanned in collection order and the first covering row wins, so overlapping
			// ranges are settled by that order. The comparison is ordinal, not numeric. For a
			// range "10000" to "19999", the code "15" falls inside because '5' sorts after '0' and
			// before '9'. The code "9000" falls outside because '9' sorts after '1'.
			for (; i < dtlRecords.size(); i++) {
				String destZip1 = dtlRecords.get(i).getBeginningPostalCode();
				String destZip2 = dtlRecords.get(i).getEndPostalCode();
				int len1 = String.CompareOrdinal(destZip, destZip1);
				int len2 = String.CompareOrdinal(destZip, destZip2);

				if (len1 >= 0 && len2 <= 0) {
					foundMatrix = true;
					break;
				}
			}

			// Without a match, rateScale is still null and is returned. With a match, the loop
			// left by break, so i still indexes the matching row, and every case below reads from
			// it.
			if (!foundMatrix) return rateScale;

			switch (internalServiceType) {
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
				// Here drop-off with hold-at-location gives AA, hold-at-location alone gives DA,
				// drop-off alone gives AD, and neither gives DD. For example, dropOff false with
				// holdAtLocation true returns the F1DA name for type 70, and likewise the F2DA
				// name for type 80.
				case 70:
					//Do NOT remove, even though this if/else seems redundent, this structure is kept to mirror the TAS/TLE
					//implementations for the streamlined Express project.
					if (dropOff && holdAtLocation)
						rateScale = dtlRecords.get(i).getF1AARateScaleName();
					else if (!dropOff && holdAtLocation)
						rateScale = dtlRecords.get(i).getFlDARateScaleName();
					else if (dropOff && !holdAtLocation)
						rateScale = dtlRecords.get(i).getFlADRateScaleName();
					else if (!dropOff && !holdAtLocation)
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
					//Do NOT remove, even though this if/else seems redundent, this structure is kept to mirror the TAS/TLE
					//implementations for the streamlined Express project.
					if (dropOff && holdAtLocation)
						rateScale = dtlRecords.get(i).getF2AARateScaleName();
					else if (!dropOff && holdAtLocation)
						rateScale = dtlRecords.get(i).getF2DARateScaleName();
					else if (dropOff && !holdAtLocation)
						rateScale = dtlRecords.get(i).getF2ADRateScaleName();
					else if (!dropOff && !holdAtLocation)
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
				// Any unlisted service type, including unknown or negative codes, falls back to
				// the P1 name of the matched row.
				default:
					rateScale = dtlRecords.get(i).getP1RateScaleName();
					break;
			}
			return rateScale;
		}

		public virtual String getAccountNumber() {  return accountNumber; }
		public virtual void setAccountNumber(String _accountNumber) { accountNumber = _accountNumber; }
		public virtual String getStartDate()    {  return startDate; }
		public virtual void setStartDate(String _startDate) { startDate = _startDate; } 
		public virtual String getEndDate()      {  return endDate; }
		public virtual void setEndDate(String _endDate) { endDate = _endDate; } 

		public virtual RSPostalService_dtlCollection getDetailRecords() { return dtlRecords; }
		public virtual void setDetailRecords(RSPostalService_dtlCollection value) { dtlRecords = value; }

		public virtual RSPostalService_dtl getDetailRecord(int recNum) { return dtlRecords.get(recNum); }
		public virtual void setDetailRecord(int index, RSPostalService_dtl value) { dtlRecords.add(index, value); }

		public virtual void setDetailRecord(RSPostalService_dtl value) { dtlRecords.add(value); } 
 
		public RSPostalService() { 
			dtlRecords = new RSPostalService_dtlCollection(); 
		}

		/// <summary>
		/// Passes the source's collection object itself to setDetailRecords, so rows added through
		/// either instance show up in both. A source holding null leaves this copy with null as
		/// well.
		/// </summary>
		public RSPostalService(RSPostalService value) {

			setAccountNumber(value.getAccountNumber());
			setStartDate(value.getStartDate());
			setEndDate(value.getEndDate());
			setDetailRecords(value.getDetailRecords());
		}
	}   // end of RSPostalService
}
