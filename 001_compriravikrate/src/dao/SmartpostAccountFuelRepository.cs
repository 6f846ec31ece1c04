namespace com.priravik.rate.dao
{
    /// <summary> Title:       SMARTPOST account fuel repository interface    
    /// </summary>

    public interface SmartpostAccountFuelRepository
    {
        /// <param name="accountNumber"> the account # </param>
        /// <returns> account fuel instance </returns>
        /// <exception cref="RatingException"> when error happens. </exception>
        com.priravik.rate.smartpost.Entities.AccountFuel getAccountFuel(string accountNumber);
    }

}
