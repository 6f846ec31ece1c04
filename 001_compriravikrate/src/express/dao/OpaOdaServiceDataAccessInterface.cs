/*
 * Resolves an OpaOdaService from the country pair, surcharge type, an integer internal service
 * code, ship date, base code and packaging code.
 */
using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.dao
{
    public interface OpaOdaServiceDataAccessInterface
    {
    	OpaOdaService getService(string origCountry,
    								 string destCountry,
    								 string surchargeType,
    								 int      internalServiceCode,
    								 string shipDate,
    								 string baseCode,
    								 string packagingCode);
    }
}
