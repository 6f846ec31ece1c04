/*
 * Replaces null fields of a rate response, and of everything it holds, with empty values in place,
 * so later code can read them without null checks. scrubRateResponse walks into each Rate,
 * scrubRate into its package rates, shipment surcharges and weights, and scrubPackageRate into its
 * surcharges, discounts, rebates and weights. The leaf methods only fill in strings. Null strings
 * become "", null arrays become zero-length arrays, and null elements or null nested objects
 * become newly constructed defaults that are then scrubbed in turn. Every method returns at once
 * when given null.
 */
using System;
namespace com.priravik.rate.util
{
	
	public  class RateResponseScrubber
	{
		public static void  scrubRateResponse(com.priravik.rate.RateResponse o)
		{
			if (o == null)
				return ;
			
			if (o.getMode() == null)
				o.setMode("");
			if (o.getService() == null)
				o.setService("");
			if (o.getPackagingType() == null)
				o.setPackagingType("");
			if (o.getDeclaredValueRateType() == null)
				o.setDeclaredValueRateType("");
			
			// A null list becomes a zero-length array, so callers that loop over Length see 0
			// instead of failing.
			if (o.getRateList() == null)
                o.setRateList(new com.priravik.rate.Rate[0]);
			else
			{
				for (int i = 0; i < o.getRateList().Length; i++)
				{
					// A null slot is filled with a new Rate before scrubRate runs, so the
					// recursive call always gets an object whose fields it can default.
					if (o.getRateList()[i] == null)
						o.getRateList()[i] = new com.priravik.rate.Rate();
					scrubRate(o.getRateList()[i]);
				}
			}
			if (o.getActualRateIndicator() == null)
				o.setActualRateIndicator("");
			
			if (o.getActualRate() == null)
				o.setActualRate(new com.priravik.rate.Rate());
			// The call runs even when the actual rate was already present, so its nested arrays
			// and weights are normalized too.
			scrubRate(o.getActualRate());
			
			if (o.getMessages() == null)
                o.setMessages(new String[0]);
			else
			{
				// Only null messages are replaced; existing text, including empty strings, is left
				// as it is.
				for (int i = 0; i < o.getMessages().Length; i++)
					if (o.getMessages()[i] == null)
						o.getMessages()[i] = System.String.Copy("");
				
			}
		}
		
		public static void  scrubRate(com.priravik.rate.Rate o)
		{
			if (o == null)
				return ;
			if (o.getRateType() == null)
				o.setRateType("");
			if (o.getCurrencyCode() == null)
				o.setCurrencyCode("");
			// For example, package rates {p, null} become {p, new PackageRate()}, and both are
			// then scrubbed; a null array becomes length zero.
			if (o.getPackageRates() == null)
                o.setPackageRates(new com.priravik.rate.PackageRate[0]);
			else
			{
				for (int i = 0; i < o.getPackageRates().Length; i++)
				{
					if (o.getPackageRates()[i] == null)
						o.getPackageRates()[i] = new com.priravik.rate.PackageRate();
					scrubPackageRate(o.getPackageRates()[i]);
				}
			}
			if (o.getDimDivisorType() == null)
				o.setDimDivisorType("");
			if (o.getBonusWeightIndicator() == null)
				o.setBonusWeightIndicator("");
			if (o.getRateScale() == null)
				o.setRateScale("");
			if (o.getRateZone() == null)
				o.setRateZone("");
			if (o.getShipmentSurcharges() == null)
                o.setShipmentSurcharges(new com.priravik.rate.Surcharge[0]);
			else
			{
				for (int i = 0; i < o.getShipmentSurcharges().Length; i++)
				{
					if (o.getShipmentSurcharges()[i] == null)
						o.getShipmentSurcharges()[i] = new com.priravik.rate.Surcharge();
					scrubSurcharge(o.getShipmentSurcharges()[i]);
				}
			}
			// Each of the three weight fields gets a default Weight when null, and scrubWeight
			// then sets its unit of measure to "".
			if (o.getTotalBillingWeight() == null)
				o.setTotalBillingWeight(new com.priravik.rate.Weight());
			scrubWeight(o.getTotalBillingWeight());
			
			if (o.getTotalDimWeight() == null)
				o.setTotalDimWeight(new com.priravik.rate.Weight());
			scrubWeight(o.getTotalDimWeight());
			if (o.getPricingCode() == null)
				o.setPricingCode("");
			if (o.getActualBillingWeight() == null)
				o.setActualBillingWeight(new com.priravik.rate.Weight());
			scrubWeight(o.getActualBillingWeight());
		}
		
		public static void  scrubPackageRate(com.priravik.rate.PackageRate o)
		{
			if (o == null)
				return ;
			if (o.getId() == null)
				o.setId("");
			if (o.getSurcharges() == null)
                o.setSurcharges(new com.priravik.rate.Surcharge[0]);
			else
			{
				for (int i = 0; i < o.getSurcharges().Length; i++)
				{
					if (o.getSurcharges()[i] == null)
						o.getSurcharges()[i] = new com.priravik.rate.Surcharge();
					scrubSurcharge(o.getSurcharges()[i]);
				}
			}
			if (o.getDiscounts() == null)
                o.setDiscounts(new com.priravik.rate.Discount[0]);
			else
			{
				for (int i = 0; i < o.getDiscounts().Length; i++)
				{
					if (o.getDiscounts()[i] == null)
						o.getDiscounts()[i] = new com.priravik.rate.Discount();
					scrubDiscount(o.getDiscounts()[i]);
				}
			}
			if (o.getBillingWeight() == null)
				o.setBillingWeight(new com.priravik.rate.Weight());
			scrubWeight(o.getBillingWeight());
			
			if (o.getDimWeight() == null)
				o.setDimWeight(new com.priravik.rate.Weight());
			scrubWeight(o.getDimWeight());
			
			if (o.getOverSizeWeight() == null)
				o.setOverSizeWeight(new com.priravik.rate.Weight());
			scrubWeight(o.getOverSizeWeight());
			if (o.getMinChargeCode() == null)
				o.setMinChargeCode("");
			if (o.getWeightMethod() == null)
				o.setWeightMethod("");
			// Rebates hold Discount objects and are defaulted and scrubbed the same way as
			// discounts.
			if (o.getRebates() == null)
                o.setRebates(new com.priravik.rate.Discount[0]);
			else
			{
				for (int i = 0; i < o.getRebates().Length; i++)
				{
					if (o.getRebates()[i] == null)
						o.getRebates()[i] = new com.priravik.rate.Discount();
					scrubDiscount(o.getRebates()[i]);
				}
			}
		}
		
		public static void  scrubSurcharge(com.priravik.rate.Surcharge o)
		{
			if (o == null)
				return ;
			if (o.getCode() == null)
				o.setCode("");
			if (o.getDescription() == null)
				o.setDescription("");
		}
		
		public static void  scrubWeight(com.priravik.rate.Weight o)
		{
			if (o == null)
				return ;
			// The unit of measure is the only field this method defaults.
			if (o.getUnitOfMeasure() == null)
				o.setUnitOfMeasure("");
		}
		
		public static void  scrubDiscount(com.priravik.rate.Discount o)
		{
			if (o == null)
				return ;
			if (o.getCurrencyCode() == null)
				o.setCurrencyCode("");
			if (o.getType() == null)
				o.setType("");
		}
	}
}
