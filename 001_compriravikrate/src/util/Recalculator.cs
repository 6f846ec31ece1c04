using System;

namespace com.priravik.rate.util {

	/// <summary>
	/// This class Recalculates Rate totals if needed.
	/// </summary>
	public class Recalculator
	{
		/// <summary>
		/// Loops through all packages and sets the Rate total in RateResponse
		/// </summary>
		/// <param name="rr">RateResponse to recalc</param>
		public static void fixAllRateTotals(RateResponse rr)
		{
			// A rate list takes precedence; the actual rate is fixed only when there is no list.
			if(rr.getRateList() != null)
			{
				for(int i = 0; i < rr.getRateList().Length; ++i)
				{
					fixRateTotals(rr.getRateList()[i]);
				}
			}
			else if( rr.getActualRate() != null)
			{
				fixRateTotals(rr.getActualRate());
			}

		}
		/// <summary>
		/// Loops through all packages and sets the totals in a Rate object
		/// </summary>
		/// <param name="r">Rate object to recalc</param>
		public static void fixRateTotals(Rate r)
		{
			// this should be done on the Rate object
			double totalNetCharge = 0.0d;
			double totalSurcharges = 0.0d;
			double totalFreightDiscount = 0.0d;
			double totalNetFreight = 0.0d;
			double totalBillingWeight = 0.0d;
			double totalDimWeight = 0.0d;
			double totalShipmentSurcharges = 0.0d;

			// be nice.  no NPEs, please
			if(r.getPackageRates() != null && r.getPackageRates().Length > 0)
			{
				// get the unit of measure from the package...
				PackageRate pr = r.getPackageRates()[0];
				// The first package's billing weight unit sets the unit for all totals.
				string uom = pr.getBillingWeight().getUnitOfMeasure();
				
				// itterate over packages..
				for(int i = 0; i < r.getPackageRates().Length; ++i)
				{
					pr = r.getPackageRates()[i];
					totalNetCharge += pr.getNetCharge();
					totalNetFreight += pr.getNetFreight();
					Surcharge [] surcharges = pr.getSurcharges();
					if(surcharges != null)
					{
						for(int j = 0; j < surcharges.Length; ++j)
						{
							totalSurcharges += surcharges[j].getAmount();
						}
					}
					totalFreightDiscount += pr.getTotalFreightDiscount();

					// this needs to be in the same unit of measure
					if(uom.Equals("LBS"))
						totalBillingWeight += Conversions.toLbs(pr.getBillingWeight()).getAmount();
					else
						totalBillingWeight += Conversions.toKgs(pr.getBillingWeight()).getAmount();
					
					Weight dw = pr.getDimWeight();
					// it is a fact that packages may not have a dimWeight
					if(dw != null)
						if(uom.Equals("LBS"))
							totalDimWeight  += Conversions.toLbs(pr.getDimWeight()).getAmount();
						else
							totalDimWeight += Conversions.toKgs(pr.getDimWeight()).getAmount();

					// package min charge
					double minCharge = pr.getMinimumCharge();
					// Any package with a positive minimum charge marks the whole rate; the flag is
					// never cleared here.
					if( minCharge > 0 )
						r.setMinimumChargeApplied(true);
				}
				if( r.getShipmentSurcharges() != null)
				{
					for(int k = 0; k < r.getShipmentSurcharges().Length; ++k)
					{
						totalSurcharges += r.getShipmentSurcharges()[k].getAmount();
						totalShipmentSurcharges += r.getShipmentSurcharges()[k].getAmount();	
					}
				}
				// Shipment surcharges count in both total surcharges and total net charge, but not
				// per package.
				totalNetCharge += totalShipmentSurcharges;
				r.setTotalNetCharge(totalNetCharge);
				r.setTotalSurcharges(totalSurcharges);
				r.setTotalFreightDiscount(totalFreightDiscount);
				r.setTotalNetFreight(totalNetFreight);

				// Rounds to two decimals and passes through float, e.g. 12.345 becomes 12.35.
				double x = java.lang.Math.round(100.0*totalDimWeight);
				totalDimWeight = (double) (float) (x/100.0d);
				
				x = java.lang.Math.round(100.0*totalBillingWeight);
				totalBillingWeight = (double) (float) (x / 100.0d);


				r.setTotalDimWeight(new Weight((double) totalDimWeight, uom));
				r.setTotalBillingWeight(new Weight((double) totalBillingWeight, uom));
				
			}
		}
		/// <summary>
		/// Loops through all packages and sets the Rate object type
		/// </summary>
		/// <param name="rr">RateResponse to recalc</param>
		public static void fixAllRateCurrencyTypes(RateResponse rr, string originCountry)
		{
			if(rr.getRateList() != null)
			{
				for(int i = 0; i < rr.getRateList().Length; ++i)
				{
					fixRateCurrencyTypes(rr.getRateList()[i],originCountry);
				}
			}
			else if( rr.getActualRate() != null)
			{
				fixRateCurrencyTypes(rr.getActualRate(),originCountry);
			}

		}
		/// <summary>
		/// Loops through all packages and sets the Rate currency type
		/// </summary>
		/// <param name="r">Rate object to recalc</param>
		public static void fixRateCurrencyTypes(Rate r, string originCountry)
		{
			// An existing currency is never overwritten; origins other than US or CA leave it
			// empty.
			if( r.getCurrencyCode() == null || r.getCurrencyCode().Equals(""))
			{
				if(string.Equals(originCountry, "US", StringComparison.OrdinalIgnoreCase))
					r.setCurrencyCode("USD");
				else if(string.Equals(originCountry, "CA", StringComparison.OrdinalIgnoreCase))
					r.setCurrencyCode("CAD");
			}
		}
	}
}
