/*
 * Rates shipments inside one country by overriding four hooks of IntraCountryRater: the PAK weight
 * limit, the discounter, the surcharger and the letter weight limit. The surcharger is chosen by
 * origin country, while the discounter is always an IntraCountryDiscounter.
 */
namespace com.priravik.rate.express.foreign {
	using System;
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.service;
	using com.priravik.rate.service.@internal;
	using com.ms.vjsharp.cor;
	using java.lang;

	public class IntraLACRater:IntraCountryRater
	{
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public IntraLACRater(Util util, RateRequest request):base(util, request)
		{
		}
		
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]

		public IntraLACRater(Util util, RateRequest request, Customer cust):base(util, request, cust)
		{
		}
		
		[JavaFlags(4)]
		public override long getCPKMaxWeight(ExpressRate rate, global::System.String weightUnitOfMeasure)
		{
			// Logs an error and returns 0 as the maximum weight, whatever the unit.
			this.util.logger.error("IntraMX PAK shipment is not supported.");
			return 0;
		}
		
		[JavaFlags(4)]
		public override ForeignDiscounter getDiscounter(ForeignRate rate, InternalPackageRate pr)
		{
			return new IntraCountryDiscounter(rate, pr);
		}
		
		[JavaFlags(4)]
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public override ForeignSurcharger getSurcharger(ExpressRate rate, InternalPackageRate pr)
		{
			// Origin country MX, matched ignoring case, gets IntraMexicoSurcharger; every other
			// origin gets IntraLACSurcharger.
			if (request.origin.countryCode.Equals("MX", global::System.StringComparison.OrdinalIgnoreCase))
				return new IntraMexicoSurcharger(rate, pr);
			else
				return new IntraLACSurcharger(rate, pr);
		}

		[JavaFlags(4)]
		public override long getLetterMaxWeight(ExpressRate rate, global::System.String weightUnitOfMeasure)
		{
			// Only the unit text LBS, in any letter case, gives 120; any other unit, including a
			// misspelling, gives 50.
			if (weightUnitOfMeasure.Equals("LBS", global::System.StringComparison.OrdinalIgnoreCase))
			{
				return 120; // 120 LBS
			}
			else
				return 50; // 50 Kg
		}
	}
}
