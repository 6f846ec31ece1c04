/*
 * Resolves an OpaOdaCountry from the country pair, surcharge type, service class, an indicator
 * string and a ship date, all passed as strings.
 */
using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.dao
{
    public interface OpaOdaCountryDataAccessInterface {
    		OpaOdaCountry getCountry( string  origCountry,
    										string  destCountry,
    										string  surchargeType,
    										string  serviceClass,
    										string  tdUsPrIndicator,
    										string  shipDate);
    }
}
