namespace com.priravik.rate.express.foreign
{
	using com.ms.vjsharp.cor;
	using System;
	using java.util;
	using com.ms.vjsharp.lang;
	using com.priravik.rate.service.@internal;
	using com.priravik.rate.express.Entities;
	/// <summary> This class receives a request that needs to be rated, and is used to
	/// properly fill out the fields of the ExpressRate class. All the
	/// constructors call the IntraCountryRater constructors.
	/// 
	/// Instances of this class represent the rating of a Rate Request within
	/// India.  This rater overrides the maximum weights for CPKs and letters
	/// and returns an IntraIndia Surcharger so that the shipment is
	/// rated appropriately.
	/// </summary>
	
	public class IntraIndiaRater:IntraCountryRater
	{
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public IntraIndiaRater(Util util, RateRequest request):base(util, request)
		{
		}
		
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public IntraIndiaRater(Util util, RateRequest request, Customer cust):base(util, request, cust)
		{
		}
		
		/// <summary> Gets CPKMaxWeight, overrides super to include special logic
		/// for IntraIndia routing.
		/// 
		/// </summary>
		/// <returns> a long containing the max weight allowed for Intra India
		/// CPKs.
		/// </returns>
		[JavaFlags(0x4)]
		public override long getCPKMaxWeight(ExpressRate rate, System.String weightUnitOfMeasure)
		{
			// Any unit other than "LBS", including null, is treated as kilograms.
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(weightUnitOfMeasure, "LBS"))
				return 200;
			// The limit for India CPKs is 200 lb or 100 kg.
			return 100; //KILOS is default
		}
		
		/// <summary> Gets LetterMaxWeight, overrides super class for special
		/// logic for IntraIndia routing.
		/// 
		/// </summary>
		/// <returns> a long detailing the Letter Max weight allowed for Intra
		/// India packages.
		/// </returns>
		[JavaFlags(0x4)]
		public override long getLetterMaxWeight(ExpressRate rate, System.String weightUnitOfMeasure)
		{
			// The letter limit is half the CPK limit in either unit.
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(weightUnitOfMeasure, "LBS"))
				return 100;
			return 50; //KILOS is default
		}
		
		/// <summary> Gets a Discounter for IntraCountry routings.
		/// 
		/// </summary>
		/// <returns> a ForeignDiscounter -- this one for
		/// IntraCountry routings.
		/// </returns>
		[JavaFlags(0x4)]
		public override ForeignDiscounter getDiscounter(ForeignRate rate, InternalPackageRate pr)
		{
			// India uses the general intra-country discounter; only the surcharger is specific to
			// India.
			return new IntraCountryDiscounter(rate, pr);
		}
		
		/// <summary> Gets a Surcharger, overrides super to include special surcharger
		/// logic for IntraIndia routing.
		/// 
		/// </summary>
		/// <returns> a ForeignSurcharger -- this one for
		/// IntraCountry-IntraIndia routings
		/// </returns>
		[JavaFlags(0x4)]
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public override ForeignSurcharger getSurcharger(ExpressRate rate, InternalPackageRate pr)
		{
			// Returns the India-specific surcharger so that India surcharge rules are applied.
			return new IntraIndiaSurcharger(rate, pr);
		}
	}
}
