/*
 * Finds an OpaOdaPostal for a country pair, surcharge type, service class and ship date by one of
 * four matches: postal code with city, postal code alone, city with state, or city alone.
 */
using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.dao
{
    public interface OpaOdaPostalDataAccessInterface {
    	/// <summary>
    	/// postalLengthMatch is an int passed alongside the postal string and appears only in the
    	/// two postal-based lookups.
    	/// </summary>
    	OpaOdaPostal getPostalByPostalAndCity( string origCountry,
    												  string destCountry,
    												  string surchargeType,
    												  string serviceClass,
    												  string postal,
    												  string city,
    												  string shipDate,
    												  int postalLengthMatch );

    	OpaOdaPostal getPostalByPostalOnly( string origCountry,
    											   string destCountry,
    											   string surchargeType,
    											   string serviceClass,
    											   string postal,
    											   string shipDate,
    											   int postalLengthMatch );

    	/// <summary>
    	/// The two city-based lookups take no postal code and no postalLengthMatch.
    	/// </summary>
    	OpaOdaPostal getPostalByCityAndState( string origCountry,
    												string destCountry,
    												string surchargeType,
    												string serviceClass,
    												string state,
    												string city,
    												string shipDate );

    	OpaOdaPostal getPostalByCityOnly( string origCountry,
    											string destCountry,
    											string surchargeType,
    											string serviceClass,
    											string city,
    											string shipDate );
    }
}
