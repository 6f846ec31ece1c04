/*
 * Specialises IntraCountryRater with three rules. Maximum weights are fixed values that depend
 * only on whether the unit is LBS. The IntraCountryDiscounter is always used. The surcharger is
 * chosen from the request's origin country code.
 */
namespace com.priravik.rate.express.foreign {
	using System;
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.util;
	using com.priravik.rate.service.@internal;
	using com.priravik.rate;
	
	public class IntraEMEARater : IntraCountryRater {
		
		public IntraEMEARater(Util util, com.priravik.rate.service.@internal.RateRequest request) : base(util, request) {
		}
		
		public IntraEMEARater(Util util, com.priravik.rate.service.@internal.RateRequest request, com.priravik.rate.express.Entities.Customer cust) : base(util, request, cust) {
		}
		
		/// <summary>
		/// The unit check ignores case, so "lbs" gives 200, while "KGS", an empty string or null
		/// all fall through to 100.
		/// </summary>
		public override long getCPKMaxWeight(ExpressRate rate, System.String weightUnitOfMeasure) {
			if (System.String.Equals(weightUnitOfMeasure, "LBS", System.StringComparison.OrdinalIgnoreCase))
				return 200;
			else
				return 100;
		}
		
		/// <summary>
		/// Uses the same case-insensitive LBS test as the CPK limit, with half of each value: 100
		/// for LBS and 50 for any other unit.
		/// </summary>
		public override long getLetterMaxWeight(ExpressRate rate, System.String weightUnitOfMeasure) {
			if (System.String.Equals(weightUnitOfMeasure, "LBS", System.StringComparison.OrdinalIgnoreCase))
				return 100;
			else
				return 50;
		}
		
		public override ForeignDiscounter getDiscounter(ForeignRate rate, InternalPackageRate pr) {
			return new IntraCountryDiscounter(rate, pr);
		}
		
		/// <summary>
		/// The checks ignore case and run in order. Origin "AE" gives IntraUAESurcharger and "GB"
		/// gives IntraUKSurcharger. Any other code, including null, gets IntraEMEASurcharger.
		/// </summary>
		public override ForeignSurcharger getSurcharger(ExpressRate rate, InternalPackageRate pr) {
			if (System.String.Equals(request.origin.countryCode, "AE", System.StringComparison.OrdinalIgnoreCase))
				return new IntraUAESurcharger(rate, pr);
			if (System.String.Equals(request.origin.countryCode, "GB", System.StringComparison.OrdinalIgnoreCase))
                return new IntraUKSurcharger(rate, pr);
			return new IntraEMEASurcharger(rate, pr);
		}
	}
}
