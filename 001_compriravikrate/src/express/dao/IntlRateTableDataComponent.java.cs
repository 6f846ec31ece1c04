using System;
using RatingException = com.priravik.rate.RatingException;
using IntlRateTable = com.priravik.rate.express.Entities.IntlRateTable;
using DataAccessHelper = com.priravik.rate.ground.dao.DataAccessHelper;

namespace com.priravik.rate.express.dao
{
	public class IntlRateTableDataComponent:DataComponent
	{
		public IntlRateTableDataComponent(DataAccessHelper dah):base(dah)
		{
			//do nothing leave it to base
		}
		/// <param name="meterNumber">    meter number for the pricing info
		/// </param>
		/// <param name="accountNumber">    account number for the pricing info
		/// </param>
		/// <param name="objectName">    File name for pricing info. e.g. S_IntlRateTables
		/// </param>
		/// <returns>    Wrapped in IntlRateTable object
		/// </returns>
		public virtual IntlRateTable load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			// The base load receives the data-access name as a string. Its result is cast here, so
			// an object of any other type fails at this line with InvalidCastException.
			return (IntlRateTable) load(meterNumber, accountNumber, objectName, "IntlRateTableDataAccess");
		}
	}
}
