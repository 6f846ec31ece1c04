using System;
using com.priravik.rate.ground.dao;
using com.priravik.rate.logging;


namespace com.priravik.rate.express {
	/** A utility class for the packages com.priravik.rate.express.*
	 */
	public partial class Util {
		/// <summary>
		/// Carries per-request context (data access helper, account, meter, logger) for the express
		/// packages. The fields are public and can be changed after construction.
		/// </summary>
		public DataAccessHelper dah = null;
		public String accountNumber = null;
		public String meterNumber = null;

		public Logger logger = null;


		public Util(DataAccessHelper dah, System.String accountNumber, System.String meterNumber, Logger logger) {
			this.dah = dah;
			this.accountNumber = accountNumber;
			this.meterNumber = meterNumber;
			this.logger = logger;
		}



		/** Opens a SAV or TAB file.  The tableName should <em>NOT</em> include 
		 * the extension.
		 * @param tableName The name of the file to be opened without the extension.
		 * @param dataComponentClass The data component class for the table.
		 * @return The opened table.
		 * @throws RatingException if the file could not be opened.
		 */
		public virtual System.Object openTable(System.String tableName, java.lang.Class dataComponentClass) {
			// Defaults to a mandatory table with error code 502.
			return openTable(tableName, dataComponentClass, true, 502);
		}
		/** Opens a SAV or TAB file.  The tableName should <em>NOT</em> include 
		 * the extension.
		 * @param tableName The name of the file to be opened without the extension.
		 * @param dataComponentClass The data component class for the table.
		 * @param mandatory If true, will throw RatingException if the table cannot be opened.
		 * @param errorCode The Exception ID which should be used, related to the specific Rate Table,  found in RatingExceptionID.  <em>(Ex: RatingExceptionID.DOM_RATE_TABLE)</em>
		 * @return The opened table.
		 * @throws RatingException if the file could not be opened.
		 */
		public virtual System.Object openTable(System.String tableName, java.lang.Class dataComponentClass, bool mandatory, int errorCode) {
			// Delegates to the five-argument overload, passing the meter number held by this
			// instance.
			return openTable(tableName, dataComponentClass, mandatory, errorCode, meterNumber);
		}

		/** Gets the Meter Number that is set within this class.
		 * @return the meterNumber
		 */
		public virtual System.String getMeterNumber() {
			return meterNumber;
		}
		/** Gets the Account Number that is set within this class.
		 * @return the accountNumber
		 */
		public virtual System.String getAccountNumber() {
			return accountNumber;
		}

		/** Gets the DataAccessHelper that is passed in or setup within this class.
		 * @return The DataAccessHelper
		 */
		public virtual DataAccessHelper getDataAccessHelper() {
			return dah;
		}

		/** Determines if the given date is within the given effective and expiration date range.  If the expirationDate
		 * is blank, it assumes there is no expiration and returns if the shipDate is past the effectiveDate.
		 * @param shipDate The date which should be compared, format YYYYMMDD.
		 * @param effectiveDate The start date, format YYYYMMDD
		 * @param expirationDate The end date, format YYYYMMDD
		 * @return true if shipDate is within the date range.
		 */
		public static bool isWithinDateRange(System.String shipDate, System.String effectiveDate, System.String expirationDate) {

			// Make sure we're given proper data
			if (shipDate == null || effectiveDate == null || expirationDate == null)
				return false;
			// The expiration date is exempt from the length check, so that "" can mean open-ended.
			if (shipDate.Length != 8 || effectiveDate.Length != 8)
				return false;

			// Compare the dates
			if (string.CompareOrdinal(shipDate, effectiveDate) >= 0) { // EQUAL OR AFTER: YES!
				if (expirationDate.Equals(""))
					return true; // means no expiration date
				else if (string.CompareOrdinal(shipDate, expirationDate) <= 0)
					return true;
			}

			// If we get here, it's not in date range.
			return false;
		}


        /// <summary>
        /// Shallow copy. The helper and logger references are shared with the original.
        /// </summary>
        public new virtual object MemberwiseClone()
        {
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		} //end:clone

		public override System.String ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
