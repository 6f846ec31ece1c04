/*
 * Carries the result of a rate request: a list of Rate objects, an actual rate with its indicator,
 * and service, packaging, declared-value type, mode and message fields set by callers. Amounts on
 * the rates arrive in hundredths, and applyCorrection turns them into currency units in place by
 * handing each rate to setTotalExpressRate. That method divides every package, surcharge and
 * discount amount by 100 and writes summed totals onto the rate. A flag limits that conversion to
 * once per object, and rateList must be set before it runs.
 */
using System;
using java.io;
using com.priravik.rate;
using com.priravik.rate.express.Entities;
using com.priravik.rate.ground.Entities;

using java.util;
using com.ms.vjsharp.util;
using com.priravik.rate.util;
namespace com.priravik.rate
{
	public class RateResponse : java.io.Serializable
	{
		private const long serialVersionUID = 1L;
		private String declaredValueRateType;
		private Rate[] rateList;
		private String actualRateIndicator;
		private Rate actualRate;
		private String service;
		private String packagingType;
		private bool appliedCorrection;
		/// <summary>
		/// Created in the constructor and only appended to, so getMessages never sees a null list.
		/// </summary>
		private ArrayList messages;
		private String mode;
		
		public RateResponse()
		{
			appliedCorrection = false;
            messages = null;
            messages = new ArrayList();
		}
		
		public virtual void  setDeclaredValueRateType(String declaredValueRateType)
		{
			this.declaredValueRateType = declaredValueRateType;
		}
		
		public virtual String getDeclaredValueRateType()
		{
			return declaredValueRateType;
		}
		
		public virtual void  setRateList(Rate[] rateList)
		{
			this.rateList = rateList;
		}
		
		public virtual Rate[] getRateList()
		{
			return rateList;
		}
		
		public virtual String getActualRateIndicator()
		{
			return actualRateIndicator;
		}
		
		public virtual void  setActualRateIndicator(String actualRateIndicator)
		{
			this.actualRateIndicator = actualRateIndicator;
		}
		
		public virtual Rate getActualRate()
		{
			return actualRate;
		}
		
		public virtual void  setActualRate(Rate actualRate)
		{
			this.actualRate = actualRate;
		}
		
		public virtual String getService()
		{
			return this.service;
		}
		
		public virtual void  setService(String service)
		{
			this.service = service;
		}
		
		public  override String ToString()
		{
			return ObjectPrinter.convertRateResponseToString(this, 0);
		}
		
		public virtual String getPackagingType()
		{
			return packagingType;
		}
		
		public virtual void  setPackagingType(String packagingType)
		{
			this.packagingType = packagingType;
		}

        public virtual System.String[] getMessages()
        {
            // The list is copied into a new array sized to its current count, so changing the
            // returned array leaves the stored messages untouched.
            return (System.String[])messages.toArray(new System.String[messages.size()]);
        }

        /// <summary>
        /// Appends rather than replaces: two calls with {"a"} and {"b"} leave both messages, and a
        /// null array adds nothing.
        /// </summary>
        public virtual void setMessages(System.String[] value)
        {
            if (value != null)
                messages.addAll(java.util.Arrays.asList(value));
        }

        /// <returns> request mode</returns>
        public virtual System.String getMode()
        {
            return mode;
        }

        public virtual void setMode(String mode)
        {
            this.mode = mode;
        }
		
		/// <summary> set resolution between response object and getRateDetail.  Applying a
		/// decimal point shift to teh amounts returned.  If we call this same
		/// Set more than one time, then this code would execute the second time
		/// putting wrong values in the object.  This Object is set once per rate.
		/// </summary>
		public virtual void  applyCorrection()
		{
			if (!appliedCorrection)
			{
				// rateList must be non-null here; each Rate is converted in place, so the same
				// Rate objects passed to setRateList are changed.
				for (int i = 0; i < rateList.Length; i++)
				{
					setTotalExpressRate(rateList[i]);
				}

				// Set only after the loop finishes, so later calls return without dividing again;
				// an exception inside the loop leaves it false.
				appliedCorrection = true;
			}
		}
		
		/// <summary>
		/// Converts one Rate in place. Each package amount is read in hundredths, added to a long
		/// running total, then divided by 100; the totals are divided once at the end and stored on
		/// the rate. Example: package net charges 1250 and 800 become 12.5 and 8.0, totalNetCharge
		/// reaches 2050 and is stored as 20.5.
		/// </summary>
		public static void  setTotalExpressRate(com.priravik.rate.Rate rate)
		{
			// Running totals stay in raw hundredths until the final setters divide them.
			long totalNetCharge = 0;
			long totalSurcharges = 0;
			long totalDiscounts = 0;
			long thNetFreight = 0;
			long totalRebates = 0;
			
			PackageRate[] pRates = rate.getPackageRates();
			if (pRates != null)
			{
				for (int p = 0; p < pRates.Length; p++)
				{
					// Base and minimum charges are only rescaled; they feed no total.
					pRates[p].setBaseCharge(pRates[p].getBaseCharge() / 100.0);
					pRates[p].setMinimumCharge(pRates[p].getMinimumCharge() / 100.0);
					// Each amount is added to its total before the next line divides it; reversing
					// the two steps would sum already divided values, and the final divide would
					// shrink them a second time.
					totalNetCharge = Utilities.doubleToLong(totalNetCharge + pRates[p].getNetCharge());
					pRates[p].setNetCharge(pRates[p].getNetCharge() / 100.0);
					thNetFreight = Utilities.doubleToLong(thNetFreight + pRates[p].getNetFreight());
					pRates[p].setNetFreight(pRates[p].getNetFreight() / 100.0);
					totalRebates = Utilities.doubleToLong(totalRebates + pRates[p].getRebate());
					pRates[p].setRebate(pRates[p].getRebate() / 100.0);
					
					Surcharge[] surchargeArray = pRates[p].getSurcharges();
					if (surchargeArray != null)
					{
						for (int s = 0; s < surchargeArray.Length; s++)
						{
							totalSurcharges = Utilities.doubleToLong(totalSurcharges + surchargeArray[s].getAmount());
							surchargeArray[s].setAmount(surchargeArray[s].getAmount() / 100.0);
						}
					}
					
					// Reset for every package: each discount counts toward this package's own
					// total and toward the rate-wide total.
					long totalPackageDiscounts = 0;
					Discount[] discountArray = pRates[p].getDiscounts();
					if (discountArray != null)
					{
						for (int d = 0; d < discountArray.Length; d++)
						{
							totalPackageDiscounts = Utilities.doubleToLong(totalPackageDiscounts + discountArray[d].getAmount());
							totalDiscounts = Utilities.doubleToLong(totalDiscounts + discountArray[d].getAmount());
							discountArray[d].setAmount(discountArray[d].getAmount() / 100.0);
						}
					}
					pRates[p].setTotalFreightDiscount(totalPackageDiscounts / 100.0);
				}
			}
			
			// Shipment-level surcharges add to the same total as package surcharges and are
			// handled even when the rate has no package rates.
			Surcharge[] shipSurchargeArray = rate.getShipmentSurcharges();
            if (shipSurchargeArray != null)
            {
                for (int s = 0; s < shipSurchargeArray.Length; s++)
                {
                    totalSurcharges = Utilities.doubleToLong(totalSurcharges + shipSurchargeArray[s].getAmount());
                    shipSurchargeArray[s].setAmount(shipSurchargeArray[s].getAmount() / 100.0);
                }
            }

			// These setters overwrite whatever totals the rate carried; with no package rates and
			// no shipment surcharges, all four become 0.
			rate.setTotalSurcharges(totalSurcharges / 100.0);
			rate.setTotalFreightDiscount(totalDiscounts / 100.0);
			rate.setTotalNetCharge(totalNetCharge / 100.0);
			rate.setTotalNetFreight(thNetFreight / 100.0);
		}
		
		/// <summary> Internal Method, do not make public.  This routine will only be invoked
		/// ONE time per response object.  This package-centric object is processed
		/// by this routine and all important values are divided by 100 to the
		/// proper precesion.
		/// </summary>
		private Rate _applyRateCorrection(com.priravik.rate.Rate rate)
		{
			PackageRate[] pkgArray = rate.getPackageRates();
			int pArayLength = pkgArray.Length;
			PackageRate pkg = null;
			Surcharge[] surCharges = null;
			Discount[] discounts = null;
			double totalDiscounts = 0.0;
			
			for (int i = 0; i < pArayLength; i++)
			{
				double totalPkgDiscount = 0.0;
				pkg = pkgArray[i];
				
				pkg.setBaseCharge(pkg.getBaseCharge() / 100.0);
				pkg.setNetCharge(pkg.getNetCharge() / 100.0);
				pkg.setRebate(pkg.getRebate() / 100.0);
				pkg.setMinimumCharge(pkg.getMinimumCharge() / 100.0);
				pkg.setNetFreight(pkg.getNetFreight() / 100.0);
				
				surCharges = pkg.getSurcharges();
				if (surCharges != null)
				{
					for (int j = 0; j < surCharges.Length; j++)
					{
						surCharges[j].setAmount(surCharges[j].getAmount() / 100.0);
					}
				}
				pkg.setSurcharges(surCharges);
				
				discounts = pkg.getDiscounts();
				if (discounts != null)
				{
					for (int k = 0; k < discounts.Length; k++)
					{
						discounts[k].setAmount(discounts[k].getAmount() / 100.0);
						totalPkgDiscount += discounts[k].getAmount();
					}
				}
				pkg.setDiscounts(discounts);
				pkg.setTotalFreightDiscount(totalPkgDiscount);
				totalDiscounts += totalPkgDiscount;
				
				pkgArray[i] = pkg;
			}
			
			rate.setPackageRates(pkgArray);
			rate.setTotalFreightDiscount(totalDiscounts);
			rate.setTotalNetCharge(rate.getTotalNetCharge() / 100.0);
			rate.setTotalNetFreight(rate.getTotalNetFreight() / 100.0);
			rate.setTotalSurcharges(rate.getTotalSurcharges() / 100.0);
			
			return rate;
		}

        /// <summary>Removes single-weight rates from all RateResponse.</summary>
        public virtual void removeOneRateWeights()
        {
            // Nothing is removed when rateList is null, even if actualRate is set; otherwise
            // actualRate, when present, and every listed rate are processed.
            if (rateList != null)
            {
                if (actualRate != null) 
                    actualRate.removeOneWeightRates();

                for (int i = 0; i < rateList.Length; i++)
                    rateList[i].removeOneWeightRates();
            }
        }	
	}
}
