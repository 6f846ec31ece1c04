/*
 * Refuses all online rating: each of the three request methods throws RatingException code 999
 * with a message that points to the rate.mode setting. The constructor keeps nothing from the
 * properties it receives.
 */
namespace com.priravik.rate.service
{
public class C2cHelper
{
    public C2cHelper(java.util.Properties properties)
    {
    }

    public virtual RateResponse getRate(RateRequest request)
    {
	    throw new RatingException (999, ".NET version of CRS cannot run in online mode... check rate.mode setting in properties file!");
    }

    public virtual com.priravik.rate.chronos.ChronosRateResponse getRateWithVerbose(RateRequest request)
    {
	    throw new RatingException (999, ".NET version of CRS cannot run in online mode... check rate.mode setting in properties file!");
    }

    public virtual RateDeliveryOptionsReply getDeliveryOptions (RateDeliveryOptionsRequest request)
    {
	    throw new RatingException (999, ".NET version of CRS cannot run in online mode... check rate.mode setting in properties file!");
    }
} // end class C2cHelper
}
