/*
 * Specializes IntraEMEARater for GB. Both constructors pass straight to the base class, and the
 * courier-pak and letter maximum-weight lookups return -1 for any rate and unit.
 * calculateCourierPak prices courier paks from icRate's rate table and writes the base charge, the
 * minimum charge and rate method "21" into the package rate.
 */
namespace com.priravik.rate.express.foreign
{
	using System;
	using System.Runtime.CompilerServices;
	using com.priravik.rate.util;
	using com.priravik.rate;
	using com.priravik.rate.cache;
	using com.priravik.rate.logging;
	using com.priravik.rate.service;
	using com.priravik.rate.service.@internal;
	using com.priravik.rate.express.dao;
	using com.priravik.rate.express.dao.dll;
	using com.priravik.rate.express.Entities;
	using System;
	using RatingException = com.priravik.rate.RatingException;
	using com.ms.vjsharp.cor;

	

	/* Imports for this file (from original file) */
	using java.io;
	using java.util;

	/* imports for commonalities */
	using Entities = com.priravik.rate.express.Entities;
	using logging = com.priravik.rate.logging;
	using dll = com.priravik.rate.express.dao.dll;

	
	public class IntraGBRater:IntraEMEARater
	{
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public IntraGBRater(Util util, com.priravik.rate.service.@internal.RateRequest request):base(util, request)
		{
		}

		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public IntraGBRater(Util util, com.priravik.rate.service.@internal.RateRequest request, Entities.Customer cust):base(util, request, cust)
		{
		}

		[JavaFlags(0x4)]
		public override long getCPKMaxWeight(ExpressRate rate, String weightUnitOfMeasure)
		{
			return (long) - 1;
		}

		[JavaFlags(0x4)]
		public override long getLetterMaxWeight(ExpressRate rate, String weightUnitOfMeasure)
		{
			return (long) - 1;
		}

		[JavaFlags(0x4)]
		public override void calculateCourierPak(IntraCountryRate icRate, InternalPackageRate pr)
		{
			long weightLimit = 2500;
			Entities.IntraCountryRateScale scale = icRate.rateTable;
			long cpk1Rate = scale.getCpk1Rate();
			long cpk2Rate = scale.getCpk2Rate();
			long cpk1Base = scale.getCpk1Minimum();
			long cpk2Base = scale.getCpk2Minimum();
			// A zero package count is replaced by 1 on the request object itself before the
			// average-weight division; weight.amount is integral, so that division truncates.
			if (pr.up.packageCount == 0)
				pr.up.packageCount = 1;
			long avgweight = ExpressRounding.round(pr.up.weight.amount/pr.up.packageCount, 2, 9, 1);

			// With Express Pak packaging, each extra package is priced at the first-package rate,
			// and the minimum switches to the second minimum once the average weight exceeds 2500.
			if (icRate.rater.request.isExpressPakPackaging())
			{
				cpk2Rate = cpk1Rate;
				if (avgweight > weightLimit)
					cpk1Base = scale.getCpk2Minimum();
				else
					cpk1Base = scale.getCpk1Minimum();
			}

			pr.baseCharge = cpk1Rate;
			if (pr.up.packageCount > 1)
				pr.baseCharge = pr.baseCharge + ((pr.up.packageCount - 1)*cpk2Rate);
			// Weight over the limit is counted in hundredths of 2500 and charged at cpk2Base each.
			// For example, with a weight of 6000 over 2 packages: 6000 - 5000 = 1000, and 1000 /
			// 2500 * 100 = 40. That figure plus 9 goes through ExpressRounding before its product
			// with cpk2Base is added.
			if (avgweight > weightLimit)
			{
				long extraWeight = pr.up.weight.amount - (weightLimit*pr.up.packageCount);
				extraWeight = com.ms.vjsharp.util.Utilities.doubleToLong((double) extraWeight/(double) weightLimit*(double) 100);
				extraWeight = ExpressRounding.round(extraWeight + 9, 2, 9, 100);
				pr.baseCharge = pr.baseCharge + ExpressRounding.roundCurrency(cpk2Base*extraWeight, 4, icRate.currencyRoundingFactor);
			}
			pr.baseCharge = ExpressRounding.roundCurrency(pr.baseCharge, 2, icRate.currencyRoundingFactor);
			pr.minimumCharge = ExpressRounding.roundCurrency(cpk1Base, 2, icRate.currencyRoundingFactor);
			pr.rateMethod = new System.Text.StringBuilder().Append("").Append(21).ToString();
		}
	}
}
