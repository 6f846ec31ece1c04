/*
 * Abstract base for the rating engines: subclasses must provide getRate and getZone. The other
 * hooks are optional, and by default they report the service as not dimmable, skip validation,
 * return 0 from both implementRates overloads and return null delivery options.
 */
namespace com.priravik.rate.service {
	/// <summary>
	/// Base class of the rating engines.
	/// </summary>
	public abstract class Rater
	{
		// throws RatingException
		public abstract RateResponse getRate(RateRequest request);

		// throws RatingException
		public abstract string getZone(RateRequest request);

		public virtual bool getIsServiceDimmable(RateRequest request)
		{
			return false;
		}

		public virtual void validateRateRequest(RateRequest request)
		{
		}

		public virtual int implementRates(string meter, string account, string dataDir)
		{
			return 0;
		}

		public virtual int implementRates(string meter, string account, object dataAccessHelper, string date, char type)
		{
			return 0;
		}

		public virtual RateDeliveryOptionsReply getDeliveryOptions(RateDeliveryOptionsRequest request)
		{
			return null;
		}
	}
}
