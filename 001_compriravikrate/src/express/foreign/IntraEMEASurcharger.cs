/*
 * Applies EMEA intra-country taxes and declared-value charges to a package rate. The constructor
 * opens the IVA tax table, and applyTaxes turns its non-border percentage into one VAT surcharge.
 * That surcharge takes its code and description from fixed maps keyed by origin country.
 * applyDCVSurcharge adds a declared-value surcharge only when the rate scale's currency matches
 * the declared-value currency, and applyRegionSpecificSurcharges adds nothing.
 */
namespace com.priravik.rate.express.foreign
{
	using com.priravik.rate.express.Entities;
	using RatingException = com.priravik.rate.RatingException;
	using Surcharge = com.priravik.rate.service.@internal.Surcharge;
	using com.ms.vjsharp.lang;
	public class IntraEMEASurcharger : IntraCountrySurcharger
	{
		public IVATax ivaTax;
		/// <summary>
		/// Both maps are built once in the static constructor and wrapped as unmodifiable, so any
		/// later put call throws.
		/// </summary>
		private static readonly java.util.Map VAT_CODE;
		private static readonly java.util.Map VAT_DESC;

		static IntraEMEASurcharger()
		{
			VAT_CODE = createMap();
			VAT_DESC = createDescMap();
		}

		public IntraEMEASurcharger(ExpressRate rate, InternalPackageRate pr)
			: base(rate, pr)
		{
			ivaTax = null;
			// For a list rater, the table is opened under the original customer account, then
			// util.accountNumber is restored so later lookups use the account it held before.
			string account = util.accountNumber;
			if (rate.rater.isList())
				util.accountNumber = ((ForeignRater)rate.rater).originalCustAcctNbr;
			ivaTax = (IVATax)util.openTable("ivatax.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.IVATaxDataComponent)), true, 502);
			util.accountNumber = account;
		}

		private static java.util.Map createMap()
		{
			java.util.Map result = new java.util.HashMap();
			result.put("IT", "513");
			result.put("FR", "515");
			result.put("DE", "511");
			result.put("NL", "514");
			result.put("BE", "509");
			result.put("BE", "509");
			result.put("LU", "510");
			result.put("DK", "531");
			result.put("CH", "554");
			result.put("ES", "522");
			result.put("CZ", "543");
			result.put("HU", "548");
			result.put("AT", "516");
			result.put("SE", "530");
			result.put("FI", "535");
			result.put("PL", "542");
			result.put("NO", "557");
			result.put("RU", "558");
			result.put("GB", "512");
			return java.util.Collections.unmodifiableMap(result);
		}

		private static java.util.Map createDescMap()
		{
			java.util.Map result = new java.util.HashMap();
			result.put("IT", "Italy VAT");
			result.put("FR", "France VAT");
			result.put("DE", "Germany VAT");
			result.put("NL", "Netherland VAT");
			result.put("BE", "Belium VAT");
			result.put("LU", "Luxembourg VAT");
			result.put("DK", "Denmark VAT");
			result.put("CH", "Switzerland value-added");
			result.put("ES", "Spain value-added");
			result.put("CZ", "Czech Republic value-added");
			result.put("HU", "Hungary value-added");
			result.put("AT", "Austria value-added");
			result.put("SE", "Sweden value-added");
			result.put("FI", "Finland value-added");
			result.put("PL", "Poland value-added");
			result.put("NO", "Norway value-added");
			result.put("RU", "Russia value-added");
			result.put("GB", "Great Britain value-added");
			return java.util.Collections.unmodifiableMap(result);
		}

		public override void applyTaxes()
		{
			// A zero or negative percentage is only logged; the surcharge is still added, with an
			// amount of zero or less.
			long vatPct = ivaTax.getNonBorderTaxPct();
			if (vatPct <= 0)
				util.logger.error("EMEA VAT percent in IVATAX table is zero, could be bad data?");

			Surcharge s = new Surcharge();
			// VAT is the package's net charge times the table percentage, then rounded with the
			// rate's currency rounding factor.
			s.amount = pkgRate.netCharge * vatPct;
			s.amount = ExpressRounding.roundCurrency(s.amount, 6, rate.currencyRoundingFactor);
			// For an origin country missing from the maps, the surcharge's code and description
			// stay at whatever Surcharge starts with.
			if (VAT_CODE.containsKey(rate.rater.request.origin.countryCode))
				s.code = (string)VAT_CODE.get(rate.rater.request.origin.countryCode);
			if (VAT_DESC.containsKey(rate.rater.request.origin.countryCode))
				s.description = (string)VAT_DESC.get(rate.rater.request.origin.countryCode);

			surcharges.add(s);
		}

		public override void applyDCVSurcharge()
		{
			com.priravik.rate.express.Entities.IntraCountryRateScale rs = ((IntraCountryRate)rate).rateTable;
			// The currency comparison ignores case; on a mismatch a warning is logged and no DCV
			// surcharge is added.
			if (!StringImpl.equalsIgnoreCase(rs.getCurrencyCode(), rate.rater.request.declaredValueCurrencyCode))
			{
				util.logger.warn("Not assessing DCV because ratescale CurrencyCode is " + rs.getCurrencyCode() + " but user sent in " + rate.rater.request.declaredValueCurrencyCode);
				return;
			}

			Surcharge dcv = null;
			// The rate scale's declared-value base is multiplied by 100 before being passed on,
			// while the other four values are passed as read.
			dcv = getDeclaredValueSurcharge_international(rs.getDeclaredValueRate(), rs
				.getDeclaredValueBase() * 100, rs.getDeclaredValueIncrement(), rs.getDeclaredValueWaiver
				(), rs.getDeclaredValueMinimum());
			// A zero or negative DCV amount is dropped rather than added as an empty surcharge.
			if (dcv.amount > 0)
				surcharges.add(dcv);
		}

		public override void applyRegionSpecificSurcharges()
		{
		}
		//EMEA has no other surcharges
	}
}
