/*
 * Three constructors build the internal rate: an empty one, one from the public Rate and a copy of
 * another internal Rate. Each first sets strings to "", arrays to zero length and weights to new
 * Weight objects, so inputs the constructors skip leave those defaults rather than null. Package
 * rates, surcharges and weights are rebuilt element by element in both directions. toExternal
 * fills a fresh public Rate and copies strings through safeStringCopy.
 */
using com.priravik.rate.service.@internal;

namespace com.priravik.rate.service.@internal
{
	/// <summary>
	/// Internal form of a rate result. It converts to and from com.priravik.rate.Rate, and amounts
	/// pass through toImp on the way in and impToDouble on the way out.
	/// </summary>
	public class Rate : Wrapper
	{
		public string dimDivisorType;
		public string pricingCode;
		public string rateType;
		public PackageRate[] packageRates;
		public bool importPricingApplied;
		public string bonusWeightIndicator;
		public int dimDivisor;
		public string currencyCode;
		public bool fixedFuelIndicator;
		/// <summary>
		/// Six long fields hold amounts in toImp form: totalNetFreight, totalFreightDiscount,
		/// fuelPercent, currencyExchangeRate, totalSurcharges and totalNetCharge. errorCode is also
		/// long but is never converted.
		/// </summary>
		public long totalNetFreight;
		public string rateScale;
		public long errorCode;
		public long totalFreightDiscount;
		public Weight actualBillingWeight;
		public Weight totalBillingWeight;
		public Surcharge[] shipmentSurcharges;
		public long fuelPercent;
		public long currencyExchangeRate;
		public bool minimumChargeApplied;
		public bool oneRateApplied;
		public Weight totalDimWeight;
		public long totalSurcharges;
		public long totalNetCharge;
		public string rateZone;

		/// <summary>
		/// These defaults are the same ones the other two constructors set before copying.
		/// </summary>
		public Rate()
		{
			dimDivisorType = "";
			pricingCode = "";
			rateType = "";
			this.packageRates = new PackageRate[0];
			bonusWeightIndicator = "";
			currencyCode = "";
			rateScale = "";
			actualBillingWeight = new Weight();
			totalBillingWeight = new Weight();
			this.shipmentSurcharges = new Surcharge[0];
			totalDimWeight = new Weight();
			rateZone = "";
		}

		/// <summary>
		/// A source string or weight getter returning null keeps the default set above; the
		/// booleans and dimDivisor are copied as they are.
		/// </summary>
		public Rate(com.priravik.rate.Rate o)
		{
			dimDivisorType = "";
			pricingCode = "";
			rateType = "";
			this.packageRates = new PackageRate[0];
			bonusWeightIndicator = "";
			currencyCode = "";
			rateScale = "";
			actualBillingWeight = new Weight();
			totalBillingWeight = new Weight();
			this.shipmentSurcharges = new Surcharge[0];
			totalDimWeight = new Weight();
			rateZone = "";

			if (o.getDimDivisorType() != null)
				dimDivisorType = (o.getDimDivisorType());

			if (o.getPricingCode() != null)
				pricingCode = (o.getPricingCode());

			if (o.getRateType() != null)
				rateType = (o.getRateType());

			// The package-rate and surcharge arrays are read with no null check, so the source
			// must return arrays, possibly empty. Each element goes through the PackageRate or
			// Surcharge constructor that takes the public type.
			this.packageRates = new PackageRate[o.getPackageRates().Length];

			for (int i = 0; i < o.getPackageRates().Length; i++)
				packageRates[i] = new PackageRate(o.getPackageRates()[i]);

			importPricingApplied = o.getImportPricingApplied();

			if (o.getBonusWeightIndicator() != null)
				bonusWeightIndicator = (o.getBonusWeightIndicator());

			dimDivisor = o.getDimDivisor();

			if (o.getCurrencyCode() != null)
				currencyCode = (o.getCurrencyCode());

			fixedFuelIndicator = o.getFixedFuelIndicator();
			totalNetFreight = toImp(o.getTotalNetFreight());

			if (o.getRateScale() != null)
				rateScale = (o.getRateScale());

			// errorCode passes through unchanged, unlike the amount fields around it.
			errorCode = o.getErrorCode();
			totalFreightDiscount = toImp(o.getTotalFreightDiscount());

			if (o.getActualBillingWeight() != null)
				actualBillingWeight = new Weight(o.getActualBillingWeight());

			if (o.getTotalBillingWeight() != null)
				totalBillingWeight = new Weight(o.getTotalBillingWeight());

			this.shipmentSurcharges = new Surcharge[o.getShipmentSurcharges().Length];

			for (int i = 0; i < o.getShipmentSurcharges().Length; i++)
				shipmentSurcharges[i] = new Surcharge(o.getShipmentSurcharges()[i]);

			fuelPercent = toImp(o.getFuelPercent());
			currencyExchangeRate = toImp(o.getCurrencyExchangeRate());
			minimumChargeApplied = o.getMinimumChargeApplied();
			oneRateApplied = o.isOneRateApplied();

			if (o.getTotalDimWeight() != null)
				totalDimWeight = new Weight(o.getTotalDimWeight());

			totalSurcharges = toImp(o.getTotalSurcharges());
			totalNetCharge = toImp(o.getTotalNetCharge());

			if (o.getRateZone() != null)
				rateZone = (o.getRateZone());
		}

		/// <summary>
		/// Strings and long amounts are assigned as is, since the amounts are already in internal
		/// form. Arrays and weights get new objects, so replacing entries in the copy's arrays
		/// leaves the source's arrays alone. The source's two arrays must not be null.
		/// </summary>
		public Rate(Rate o)
		{
			dimDivisorType = "";
			pricingCode = "";
			rateType = "";
			this.packageRates = new PackageRate[0];
			bonusWeightIndicator = "";
			currencyCode = "";
			rateScale = "";
			actualBillingWeight = new Weight();
			totalBillingWeight = new Weight();
			this.shipmentSurcharges = new Surcharge[0];
			totalDimWeight = new Weight();
			rateZone = "";

			dimDivisorType = (o.dimDivisorType);
			pricingCode = (o.pricingCode);
			rateType = (o.rateType);
			this.packageRates = new PackageRate[o.packageRates.Length];

			for (int i = 0; i < o.packageRates.Length; i++)
				packageRates[i] = new PackageRate(o.packageRates[i]);

			importPricingApplied = o.importPricingApplied;
			bonusWeightIndicator = (o.bonusWeightIndicator);
			dimDivisor = o.dimDivisor;
			currencyCode = (o.currencyCode);
			fixedFuelIndicator = o.fixedFuelIndicator;
			totalNetFreight = o.totalNetFreight;
			rateScale = (o.rateScale);
			errorCode = o.errorCode;
			totalFreightDiscount = o.totalFreightDiscount;
			actualBillingWeight = new Weight(o.actualBillingWeight);
			totalBillingWeight = new Weight(o.totalBillingWeight);
			this.shipmentSurcharges = new Surcharge[o.shipmentSurcharges.Length];

			for (int i = 0; i < o.shipmentSurcharges.Length; i++)
				shipmentSurcharges[i] = new Surcharge(o.shipmentSurcharges[i]);

			fuelPercent = o.fuelPercent;
			currencyExchangeRate = o.currencyExchangeRate;
			minimumChargeApplied = o.minimumChargeApplied;
			oneRateApplied = o.oneRateApplied;
			totalDimWeight = new Weight(o.totalDimWeight);
			totalSurcharges = o.totalSurcharges;
			totalNetCharge = o.totalNetCharge;
			rateZone = (o.rateZone);
		}

		/// <summary>
		/// The null checks matter because the fields are public and can be reassigned after
		/// construction; a null array or weight leaves that property of the public Rate unset.
		/// </summary>
		public virtual com.priravik.rate.Rate toExternal()
		{
			var r = new com.priravik.rate.Rate();
			r.setDimDivisorType(safeStringCopy(dimDivisorType));
			r.setPricingCode(safeStringCopy(pricingCode));
			r.setRateType(safeStringCopy(rateType));

			if (packageRates != null)
			{
				var prs = new com.priravik.rate.PackageRate[packageRates.Length];

				for (int i = 0; i < packageRates.Length; i++)
					prs[i] = packageRates[i].toExternal();

				r.setPackageRates(prs);
			}

			r.setImportPricingApplied(importPricingApplied);
			r.setBonusWeightIndicator(safeStringCopy(bonusWeightIndicator));
			r.setDimDivisor(dimDivisor);
			r.setCurrencyCode(safeStringCopy(currencyCode));
			r.setFixedFuelIndicator(fixedFuelIndicator);
			// Only the six toImp fields go through impToDouble; errorCode and dimDivisor pass
			// across unconverted.
			r.setTotalNetFreight(impToDouble(totalNetFreight));
			r.setRateScale(safeStringCopy(rateScale));
			r.setErrorCode(errorCode);
			r.setTotalFreightDiscount(impToDouble(totalFreightDiscount));

			if (actualBillingWeight != null)
				r.setActualBillingWeight(actualBillingWeight.toExternal());

			if (totalBillingWeight != null)
				r.setTotalBillingWeight(totalBillingWeight.toExternal());

			if (shipmentSurcharges != null)
			{
				var ss = new com.priravik.rate.Surcharge[shipmentSurcharges.Length];

				for (int i = 0; i < shipmentSurcharges.Length; i++)
					ss[i] = shipmentSurcharges[i].toExternal();

				r.setShipmentSurcharges(ss);
			}

			r.setFuelPercent(impToDouble(fuelPercent));
			r.setCurrencyExchangeRate(impToDouble(currencyExchangeRate));
			r.setMinimumChargeApplied(minimumChargeApplied);
			r.setOneRateApplied(oneRateApplied);

			if (totalDimWeight != null)
				r.setTotalDimWeight(totalDimWeight.toExternal());

			r.setTotalSurcharges(impToDouble(totalSurcharges));
			r.setTotalNetCharge(impToDouble(totalNetCharge));
			r.setRateZone(safeStringCopy(rateZone));

			return r;
		}
	}
}
