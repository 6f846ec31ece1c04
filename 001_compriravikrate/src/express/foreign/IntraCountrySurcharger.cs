/*
 * Base class for surcharging intra-country express shipments; region-specific surcharges,
 * declared-value surcharge and taxes are left to subclasses. applySurcharges runs the whole
 * sequence. It starts with region-specific surcharges, the out-of-area check, oversize and
 * overweight, then adds one surcharge per special service code on the first package. Declared
 * value, PCV and fuel follow. It then copies the surcharges to the package rate, recomputes net
 * charges, applies taxes, and copies and recomputes once more. Amounts, minimums and waivers come
 * from the IntraCountryRate's rate table. All surcharges gather in the inherited surcharges list,
 * which the fuel step reads back, so fuel must come after the surcharges it builds on.
 */
using System;

namespace com.priravik.rate.express.foreign
{
	using IntraCountryRateScale = com.priravik.rate.express.Entities.IntraCountryRateScale;
	using Surcharge = com.priravik.rate.service.@internal.Surcharge;
	using Text = com.priravik.rate.util.Text;
	using RatingException = com.priravik.rate.RatingException;
	using VersionController = com.priravik.rate.service.VersionController;
	using Weight = com.priravik.rate.service.@internal.Weight;

	
	public abstract class IntraCountrySurcharger : ForeignSurcharger
	{
		
		public IntraCountrySurcharger(ExpressRate rate, InternalPackageRate pr):base(rate, pr)
		{
		}
		
		public abstract void applyDCVSurcharge();
		
		public abstract void applyTaxes();
		
		public abstract void applyRegionSpecificSurcharges();
		
		public virtual void  applySaturdayPickupSurcharge()
		{
			// The cast requires rate to be an IntraCountryRate, otherwise an InvalidCastException
			// is thrown. Every method here that reads the rate table shares this requirement.
			IntraCountryRateScale rateScale = ((IntraCountryRate) rate).rateTable;
			System.Int32 waiver = 10000;
			// The initial 10000 is overwritten at once by the table's waiver.
			waiver = rateScale.getSaturdayPickupWaiver();
			// For a drop-off shipment the waiver passed on is 0 instead of the table value.
			if (rate.rater.dropOff)
				waiver = 0;
			
			// The billing weight is truncated to an int and used as the unit count. It goes out
			// under surcharge code "5".
			applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getSaturdayPickupUnitRate(), rateScale.getSaturdayPickup(), waiver, "5", "Saturday Pickup");
		}
		
		public virtual void  applySaturdayDeliverySurcharge()
		{
			IntraCountryRateScale rateScale = ((IntraCountryRate) rate).rateTable;
			System.Int32 waiver = 10000;
			waiver = rateScale.getSaturdayDeliveryWaiver();
			// Hold at location replaces the table's Saturday delivery waiver with 0, just as
			// drop-off does for Saturday pickup.
			if (rate.rater.holdAtLocation)
				waiver = 0;
			
			applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getSaturdayDeliveryUnitRate(), rateScale.getSaturdayDelivery(), waiver, "4", "");
		}
		
		public virtual void  applyADGSurcharge()
		{
			IntraCountryRateScale rateScale = ((IntraCountryRate) rate).rateTable;
			System.Int32 waiver = 10000;
			waiver = rateScale.getAdgWaiver();
			applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getADGUnitRate(), rateScale.getADGSurcharge(), waiver, "43", "");
		}
		
		public virtual void  applyIDGSurcharge()
		{
			IntraCountryRateScale rateScale = ((IntraCountryRate) rate).rateTable;
			System.Int32 waiver = 10000;
			waiver = rateScale.getIdgWaiver();
			applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getIdgUnitRate(), rateScale.getIdgSurcharge(), waiver, "10", "");
		}
		
	 public virtual void  applyFuelSurcharge(){ 
			// The base is the base charge less discounts and rebate. For example, 10000 - (1500 +
			// 500) gives 8000.
			long calcBase = (pkgRate.baseCharge)- (pkgRate.totalFreightDiscount + pkgRate.rebate);
			
			// For intra-EMEA requests the listed surcharges are left out of the fuel base, so fuel
			// is computed on the net freight alone.
			bool applicableToEMEASfc = true;
			if (rate.rater.request.isExpressIntraEMEA())
				applicableToEMEASfc = false;
			
			java.util.Iterator iterSurcharges = ((java.util.AbstractList)surcharges).iterator();
			com.priravik.rate.service.@internal.Surcharge surchrgEle;
			
			while (iterSurcharges.hasNext())
			{
				surchrgEle = (com.priravik.rate.service.@internal.Surcharge) iterSurcharges.next();
				
				// Codes 4, 5, 28, 32 and 33 (Saturday delivery and pickup, residential, out of
				// pickup and out of delivery area) add their amounts to the base. For example, a
				// Saturday delivery of 500 on the base above makes 8500. Only surcharges already
				// in the list are counted.
				switch (com.priravik.rate.util.Text.parseInt(surchrgEle.code))
				{
					
					case 4: 
					case 5: 
					case 32: 
					case 33: 
					case 28: 
						if (applicableToEMEASfc)
							calcBase += surchrgEle.amount;
						break;
					
					default: 
					break;
				}
			}
			
			com.priravik.rate.service.@internal.Surcharge fuelSurcharge = calcFuelSurcharge(calcBase);
			// calcFuelSurcharge may return null, and in that case no fuel entry is added.
			if (fuelSurcharge != null)
				surcharges.add(fuelSurcharge);
			
		}
	 public virtual void  applyOverweightSurcharge()
     {
			IntraCountryRateScale rateScale = ((IntraCountryRate) rate).rateTable;
			// Only the weight above a threshold is charged: 6800 for KGS and 15000 for any other
			// unit. For example, 7000 KGS gives 200.
			int overWeightAmount = 0;
			
			com.priravik.rate.service.@internal.Weight wgt = (com.priravik.rate.service.@internal.Weight) pkgRate.billingWeight;
			if (System.String.Compare(wgt.unitOfMeasure, "KGS", System.StringComparison.OrdinalIgnoreCase) == 0)
				overWeightAmount = (int) wgt.amount - 6800;
			else
				overWeightAmount = (int) wgt.amount - 15000;
			
			// A weight under the threshold would go negative, so it is clamped to 0 before the
			// surcharge is applied.
			if (overWeightAmount < 0)
				overWeightAmount = 0;
			applyUnitOrFlatSurcharge(overWeightAmount, rateScale.getOverweightUnitRate(), rateScale.getOverweightMinimumFee(), rateScale.getOverweightWaiver(), "403", "Overweight Surcharge");
        }
		
		/// <summary>
		/// The numeric special service codes of the request's packages, as Integers.
		/// </summary>
		private java.util.Set populateSpecialServices(com.priravik.rate.service.@internal.RateRequest request)
		{
			// Entries are gathered from every package and trimmed; null or non-numeric entries are
			// skipped. The set collapses duplicates, so it answers only whether a code is present
			// anywhere.
			java.util.Set codes = new java.util.HashSet();
			com.priravik.rate.service.@internal.UserPackage[] packages = request.getUserPackages();
			for (int i = 0; packages != null && i < packages.Length; i++)
				for (int j = 0; packages[i].specialServices != null && j < packages[i].specialServices.Length; j++)
				{
					int code;
					if (packages[i].specialServices[j] != null && int.TryParse(packages[i].specialServices[j].Trim(), out code))
						codes.add(new java.lang.Integer(code));
				}
			return codes;
		}

     public override void applySurcharges()
		{
			IntraCountrySurcharger tempC = this;
			
			IntraCountryRateScale rateScale = ((IntraCountryRate) rate).rateTable;
			
			// The set is built before the loop and is used to check combinations: code 90 against
			// 1000, 69 against 68, and 33 against 88.
			java.util.Set specSvcCodes = tempC.populateSpecialServices(rate.rater.request);
			
			applyRegionSpecificSurcharges();
			checkOpaOdaSurchargeApplicable();
			
			if (isOversize())
				applyFlatSurcharge(rateScale.getOversizeFee(), rateScale.getOversizeWaiver(), "353", "Oversize Surcharge");
			
			if (isOverweight())
				applyOverweightSurcharge();
			// Only the first package's special services are read. The request must have at least
			// one package with a non-null specialServices array. A code listed twice runs its case
			// twice.
			for (int i = 0; i < rate.rater.request.userPackages[0].specialServices.Length; i++)
			{
				switch (com.priravik.rate.util.Text.parseInt(rate.rater.request.userPackages[0].specialServices[i]))
				{
					
					//surcharge for priority alert
					case 15: 
					{
						// Both Priority Alert and Priority Alert Plus are gated by the same
						// EXPRESS_PA_PLUS_ALLOWED feature.
						if (com.priravik.rate.service.VersionController.isEnabled(com.priravik.rate.service.VersionController.EXPRESS_PA_PLUS_ALLOWED))
						{
							applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getPriorityAlertUnit(), rateScale.getPriorityAlertFlat(), rateScale.getPriorityAlertWaiver(), "361", "Priority Alert");
						}
						break;
					}

					//surcharge for priority alert plus
					case 37: 
					{
						if (com.priravik.rate.service.VersionController.isEnabled(com.priravik.rate.service.VersionController.EXPRESS_PA_PLUS_ALLOWED))
						{
							applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getPriorityAlertPlusUnit(), rateScale.getPriorityAlertPlusFlat(), rateScale.getPriorityAlertPlusWaiver(), "875", "Priority Alert Plus");
						}
						break;
					}
					

					//surcharge for residential delivery
					case 51: 
						case 28: 
					{
						bool applyResiDlvySrChg = false;
						try
						{
							// When the payor check throws a RatingException, it is logged and the
							// residential surcharge is skipped rather than failing the rating.
							if (payorAllowedToApplyResiToDestination(rate.rater.request.origin.countryCode, rate.rater.request.destination.countryCode))
								applyResiDlvySrChg = true;
						}
						catch (com.priravik.rate.RatingException e)
						{
							util.logger.error(e);
						}
						
						if (applyResiDlvySrChg)
							applyFlatSurcharge(rateScale.getResiFee(), rateScale.getResiWaiver(), "28", "Residential Delivery Surcharge");
					}
					break;
					
					//surcharge for saturday pickup
					case 9: 
					{
						applySaturdayPickupSurcharge();
					}
					break;
					
					//surcharge for saturday delivery
					case 3: 
					{
						applySaturdayDeliverySurcharge();
					}
					break;
					
					//surcharge for additional handling
					case 14: 
					{
						applyADGSurcharge();
					}
					break;
					
					//surcharge for inside pickup
					case 4: 
					{
						applyIDGSurcharge();
					}
					break;
					
					//surcharge for out of pickup area
					case 1006: 
					{
						applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getOpaPerUnit(), rateScale.getOpaBase(), rateScale.getOpaWaiver(), "32", "Out of Pickup Area Surcharge");
					}
					break;
					
					//surcharge for out of delivery area
					case 1000: 
						{
						// The out-of-delivery-area surcharge is skipped for hold at location, and
						// also when any package asks for Special Delivery (code 90).
						if ((!rate.rater.holdAtLocation) && (!specSvcCodes.contains((System.Object) java.lang.Integer.valueOf("90"))))
							applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getOdaRatePerWeight(), rateScale.getOdaBase(), rateScale.getOdaWaiver(), "33", "Out of Delivery Area Surcharge");
					}
					break;

                    // Delivery On Invoice Surchage
                    case 52:
                        {
                            // Per VersionController's control table, this feature is on only when
                            // the emulated version is VER2.
                            if (VersionController.isEnabled(VersionController.EXPRESS_OFFLINE_DIA))
                            {
                                applyFlatSurcharge(rateScale.getDeliveryOnAcceptanceFee(), rateScale.getDeliveryOnAcceptanceWaiver(), "409", "Delivery on Invoice Acceptance");
                            }
                            break;
                        }


					//surcharge for dry ice
					case 6: 
					{
						applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getDryIcePerLbs(), rateScale.getDryIceBase(), rateScale.getDryIceWaiver(), "50", "Dry Ice Surcharge");
					}
					break;
					
					// surcharge for Freight on Value with owner risk
					case 68: 
					{
						if (!specSvcCodes.contains((System.Object) java.lang.Integer.valueOf("69"))) 
							applyUnitOrFlatSurcharge(rateScale.getFreightOnValueOwnRiskPercentage(), (int) ((this.rate.rater.request.intlCustomsValue + 5) / 100), rateScale.getFreightOnValueOwnRiskMinimum(), rateScale.getFreightOnValueOwnRiskWaiver(), "404", "Freight on Value - Own Risk");
					}
					break;
					
					//surcharge for Freight on Value with carrier risk
					case 69: 
					{
						applyUnitOrFlatSurcharge(rateScale.getFreightOnValueCarrierRiskPercentage(), (int) ((this.rate.rater.request.intlCustomsValue + 5) / 100), rateScale.getFreightOnValueCarrierRiskMinimum(), rateScale.getFreightOnValueCarrierRiskWaiver(), "405", "Freight on Value - Carrier Risk");
					}
					break;
					
					//surcharge for Special Delivery
					case 90: 
					{
						if (!rate.rater.holdAtLocation)
							applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getSpecialDeliveryUnit(), rateScale.getSpecialDeliveryMinimum(), rateScale.getSpecialDeliveryWaiver(), "406", "Special Delivery Charges");
					}
					break;
					
					//surcharge for Sunday Delivery
					case 33: 
					{
						if (!rate.rater.holdAtLocation)
							applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getSundayDeliveryUnit(), rateScale.getSundayDeliveryMinimum(), rateScale.getSundayDeliveryWaiver(), "44", "Sunday Delivery Charges");
					}
					break;
					
					//surcharge for Holiday Delivery
					case 88: 
					{
						// Holiday delivery is not charged together with Sunday delivery (33), and
						// not for hold at location.
						if ((!rate.rater.holdAtLocation) && (!specSvcCodes.contains((System.Object) java.lang.Integer.valueOf("33"))))
							applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getHolidayDeliveryUnit(), rateScale.getHolidayDeliveryMinimum(), rateScale.getHolidayDeliveryWaiver(), "410", "Holiday Delivery Charges");
					}
					break;
					
					//surcharge for Hold at location (Hold at specific PriraVik location)
					case 1: 
					{
						// Passes 0 as the flat amount, so only the unit rate and waiver from the
						// table apply.
						applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getHoldAtLocationUnit(), 0, rateScale.getHoldAtLocationWaiver(), "354", "Hold at Location");
					}
					break;
					
					//surcharge for Collect on Delivery
					case 23: 
					{
						applyFlatSurcharge(rateScale.getCollectOnDeliveryMinimum(), rateScale.getCollectOnDeliveryWaiver(), "23", "Collect on Delivery");
					}
					break;
					
					//surcharge for Freight to Collect
					case 22: 
					{
						applyFlatSurcharge(rateScale.getFreightToCollectMinimum(), rateScale.getFreightToCollectWaiver(), "408", "Freight to Collect");
					}
					break;
					
					//surcharge for Fully Regulated Dangerous Goods
					case 73: 
					{
						applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getFDGUnit(), rateScale.getFDGFlat(), rateScale.getFDGUnitWaiver(), "374", "Fully Regulated Dangerous Goods");
					}
					break;
					
					//surcharge for Limited Quantities Dangerous Goods
					case 72: 
					{
						applyUnitOrFlatSurcharge((int) pkgRate.billingWeight.amount, rateScale.getLDGUnit(), rateScale.getLDGFlat(), rateScale.getLDGUnitWaiver(), "375", "Limited Quantities Dangerous Goods");
					}
					break;
					
					default: 
					break;
					
				} //switch ends here
				
			} // for loop ends here
			// Declared value, PCV and fuel run after the loop, with fuel last so its base includes
			// the service surcharges added above.
			applyDCVSurcharge();
			tempC.applyPCVSurcharge();
			applyFuelSurcharge();
			// Net freight and net charge are recomputed both before and after applyTaxes, so the
			// package rate is current when taxes run and again once they are added.
			setSurchargesToPackageRate();
			pkgRate.calcNetFreightAndNetCharge();
			
			applyTaxes();
			
			setSurchargesToPackageRate();
			pkgRate.calcNetFreightAndNetCharge();
		}

		private void applyPCVSurcharge()
		{
			IntraCountryRateScale rateScale = ((IntraCountryRate) rate).rateTable;

			// apply process centric surcharge value
			int pcvCount = rate.rater.request.pcvBoxCount;
			// PCV is charged only when the request has at least one PCV box, and the box count is
			// used as the unit count.
			if (pcvCount > 0)
			{
				applyUnitOrFlatSurcharge(pcvCount, rateScale.getPCVAmount(), rateScale.getPCVMinimumCharge(), rateScale.getPCVWaiver(), "343", "PCV");
			}

		}
	}
}
