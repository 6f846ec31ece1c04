namespace com.priravik.rate
{
	/// <summary>
	/// This is the public rating entry point. Every member except getVersion may throw a
	/// RatingException.
	/// </summary>
	public interface RateInterface
	{
		/// <param name="request"> </param>
		/// <returns> rate response </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		RateResponse getRate(RateRequest request);

		/// <param name="request"> </param>
		/// <returns> flag </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		bool getIsServiceDimmable(RateRequest request);

		/// <param name="filenames"> </param>
		/// <param name="meter"> Not used at this time. </param>
		/// <exception cref="RatingException"> when error happens. </exception>
		void loadData(string[] filenames, string meter);

		/// <param name="request"> </param>
		/// <returns> zone </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		string getZone(RateRequest request);

		/// <returns> version </returns>
		string getVersion();

		/// <param name="accountNumber"> the account number. </param>
		/// <returns> true if enabled </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		bool getMultiWeightEnabled(string accountNumber);
	}

}
