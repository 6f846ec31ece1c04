/*
 * Maps a location id to a rate scale name for an account whose detail records are held in a
 * collection. getRateScale scans the records for the first location id that matches, ignoring
 * case. It then picks one rate scale name from that record by the numeric service type. For two
 * service types the choice also depends on the drop-off and hold-at-location flags. The remaining
 * members expose the account number, the date strings and the record collection.
 */
using System;

namespace com.priravik.rate.express.Entities
{
    public class RSLocationIdService : java.io.Serializable
	{

        #region Fields and constants
        /// <summary>
        /// Only declared; nothing in this class reads it.
        /// </summary>
        private const long serialVersionUID = 1L;
        private string accountNumber;
        private string startDate;
        private string endDate;
        /// <summary>
        /// Created empty by the default constructor. The copy constructor takes the source's
        /// reference instead of a new collection.
        /// </summary>
        private RSLocationIdService_dtlCollection dtlRecords;
        #endregion

        #region member functions

        /// <summary>
        /// Returns null when there are no records or no record matches locId. Otherwise it returns
        /// whatever name the chosen getter yields, which may itself be null.
        /// </summary>
        public virtual String getRateScale(String locId, int internalServiceType, bool dropOff, bool holdAtLocation)
        {
            // An empty or missing collection gives the same null result as an unmatched location,
            // so callers cannot tell the two apart.
            if (dtlRecords == null || dtlRecords.size() == 0)
                return null;

            // i is declared outside the loop so that after the break it still indexes the matched
            // record, which every case below reads.
            int i = 0;
            bool found = false;
            String rtScale = null;

            for (; i < dtlRecords.size(); i++)
            {
                String recLocId = dtlRecords.get(i).getLocid();
                // The comparison is ordinal and ignores case, so "ab1" matches a record holding
                // "AB1". With duplicate location ids, only the first record is used.
                if (String.Compare(locId, recLocId, System.StringComparison.OrdinalIgnoreCase) == 0)
                {
                    found = true;
                    break;
                }
            }

            if (!found)
                return null;

            // Each listed service type reads its own name field. Any other value, including zero
            // or a negative number, falls to the default, which reads the P1 name.
            switch (internalServiceType)
            {
                case 2:
                    rtScale = dtlRecords.get(i).getCpkRateScaleName();
                    break;
                case 6:
                    rtScale = dtlRecords.get(i).getOlRateScaleName();
                    break;
                case 61:
                    rtScale = dtlRecords.get(i).getFoRateScaleName();
                    break;
                case 62:
                    rtScale = dtlRecords.get(i).getFpRateScaleName();
                    break;
                case 66:
                    rtScale = dtlRecords.get(i).getFlRateScaleName();
                    break;
                case 30:
                    rtScale = dtlRecords.get(i).getEsRateScaleName();
                    break;
                case 32:
                    rtScale = dtlRecords.get(i).getEpRateScaleName();
                    break;
                case 36:
                    rtScale = dtlRecords.get(i).getElRateScaleName();
                    break;
                case 70:
                    // The four branches cover every true/false pairing of dropOff and
                    // holdAtLocation, so exactly one name is chosen. For example, dropOff false
                    // with holdAtLocation true reads the DA name.
                    if (dropOff && holdAtLocation == true)
                        rtScale = dtlRecords.get(i).getF1AARateScaleName();
                    else if (dropOff == false && holdAtLocation == true)
                        rtScale = dtlRecords.get(i).getFlDARateScaleName();
                    else if (dropOff && holdAtLocation == false)
                        rtScale = dtlRecords.get(i).getFlADRateScaleName();
                    else if (dropOff == false && holdAtLocation == false)
                        rtScale = dtlRecords.get(i).getFlDDRateScaleName();
                    break;

                case 51:
                    rtScale = dtlRecords.get(i).getStandardOvernightRatescaleName();
                    break;
                case 56:
                    rtScale = dtlRecords.get(i).getStandardOvernightLetterRatescaleName();
                    break;
                case 52:
                    rtScale = dtlRecords.get(i).getStandardOvernightPakRatescaleName();
                    break;
                case 20:
                    rtScale = dtlRecords.get(i).getExpressSaverRatescaleName();
                    break;
                case 22:
                    rtScale = dtlRecords.get(i).getExpressSaverPakRatescaleName();
                    break;
                case 26:
                    rtScale = dtlRecords.get(i).getExpressSaverLetterRatescaleName();
                    break;
                case 80:
                    // This uses the same four-way split on the two flags as type 70, but reads the
                    // F2 set of names.
                    if (dropOff && holdAtLocation == true)
                        rtScale = dtlRecords.get(i).getF2AARateScaleName();
                    else if (dropOff == false && holdAtLocation == true)
                        rtScale = dtlRecords.get(i).getF2DARateScaleName();
                    else if (dropOff && holdAtLocation == false)
                        rtScale = dtlRecords.get(i).getF2ADRateScaleName();
                    else if (dropOff == false && holdAtLocation == false)
                        rtScale = dtlRecords.get(i).getF2DDRateScaleName();
                    break;

                case 38:
                    rtScale = dtlRecords.get(i).getStandardOvernightAfternoonCustomerOwnedRatescaleName();
                    break;
                case 40:
                    rtScale = dtlRecords.get(i).getStandardOvernightAfternoonPakRatescaleName();
                    break;
                case 87:
                    rtScale = dtlRecords.get(i).getSameDayCityCustomerOwnedRatescaleName();
                    break;
                case 91:
                    rtScale = dtlRecords.get(i).getSameDayCityLetterRatescaleName();
                    break;
                case 92:
                    rtScale = dtlRecords.get(i).getSameDayCustomerOwnedRatescaleName();
                    break;
                case 96:
                    rtScale = dtlRecords.get(i).getSameDayLetterRatescaleName();
                    break;
                case 93:
                    rtScale = dtlRecords.get(i).getSameDayCityPakRatescaleName();
                    break;
                case 94:
                    rtScale = dtlRecords.get(i).getSameDayPakRatescaleName();
                    break;
                // Unlisted service types are not rejected; they quietly get the P1 name.
                default:
                    rtScale = dtlRecords.get(i).getP1RateScaleName();
                    break;
            }
            return rtScale;
        }

        #endregion

        #region getter/setter functions

        public virtual String getAccountNumber()
        {
            return accountNumber;
        }

        public virtual void setAccountNumber(String _accountNumber)
        {
            accountNumber = _accountNumber;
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

        public virtual RSLocationIdService_dtlCollection getDetailRecords()
        {
            return dtlRecords;
        }

        public virtual void setDetailRecords(RSLocationIdService_dtlCollection value)
        {
            dtlRecords = value;
        }

        /// <summary>
        /// This indexes straight into the collection, so the caller must pass a valid record
        /// number.
        /// </summary>
        public virtual RSLocationIdService_dtl getDetailRecord(int recNum)
        {
            return dtlRecords.get(recNum);
        }

        /// <summary>
        /// This inserts at index through add, rather than replacing the record already there.
        /// </summary>
        public virtual void setDetailRecord(int index, RSLocationIdService_dtl value)
        {
            dtlRecords.add(index, value);
        }

        /// <summary>
        /// Appends to the end of the collection.
        /// </summary>
        public virtual void setDetailRecord(RSLocationIdService_dtl value)
        {
            dtlRecords.add(value);
        }

        #endregion

        // Constructors
        public RSLocationIdService()
		{
			dtlRecords = new RSLocationIdService_dtlCollection();
		}

		/// <summary>
		/// Copies the three strings and the collection reference itself. Records added through
		/// either object afterwards show up in both.
		/// </summary>
		public RSLocationIdService(RSLocationIdService value)
		{
			setAccountNumber(value.getAccountNumber());
			setStartDate(value.getStartDate());
			setEndDate(value.getEndDate());
			setDetailRecords(value.getDetailRecords());
		}
	}
}
