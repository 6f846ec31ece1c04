namespace com.priravik.rate.express.dao.dll
{
	/// <summary>
	/// This is the default rates discount rate scale data access class.
	/// 
	/// </summary>
	public class IntraCountryRateScale_dfltDiscountDataAccess
	{
		/// <summary>
		/// Stored for later data access; nothing in this type reads it yet.
		/// </summary>
		private com.priravik.rate.service.DataAccessHelper helper = null;
		public IntraCountryRateScale_dfltDiscountDataAccess(com.priravik.rate.service.DataAccessHelper helper)
		{
			this.helper = helper;
		}
    }
}
