using System;
using RatingException = com.priravik.rate.RatingException;
using PostalServiceTable = com.priravik.rate.express.Entities.PostalServiceTable;
using DataAccessHelper = com.priravik.rate.ground.dao.DataAccessHelper;

namespace com.priravik.rate.express.dao
{
	/// <summary> PostalServiceTableDataComponent – handles postal service table 
	/// for non air ground 
	/// </summary>
	public class PostalServiceTableDataComponent:DataComponent
	{
		public PostalServiceTableDataComponent(DataAccessHelper dah):base(dah)
		{
			//do nothing leave it to base
		}
		/// <param name="meterNumber">meter number for the pricing info
		/// </param>
		/// <param name="accountNumber">account number for the pricing info
		/// </param>
		/// <param name="objectName">File name for pricing info. e.g. PostalServiceTable
		/// </param>
		/// <returns>Wrapped in PostalServiceTable object
		/// </returns>
		public virtual PostalServiceTable load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			// The data-access name passed to the base load must yield a PostalServiceTable. The
			// cast turns any other result type into an InvalidCastException here, not later in
			// callers.
			return (PostalServiceTable) load(meterNumber, accountNumber, objectName, "PostalServiceTableDataAccess");
		}
	}
}
