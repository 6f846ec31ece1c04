namespace com.priravik.rate.dao
{
	/// <summary>
	/// This reports whether an account is enabled for multiweight rating.
	/// </summary>
	public interface GroundMultiWeightEnabledRepository
	{

		//		Returns true if the account is mulitweight enabled
		///		@param the account number
		///		@return true if enabled
		 
		bool getMultiWeightEnabled(string accountNumber);
	}

}
