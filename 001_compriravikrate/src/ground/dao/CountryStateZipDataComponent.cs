using System;
using com.priravik.rate;
using com.priravik.rate.dao;
using com.priravik.rate.ground.dao;
using com.priravik.rate.ground.Entities;
namespace com.priravik.rate.ground.dao
{
	/// <summary>
	/// DB table to DAO-Object collection conversion utility for IGRatingSystem
	/// </summary>
	public class CountryStateZipDataComponent
	{

        private GroundCountryStateZipRepository countryStateZipRepository = null;
        private DataRepositoryFactory dataRepositoryFactory = null; 

		/// <summary> Constructor that initializes access to country state zip information.
	    /// </summary>
	    public CountryStateZipDataComponent(DataRepositoryFactory dataRepositoryFactory)
		{
            this.dataRepositoryFactory = dataRepositoryFactory;
		}

        /// <summary>
        /// This method lookup country state zip based on the country and zip code
        /// lookup criterion.
        /// </summary>
        /// <param name="countryCode">required.</param>
        /// <param name="postalCode">zip code</param>
        /// <returns>CountryStateZipCollection object depending on the lookup criteria.</returns>
        /// <exception cref="RatingException"> on error.</exception>
        public virtual CountryStateZipCollection lookupCountryStateZip(string countryCode, string postalCode)
        {
            // The repository is fetched from the factory on first lookup, not in the constructor,
            // so a component can be built before the factory is ready to serve repositories.
            if (countryStateZipRepository == null) 
                setUpRepository();

            // Always returns a collection, never null; it is empty when the repository finds no
            // match for the country and postal code pair, and holds at most one entry.
            CountryStateZipCollection countryStateZipCollection = new CountryStateZipCollection();
            CountryStateZip countryStateZip = countryStateZipRepository.getCountryStateZip(countryCode, postalCode);
            if (countryStateZip != null)
                countryStateZipCollection.add(countryStateZip);

            return countryStateZipCollection;
        }

        private void setUpRepository()
        {
            countryStateZipRepository = dataRepositoryFactory.getGroundCountryStateZipRepository();            
        }		
	}
}
