/*
 * Records the positions of the account, start date and end date in a field-split record line, and
 * reports the highest of the three positions.
 */
namespace com.priravik.rate.implement
{
    public class OfflineFileIndex
    {

        private int acct;
        private int startDate;
        private int endDate;

        public OfflineFileIndex()
        {
            // The defaults 6, 4 and 5 match the AccountNumber, StartDate and EndDate slots of the
            // FIELDS layout in RegionDataAccess.
            acct = 6;
            startDate = 4;
            endDate = 5;
        }

        public OfflineFileIndex(int accountIndex, int startDateIndex, int endDateIndex)
        {
            acct = accountIndex;
            startDate = startDateIndex;
            endDate = endDateIndex;
        }

        public virtual int getHighestIndex()
        {
            // Returns the largest of the three indexes; for the defaults that is acct, 6. Ties go
            // to acct first, then startDate, and either choice gives the same number.
            if (acct >= startDate && acct >= endDate)
            {
                return acct;
            }

            if (startDate >= acct && startDate >= endDate)
            {
                return startDate;
            }

            return endDate;
        }

        public virtual int getAcct()
        {
            return acct;
        }

        public virtual int getStartDate()
        {
            return startDate;
        }

        public virtual int getEndDate()
        {
            return endDate;
        }

    }

}
