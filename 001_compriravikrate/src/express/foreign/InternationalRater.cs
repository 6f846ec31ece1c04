using System;
namespace com.priravik.rate.express.foreign
{
	/// <summary>
	/// Holds International rating logic
	/// </summary>
	public class InternationalRater : ForeignRater
	{
		/// <summary>
		/// Rate a request for a given ooat
		/// </summary>
		/// <param name="util">Rating Utility</param>
		/// <param name="request">request to rate</param>
		/// <exception cref = "com.priravik.rate.RatingException"> thrown on rating error</exception>
		public InternationalRater(Util util, com.priravik.rate.service.@internal.RateRequest request)
			: base(util, request)
		{
		}
		/// <summary>
		/// Rate a request for a given ooat
		/// </summary>
		/// <param name="util">Rating Utility</param>
		/// <param name="request">request to rate</param>
		/// <param name="originalAcctCustInfo">account information before any request modification</param>
		/// <exception cref = "com.priravik.rate.RatingException"> thrown on rating error</exception>
		public InternationalRater(Util util, com.priravik.rate.service.@internal.RateRequest request, com.priravik.rate.express.Entities.Customer originalAcctCustInfo)
			: base(util, request, originalAcctCustInfo)
		{
		}

		/// <summary>
		/// Return the InternationalDiscounter
		/// </summary>
		/// <param name="rate">ForeignRate</param>
		/// <param name="pr">InternalPackageRate</param>
		/// <returns>ForeignDiscounter</returns>
		public override ForeignDiscounter getDiscounter(ForeignRate rate, InternalPackageRate pr)
		{
			return new InternationalDiscounter(rate, pr);
		}
		/// <summary>
		/// Return the InternationalSurcharger
		/// </summary>
		/// <param name="rate">ExpressRate</param>
		/// <param name="pr">InternalPackageRate</param>
		/// <returns>ForeignSurcharger</returns>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		public override ForeignSurcharger getSurcharger(ExpressRate rate, InternalPackageRate pr)
		{
			return new InternationalSurcharger(rate, pr);
		}

		/// <summary>
		/// Calculates the alternate rate
		/// </summary>
		/// <param name="rs">ForeignRate</param>
		/// <param name="primaryRate">InternalPackageRate</param>
		/// <returns>InternalPackageRate</returns>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		public override InternalPackageRate calculateAlternateRate(ForeignRate rs, InternalPackageRate primaryRate)
		{
			var internationalRate = (InternationalRate)rs;

			var alternateRate = new InternalPackageRate(primaryRate);
			// The heavy-weight base is scaled by 10 to match billing weight units, so a base of 45
			// compares as 450.
			var hwtResult = internationalRate.rateTable.getHeavyWgtBase() * 10;
			
			// Service codes 2 and 6, or a table with no heavy-weight base, return an unchanged
			// copy of the primary rate.
			if (internationalRate.internalServiceCode == 2
				|| internationalRate.internalServiceCode == 6
				|| hwtResult <= 0)
			{
				return alternateRate;
			}
			// Below the heavy-weight threshold, the alternate rate prices the threshold weight
			// itself at unit rate (method 22), so it can be compared against the bracket price.
			if (hwtResult > primaryRate.billingWeight.amount)
			{
				alternateRate.rateMethod = "" + 22;
				alternateRate.baseCharge = this.getUnitRate(internationalRate, hwtResult);
			}
			else
			{
				this.getHeavyWeightNextStepRate(internationalRate, alternateRate);
			}
			return alternateRate;
		}

		/// <summary>
		/// Returns the heavy weight next step rate for the given parameters.
		/// Calculates the rate using the weight breaks.
		/// </summary>
		/// <param name="rate">InternationalRate</param>
		/// <param name="pkgRate">InternalPackageRate</param>
		private void getHeavyWeightNextStepRate(InternationalRate rate, InternalPackageRate pkgRate)
		{
			pkgRate.rateMethod = "" + 23;
			// The second argument asks for the next weight step above the billing weight, not the
			// bracket that contains it.
			var weightBreak = rate.rateTable.getWeightBreaks().getWeightBreak(pkgRate.billingWeight.amount, true); 
			if (weightBreak == null)
			{
				// With no next step, the base charge is zero, not an exception.
				pkgRate.baseCharge = 0;
				return;
			}
			if (pkgRate.billingWeight.amount < weightBreak.getWgtBreak() * 10)
			{
				// Below the step, the charge is the full step weight times its increment. For
				// example, a step of 50 (500 scaled) at increment 3 charges 1500 even for a
				// billing weight of 420.
				pkgRate.baseCharge = weightBreak.getWgtBreak() * 10 * weightBreak.getIncrement();
			}
			else
			{
				pkgRate.baseCharge = pkgRate.billingWeight.amount * weightBreak.getIncrement();
			}

			//CCU rule 3a
			if (rate.ccu.isNCU())
			{
				pkgRate.baseCharge = rate.ccu.getRatedValue(pkgRate.baseCharge);
			}
			// Unit and step rates round with precision 4, while bracket and flat rates use 2.
			pkgRate.baseCharge = ExpressRounding.roundCurrency(pkgRate.baseCharge, 4, rate.currencyRoundingFactor);
		}
		/// <summary>
		/// Returns the bracket rate for the given parameters.
		/// </summary>
		/// <param name="rate">InternationalRate</param>
		/// <param name="billingWeight">the billing weight</param>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		private long getBracketRate(InternationalRate rate, long billingWeight)
		{
			long tmpCharge = 0;
			var tmpWeightBreak = rate.rateTable.getWeightBreaks().getWeightBreak(billingWeight);
			//tmpCharge = floor(Accum+ (BilledWeight-Break) / IncrUnit) * Increment
			tmpCharge = (tmpWeightBreak.getAccumAmt() + rate.rateTable.getListRateDifferencial());
			// The charge is the bracket's accumulated amount plus the table's list rate
			// differential, plus one increment per whole IncrUnit above the break. For example, a
			// break of 10 (100 scaled), an IncrUnit of 5 (50 scaled) and a billing weight of 230
			// give 2 increments.
			var remainder = (billingWeight - tmpWeightBreak.getWgtBreak() * 10);
			// Integer division drops any partial unit, so only whole units are charged.
			var quo = remainder	/ (tmpWeightBreak.getIncrUnit() * 10);
			tmpCharge += quo * tmpWeightBreak.getIncrement();
			
			//CCU rule 3a
			if (rate.ccu.isNCU())
			{
				tmpCharge = rate.ccu.getRatedValue(tmpCharge);
			}
			tmpCharge = ExpressRounding.roundCurrency(tmpCharge, 2, rate.currencyRoundingFactor);
			return tmpCharge;
		}
		/// <summary>
		/// Returns the unit rate in cents.
		/// The lowest unit wgt break for a given billingWeight is used to calculate the rate.
		/// </summary>
		/// <param name="rate">InternationalRate</param>
		/// <param name="billingWeight">the billing weight</param>
		private long getUnitRate(InternationalRate rate, long billingWeight)
		{
			long tmpCharge = 0;
			var tmpWeightBreak = rate.rateTable.getWeightBreaks().getWeightBreak(billingWeight);
			tmpCharge = billingWeight * tmpWeightBreak.getIncrement();

			//CCU rule 3a
			if (rate.ccu.isNCU())
			{
				tmpCharge = rate.ccu.getRatedValue(tmpCharge);
			}
			tmpCharge = ExpressRounding.roundCurrency(tmpCharge, 4, rate.currencyRoundingFactor);
			return tmpCharge;
		}

		/// <summary>
		/// Returns the flat rate for the given rate object.
		/// Retrieves the first weight break and calculates the rate using the accum amount.
		/// </summary>
		/// <param name="rate">InternationalRate</param>
		private long getFlatRate(InternationalRate rate)
		{
			long tmpCharge = 0;

			var tmpWeightBreak = rate.rateTable.getWeightBreaks().getLowestWeightBreak();
			tmpCharge = tmpWeightBreak.getAccumAmt();

			//CCU rule 3a
			if (rate.ccu.isNCU())
			{
				tmpCharge = rate.ccu.getRatedValue(tmpCharge);
			}
			tmpCharge = ExpressRounding.roundCurrency(tmpCharge, 2, rate.currencyRoundingFactor);
			return tmpCharge;
		}

		/// <summary>
		/// Calculates a packages primary rate based off of the International rate table.
		/// </summary>
		/// <param name="rs">ForeignRate</param>
		/// <param name="pr">InternalPackageRate</param>
		/// <returns>true if no problems occurred</returns>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		public override bool calculatePrimaryRate(ForeignRate rs, InternalPackageRate pr)
		{
			bool ok = true;
			var rate = (InternationalRate)rs;
			var hwtResult = rate.rateTable.getHeavyWgtBase() * 10;
			//found that hwtresult is -1 if no heavy wgt uom found in database
			//use heavy weight.  otherwise use weight breaks
			if (hwtResult > 0 && pr.billingWeight.amount >= hwtResult)
			{
				pr.rateMethod = "" + 25;
				pr.baseCharge = getUnitRate(rate, pr.billingWeight.amount);
			}
			else
			{
				pr.baseCharge = getBracketRate(rate, pr.billingWeight.amount);
				pr.rateMethod = "" + 21;
			}

			return ok;
		}
		/// <summary>
		/// Loads the rate scale from whatever data source is being used. 
		/// Either the file system or a database.
		/// </summary>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		public override ExpressRate loadRateScale()
		{
			InternationalRate rs = new InternationalRate(this);
			rs.loadRateScale(request.shipDate);
			return rs;
		}
		/// <summary>
		/// validate that the payorType is PAYOR_3RD_PARTY_CN
		/// </summary>
		/// <exception cref="com.priravik.rate.RatingException">thrown program error</exception>
		public override void validateRequest()
		{
			base.validateRequest();
			var specialSvcs = new java.util.ArrayList();
			com.priravik.rate.service.@internal.UserPackage[] list = null;
			int i, j;
			string cash;
			if (request.isSummary())
			{
				// A summary request is checked as a single package built from the shipment
				// summary.
				var packageCnt = System.Convert.ToInt32(1);
				list = new com.priravik.rate.service.@internal.UserPackage[packageCnt];
				list[0] = request.shipmentSummary;
			}
			else
			{
				list = request.getPackages();
			}
			for (i = 0; i < list.Length; i++)
			{
				for (j = 0; j < list[i].specialServices.Length; j++)
				{
					specialSvcs.add(list[i].specialServices[j]);
				}
			}
			// Special services are stored as strings, so the constant is turned into a string
			// before the contains check.
			if (specialSvcs.contains("" + ExpressConstant.SPECIAL_SERVICE_CONSIGNEE_PAID))
			{
				if (!(request.isExpressPriorityOvernightService())	&& !request.service.Equals(ExpressConstant.SERVICE_EXPRESS_SAVER))
					throw new com.priravik.rate.RatingException(ExpressConstant.FX_ERROR_47, "MeterNbr:" + request.meterNumber + "Error: " + "Third Party Consignee is not valid for this service");
				// A missing or empty payor type skips the payment check. Only the shipper or
				// third-party consignee payment types are allowed.
				if (request.payor != null	&& request.payor.payorType != null &&	!(request.payor.payorType).Equals(""))
				{
					cash = request.payor.payorType;
					if (!cash.Equals(ExpressConstant.PAYMENT_SHIPPER) && !cash.Equals(ExpressConstant.PAYMENT_THIRDPARTY_CONSIGNEE))
					{
						throw new com.priravik.rate.RatingException(ExpressConstant.FX_ERROR_48, "MeterNbr:" + request.meterNumber + "Error: " + "Payment type Shipper not valid for Third Party Consignee");
					}
				}
			}
		}
		/// <summary>
		/// Gets max weight
		/// </summary>
		/// <param name="rate">ExpressRate</param>
		/// <param name="weightUnitOfMeasure">weight Unit of Measure</param>
		/// <returns>rate cpk max weight</returns>
		public override long getCPKMaxWeight(ExpressRate rate, string weightUnitOfMeasure)
		{
			var foreignRate = (ForeignRate)rate;
			// For a Canada origin, the fixed limit of 200 LBS or 100 otherwise overrides the rate
			// table.
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(request.origin.countryCode, "CA"))
			{
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(weightUnitOfMeasure, "LBS"))
				{
					return 200;
				}
				else
				{
					return 100;
				}
			}

			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(weightUnitOfMeasure, foreignRate.cpkWeightType))
			{
				return foreignRate.cpkWeightLimit;
			}
			else
			{
				var w = new com.priravik.rate.service.@internal.Weight();
				w.amount = foreignRate.cpkWeightLimit;
				w.unitOfMeasure = foreignRate.cpkWeightType;
				// The unit conversion uses a plain factor of 2 with integer division, so an LBS
				// limit of 151 becomes 75.
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(foreignRate.cpkWeightType, "LBS"))
					w.amount = w.amount / 2;
				else
					w.amount = w.amount * 2;
				return w.amount;
			}
		}
		/// <summary>
		/// Gets max weight
		/// </summary>
		/// <param name="rate">ExpressRate</param>
		/// <param name="weightUnitOfMeasure">weight Unit of Measure</param>
		/// <returns>rate letter max weight</returns>
		public override long getLetterMaxWeight(ExpressRate rate, string weightUnitOfMeasure)
		{
			long letterMaxWeight = 0;
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(request.origin.countryCode, "US"))
			{
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(weightUnitOfMeasure, "LBS"))
					letterMaxWeight = 50;
				else
					letterMaxWeight = 23;
			}
			else if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(request.origin.countryCode, "CA"))
			{
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(weightUnitOfMeasure, "LBS"))
					letterMaxWeight = 100;
				else
					letterMaxWeight = 50;
			}
			else
			{
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(weightUnitOfMeasure, "LBS"))
					letterMaxWeight = 100;
				else
					letterMaxWeight = 50;
			}

			// A bonus-weight envelope replaces every origin-based limit and marks the rate with
			// indicator B.
			if (this.isBonusWeightEnvelope)
			{
				((ForeignRate)rate).bonusWeightIndicator = "B";
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(weightUnitOfMeasure, "LBS"))
					letterMaxWeight = 1000;
				else
					letterMaxWeight = 450;
			}
			return letterMaxWeight;
		}
	} //End of class InternationalRater
}
