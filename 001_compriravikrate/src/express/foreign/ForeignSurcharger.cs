using System;
using java.util;
namespace com.priravik.rate.express.foreign
{
	using DynamicFuelRepositoryComponent = com.priravik.rate.express.dao.DynamicFuelRepositoryComponent;
	using OpaOdaCountryDataComponent = com.priravik.rate.express.dao.OpaOdaCountryDataComponent;
	using OpaOdaPostalDataComponent = com.priravik.rate.express.dao.OpaOdaPostalDataComponent;
	using OpaOdaServiceDataComponent = com.priravik.rate.express.dao.OpaOdaServiceDataComponent;
	using DynamicFuelRepository = com.priravik.rate.express.Entities.DynamicFuelRepository;
	using ExpressFuelPercentageRepository = com.priravik.rate.express.Entities.ExpressFuelPercentageRepository;
	using OpaOdaCountry = com.priravik.rate.express.Entities.OpaOdaCountry;
	using OpaOdaPostal = com.priravik.rate.express.Entities.OpaOdaPostal;
	using OpaOdaService = com.priravik.rate.express.Entities.OpaOdaService;
	using RatingException = com.priravik.rate.RatingException;
	using RateRequest = com.priravik.rate.service.@internal.RateRequest;
	using Surcharge = com.priravik.rate.service.@internal.Surcharge;
	using Weight = com.priravik.rate.service.@internal.Weight;
	using Text = com.priravik.rate.util.Text;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;

	/// <summary>
	/// Base for international express surchargers; collects surcharges in the list and copies them
	/// onto the package rate in setSurchargesToPackageRate.
	/// </summary>
	public abstract class ForeignSurcharger :Surcharger
	{
		public ArrayList surcharges;
	    public FuelSurcharger fuelSurcharger;

		public ForeignSurcharger(ExpressRate rate, InternalPackageRate pr):
				    base(rate, pr)
		{
		    surcharges = new ArrayList();
		    // The account number is swapped temporarily so the fuel repository loads against the
		    // original customer account on list rates; it is restored afterwards.
		    String actNumSafeBox = util.accountNumber; 

		    if(rate.rater.isList())
		    {
		    	util.accountNumber = ((ForeignRater)rate.rater).originalCustAcctNbr;	    	
		    }

		    DynamicFuelRepositoryComponent component = new DynamicFuelRepositoryComponent(util.dah);
		    DynamicFuelRepository repo = component.load(util.meterNumber, util.accountNumber);

		    fuelSurcharger = new FuelSurcharger(new ExpressFuelPercentageRepository(repo, rate.getRateTable()));
			// Restoring here matters because util is shared and later lookups expect the
			// requesting account number.
			util.accountNumber= actNumSafeBox;
		}

	    /**
	     * Applies the specified surcharge to the associated rate.
	     *
	     * @param surchargeAmount  the amount to assess
	     * @param surchargeWaiver  a multiplier filled with "100%" or "0%" to turn on or off the charge
	     * @param surchargeCode    the surcharge code for accounting purposes
	     * @param surchargeDescription a user readable label for the surcharge
	     */
	    public virtual void  applyFlatSurcharge(int surchargeAmount, int surchargeWaiver, String surchargeCode, String surchargeDescription)
	    {
	        // Zero units and zero unit rate make the unit total zero, so the flat amount always
	        // wins.
	        applyUnitOrFlatSurcharge(0, 0, surchargeAmount, surchargeWaiver, surchargeCode, surchargeDescription);
	    }
	    
	    
	    public virtual void  applyUnitOrFlatSurcharge(int units, int unitRate, int flatRate, int surchargeWaiver, String surchargeCode, String surchargeDescription)
	    {
	        // A maximum of zero means no cap.
	        applyUnitOrFlatSurcharge(units, unitRate, flatRate, 0, surchargeWaiver, surchargeCode, surchargeDescription);
	    }

	    /**
	     * Applies the specified surcharge to the associated rate.
	     *
	     * @param units            the number of units to rate on
	     * @param unitRate         the per-unit surcharge rate
	     * @param flatRate         the minimum surcharge amount
	     * @param maximumRate      the maximum surcharge for this instance
	     * @param surchargeWaiver  a multiplier filled with "100%" or "0%" to turn on or off the charge
	     * @param surchargeCode    the surcharge code for accounting purposes
	     * @param surchargeDescription a user readable label for the surcharge
	     */
	    public virtual void  applyUnitOrFlatSurcharge(int units, int unitRate, int flatRate, int maximumRate, int surchargeWaiver, String surchargeCode, String surchargeDescription)
	    {
	        ExpressRater rater = rate.rater;
	        // only assess flat surcharges with no zero-rated fee
	        if (flatRate == 0 && unitRate == 0)
	        {
	            util.logger.debug("surcharge: " + surchargeCode + " DLL data is zero, not applying surcharge." +
	                    rater.request.getODPairAndService());
	            return;
	        }

	        Surcharge surcharge = new Surcharge();

	        // Example: 3 units at 150 gives 450 before rounding; a flat rate of 500 would then be
	        // used instead.
	        long totalRate = units * unitRate;
	        totalRate = ExpressRounding.roundCurrency(totalRate, 4, rate.currencyRoundingFactor);
	        // Apply the surcharge according to the comparison
	        if (flatRate > totalRate)
	            surcharge.amount = flatRate;
	        else
	            surcharge.amount = totalRate;
	        // Check for maximum
	        if (maximumRate > 0 && surcharge.amount > maximumRate)
	            surcharge.amount = maximumRate;
	        // Convert to local currency
	        if (rate.ccu.isNCU())
	            surcharge.amount = rate.ccu.getRatedValue(surcharge.amount);
	        // Apply waivers/multipliers if necessary
	        surcharge.amount = surcharge.amount * surchargeWaiver;
	        // The waiver multiplies by a scaled 100% or 0% value, so the amount is rounded again
	        // at a different precision after it.
	        surcharge.amount = ExpressRounding.roundCurrency(surcharge.amount, 6, rate.currencyRoundingFactor);
	        surcharge.code = surchargeCode;
	        surcharge.description = surchargeDescription;
	        surcharges.add(surcharge);
	        util.logger.debug("Adding surcharge code:" + surcharge.code + ", desc: " + surcharge.description + ", amount: " + surcharge.amount + " " +
	                rater.request.getODPairAndService());

	    }

	    /**
	     * Assesses the declared value surcharge.
	     * @param ratePerPound the rate per pound
	     * @param base the base amount
	     * @param payRate the amount to assess for each increment of base
	     * @param waiver the waiver to give the surcharge
	     * @return the computed surcharge
	     */
		public virtual Surcharge getDeclaredValueSurcharge_international(long ratePerPound, long @base, long payRate, long waiver)
		{
			return getDeclaredValueSurcharge_international(ratePerPound, @base, payRate, waiver, 0);
		}

		/**
		 * Assesses the declared value surcharge, honoring a minimum amount.
		 * @param ratePerPound the rate per pound
		 * @param base the base amount
		 * @param payRate the amount to assess for each increment of base
		 * @param waiver the waiver to give the surcharge
		 * @param minimum the minimum amount that should be asssessed for this surcharge
		 * @return the computed surcharge
		 */
		public virtual Surcharge getDeclaredValueSurcharge_international(long ratePerPound, long @base, long payRate, long waiver, long minimum)
		{
			// An amount of zero is returned rather than null when nothing is owed, so callers
			// always get a Surcharge.
			Surcharge declaredValueSurcharge = new Surcharge();
			declaredValueSurcharge.amount = 0;
			declaredValueSurcharge.code = 2 + "";
			declaredValueSurcharge.description = "Declared Value Charge";
			long totalDeclaredValue = 0;
			for (int i = 0; i < rate.rater.request.userPackages.Length; i++)
			{
				totalDeclaredValue += rate.rater.request.userPackages[i].declaredValue;
			}

			com.priravik.rate.service.@internal.Weight rw = new Weight(pkgRate.billingWeight.toExternal().toLB('e'));

			// The smaller of the two excesses is charged: value over the weight-based allowance,
			// or value over the base.
			long actualSurcharge1 = totalDeclaredValue - (rw.amount * ratePerPound / 100);
			long actualSurcharge2 = totalDeclaredValue - @base;
			long actualSurcharge = 0;
			if (actualSurcharge2 < actualSurcharge1) 
				actualSurcharge = actualSurcharge2;
			else 
				actualSurcharge = actualSurcharge1;
			// A non-positive excess means the declared value is covered, so no charge applies.
			if (actualSurcharge > totalDeclaredValue || actualSurcharge <= 0) 
			{
				return declaredValueSurcharge;
			}
			long repeats = 0;
			if (@base != 0) 
			{
				repeats = actualSurcharge / @base;
				// The fractional part of the ratio is scaled by 100 and, at 9 or more, one extra
				// increment is counted on top of the whole increments.
				double scaledFraction = ((double)(actualSurcharge % @base) / (double)(@base)) * 100;
				long fractionPercent = Utilities.doubleToLong(scaledFraction);
				if(fractionPercent >= 9) 
				{
					repeats++;
				}
			}
			
			declaredValueSurcharge.amount = repeats * payRate;
			// The minimum is applied before currency conversion and the waiver, so it is in the
			// rate's own currency.
			if (declaredValueSurcharge.amount < minimum) 
			{
				declaredValueSurcharge.amount = minimum;
			}
			// Convert to local currency
			if (rate.ccu.isNCU()) declaredValueSurcharge.amount = rate.ccu.getRatedValue(declaredValueSurcharge.amount);
			// Apply waivers/multipliers if necessary
			declaredValueSurcharge.amount = declaredValueSurcharge.amount * waiver;
			declaredValueSurcharge.amount = ExpressRounding.roundCurrency(declaredValueSurcharge.amount, 6, rate.currencyRoundingFactor);
			return declaredValueSurcharge;
		}

		/**
		 * Gets the declared value surcharge equation for LAC
		 * @param dcvBase the base (amount per unit) 
		 * @param dcvMin the minimum surcharge
		 * @param dcvRate the multiplier to apply
		 * @param dcvWaiver whether to apply or waive the surcharge
		 */
		public virtual Surcharge getDeclaredValueSurcharge_Lac(long dcvBase, long dcvMin, long dcvRate, long dcvWaiver)
		{
			 long declaredValue = 0;
			 for (int i = 0; i < rate.rater.request.userPackages.Length; i++) 
			 {
				declaredValue += rate.rater.request.userPackages[i].declaredValue;
			}
			// A total declared value of 0 or 1 is treated as no declared value, and null rather
			// than a zero surcharge is returned.
			if (declaredValue <= 1)
				return null;
			
			if (dcvRate <= 0)
				return null;

			// Example: a value of 10000 over a base of 2000 gives 80 before the rate is added.
			long declaredValueSurcharge = Utilities.doubleToLong((declaredValue - dcvBase) * 0.01);
			declaredValueSurcharge += dcvRate;
			declaredValueSurcharge *= dcvWaiver;
			declaredValueSurcharge = ExpressRounding.roundCurrency(declaredValueSurcharge, 6, rate.currencyRoundingFactor);
			// The minimum is compared after the waiver, so a waived charge of zero is raised to
			// the minimum.
			if (declaredValueSurcharge < dcvMin) 
			{
				declaredValueSurcharge = dcvMin;
				declaredValueSurcharge = ExpressRounding.roundCurrency(declaredValueSurcharge, 2, rate.currencyRoundingFactor);
			}
			Surcharge surcharge = new Surcharge();
			surcharge.amount = declaredValueSurcharge;
			surcharge.code = 2 + "";
			surcharge.description = "Declared Value Charge";
			return surcharge;
		}
	    
	    /**
	     * Calculate the fuel surcharge.  This method just delegates to <code>FuelSurcharger</code>.
	     *
	     * @return the surcharge
	     */
		public virtual Surcharge calcFuelSurcharge(long baseCharge)	    
		{
	        return fuelSurcharger.calcFuelSurcharge(rate, baseCharge);
	    }
	    
	    /**
	     * Updates the package rate in the rate with the computed surcharge(s).
	     */
		public virtual void  setSurchargesToPackageRate()
	    {
	        int i = 0;
	        InternalPackageRate ipr = pkgRate;
	        // Copies are stored so later changes to the internal list entries do not reach the
	        // package rate.
	        ipr.surcharges = new Surcharge[this.surcharges.size()];
	        for (Iterator it = surcharges.iterator(); it.hasNext();)
	        {
	            Surcharge surcharge = (Surcharge) it.next();
	            ipr.surcharges[i] = new Surcharge(surcharge);
	            i++;
	        }
	    }
	    
	    public virtual void  checkOpaOdaSurchargeApplicable()
	    {
	        ForeignSurcharger surcharger = this;
	        RateRequest request = this.rate.rater.request;

	        // Express Europe First never gets OPA or ODA.
	        if (request.isExpressEuropeFirstService())
	        {
				util.logger.debug("OPA/ODA not applicable for service: " + request.service);
				return;
	        }
	        
	        // A lookup failure only drops the OPA/ODA surcharges; rating continues.
	        try
	        {
	             surcharger.checkOpaSurchargeApplicable();
	             surcharger.checkOdaSurchargeApplicable();
			}
	        catch (RatingException e)
			{
				util.logger.error("", "Couldn't get OPA/ODA surcharge data, ignoring surcharge", e);
			}
	    }
	    
	    private void  checkOpaSurchargeApplicable()
	    {
	        ForeignSurcharger surcharger = this;
	        RateRequest request = this.rate.rater.request;

			//Unless the origination is in Japan, Malaysia, Taiwan, Korea, China or Canada, free DropOffs should not get OPA Assessed
			String originCode = request.origin.countryCode;
			
			// Only outside these origin countries do drop-off types 3, 4 and 5 skip OPA.
			if (!StringImpl.equalsIgnoreCase(originCode, "JP") && !StringImpl.equalsIgnoreCase(originCode, "MY") && !StringImpl.equalsIgnoreCase(originCode, "TW") && !StringImpl.equalsIgnoreCase(originCode, "KR") && !StringImpl.equalsIgnoreCase(originCode, "CN") && !StringImpl.equalsIgnoreCase(originCode, "CA"))
			{
				if (StringImpl.equalsIgnoreCase(request.dropOffType, "" + "4") || StringImpl.equalsIgnoreCase(request.dropOffType, "" + "3") || StringImpl.equalsIgnoreCase(request.dropOffType, "" + "5"))
				{
					util.logger.debug("OPA not applicable for dropoff type: " + request.dropOffType);
					return;
				}
			}

			if (surcharger.shouldApplyOpaOda("FDXE", "OPA"))
			{
				util.logger.debug("ASSESSING OPA");
				// OPA is recorded as special service 1006 on the first package only.
				request.userPackages[0].specialServices = surcharger.addToSpecialServicesArray(
					request.userPackages[0].specialServices, 
					"" + 1006);
			}
		}
	 
	    private void  checkOdaSurchargeApplicable()
	    {
	        ForeignSurcharger surcharger = this;
	        RateRequest request = this.rate.rater.request;

			//ODA does not apply to hold-at-location
			if (this.rate.rater.holdAtLocation)
			{
				util.logger.debug("ODA not applicable for hold-at-location rates");
				return;
			}

			if (surcharger.shouldApplyOpaOda("FDXE", "ODA"))
			{
				util.logger.debug("ASSESSING ODA");
				// ODA is recorded as special service 1000 on the first package;
				// payorAllowedToApplyResiToDestination checks for this code.
				request.userPackages[0].specialServices = surcharger.addToSpecialServicesArray(
					request.userPackages[0].specialServices, 
					"" + 1000);
			}
		}
	    
	    /**
	     * Method added for Code Reuse
	     */
		public virtual String[] addToSpecialServicesArray(String[] ssArray, String code)
	    {
	        ArrayList al = new ArrayList();
	        bool shouldAdd = true;
	        // Duplicates are matched case-insensitively, and the array order is kept, with a new
	        // code appended last.
	        for (int j = 0; ssArray != null && j < ssArray.Length; j++)
	        {
	            al.add(ssArray[j]);
	            if (StringImpl.equalsIgnoreCase(ssArray[j], code)) 
				{
					shouldAdd = false;
				}
	        }
	        if (shouldAdd) 
			{
				al.add(code);
			}
	        else
			{
				util.logger.debug("Not adding Special Service: " + code + " as it is already in array");
			}
	        ssArray = (String[]) al.toArray(new String[0]);
	        al.clear();
	        return ssArray;
	    }
	    
	    /**Decide whether the person paying the freight can be charged for 
	     * resi to the destination country
	     */
		public virtual bool  payorAllowedToApplyResiToDestination(String payorCountry, String destCountry)
		{
			//is null or blank then fails
			if (payorCountry == null || payorCountry.Equals("") || destCountry == null || destCountry.Equals("")) 
			{
				return false;
			}
			
			//HAL does not get RESI.  Skip check and return
			if (this.rate.rater.holdAtLocation)
			{
				util.logger.info("HAL was specified, not accessing resi surcharge");
				return false;
			}
			
			//if resi is a special service offered already, no need
			RateRequest request = this.rate.rater.request;
			// ODA must already be checked before this call, or RESI may be charged along with ODA.
			if ( request.userPackages != null && request.userPackages.Length > 0 ) 
			{
				String[] specialServices = request.userPackages[0].specialServices;
				if (specialServices != null ) 
				{
					for (int i=0; i < specialServices.Length; i++) 
					{
						if (StringImpl.equalsIgnoreCase(specialServices[i], "" + 1000)) 
						{
							util.logger.info("Not assessing RESI as ODA is already being charged.");
							return false;
						}
					}
				}
			}
			
			OpaOdaServiceDataComponent serviceComponent = new OpaOdaServiceDataComponent(util.dah);
			// RESI applies only when both a service and a country entry exist for the lane.
			OpaOdaService openingAndMiscService = serviceComponent.getService(request.origin.countryCode, 
					request.destination.countryCode, 
					"RESI", 
					rate.internalServiceCode,
					request.shipDate,
					request.baseServiceCd, request.packagingType);
					
			if ( openingAndMiscService == null )
			{
				util.logger.debug("Could not get Service for RESI.  Surcharge not assessed.");
				return false;
			}
			OpaOdaCountryDataComponent countryComponent = new OpaOdaCountryDataComponent(util.dah);
    		OpaOdaCountry oaodac = countryComponent.getCountry(request.origin.countryCode, 
    		    request.destination.countryCode, 
    		    "RESI", 
    		    openingAndMiscService.getServiceClass(),
    		    null,
    		    request.shipDate);
    		
    		if (oaodac == null ) 
			{
				util.logger.debug("Could not get Country from Tree. Surcharge not assessed.");
				return false;
			}
			
			return true;
		}

		/**
		 * Determine whether or not the passed service code should be applied.
		 * Will compare for all combinations, including 'All' country codes.
		 * @param companyCode company code
		 * @param opaOda Service Code for OPA/ODA
		 * @return true if service code matched, false if not
		 * @exception RatingException
		 */
		private bool  shouldApplyOpaOda(String companyCode, String opaOda)
	{
		RateRequest request = this.rate.rater.request;

		// Empty defaults stay in place only if the request fields are empty.
		String countryCode = "";
		String stateCode = "";
		String city = "";
		String postal = "";

		//if the service is ODA, we should be looking at the destination
		//if not, it is an OPA request and we should look at the origination
		if (StringImpl.equalsIgnoreCase(opaOda, "ODA"))
		{
			countryCode = request.destination.countryCode;
			city = Text.stripNonAlphaNumericChars(request.destination.city);
			postal = request.destination.postalCode;
			stateCode = request.destination.stateOrProvinceCode;
		}
		else
		{
			countryCode = request.origin.countryCode;
			city = Text.stripNonAlphaNumericChars(request.origin.city);
			postal = request.origin.postalCode;
			stateCode = request.origin.stateOrProvinceCode;
		}
		
		OpaOdaServiceDataComponent serviceComponent = new OpaOdaServiceDataComponent(util.dah);
		OpaOdaService oaodas = serviceComponent.getService(request.origin.countryCode, 
				request.destination.countryCode, 
				opaOda, 
				rate.internalServiceCode,
				request.shipDate,
				request.baseServiceCd, request.packagingType);
		
		if ( oaodas == null )
		{
			util.logger.debug("Could not get Service from Tree.  Surcharge not assessed.");
			return false;
		}

		OpaOdaCountryDataComponent countryComponent = new OpaOdaCountryDataComponent(util.dah);
		OpaOdaCountry oaodac = countryComponent.getCountry(request.origin.countryCode, 
		    request.destination.countryCode, 
		    opaOda, 
		    oaodas.getServiceClass(),
		    null,
		    request.shipDate);
		
		if (oaodac == null ) 
		{
			util.logger.debug("Could not get Country from Tree. Surcharge not assessed.");
			return false;
		}

		// A country entry flagged as all-country matches every address without a postal or city
		// lookup.
		if ( oaodac.isAllCountry() )
		{
			return true;
		}
		
		OpaOdaPostalDataComponent postalComponent = new OpaOdaPostalDataComponent(util.dah);
		OpaOdaPostal p = null;

		// The match order is postal plus city, then postal only; state and city-only matches are
		// tried only when postal matching is off.
		if ( oaodac.isPostalActive() )
		{
			// The postal is normalised to the table's match length before both postal lookups.
			postal = OpaOdaPostal.fixupPostal(postal, countryCode, oaodac.getPostalLengthMatch());

			p = postalComponent.getPostalByPostalAndCity(request.origin.countryCode, 
			    request.destination.countryCode, 
			    opaOda, 
			    oaodas.getServiceClass(),
			    postal,
			    city,
			    request.shipDate,
				oaodac.getPostalLengthMatch());
			
			if ( p != null )
			{
				util.logger.debug("Found Postal+City match!");
				return true;
			}
			
			p = postalComponent.getPostalByPostalOnly(request.origin.countryCode, 
			    request.destination.countryCode, 
			    opaOda, 
			    oaodas.getServiceClass(),
			    postal,
			    request.shipDate,
				oaodac.getPostalLengthMatch());
			
			if ( p == null )
			{
				util.logger.debug("No postal match found. ");
				return false;
			}
			
			util.logger.debug("Found Postal only match!");
			return true;

		}
		
		// With state matching on, a failed city-and-state match returns false without trying city
		// only.
		if ( oaodac.isStateActive() )
		{
			p = postalComponent.getPostalByCityAndState(request.origin.countryCode, 
			    request.destination.countryCode, 
			    opaOda, 
			    oaodas.getServiceClass(),
			    stateCode,
			    city,
			    request.shipDate);
			
			if ( p == null )
			{
	      	util.logger.debug("No match found.");
	      	return false;
	    }

			util.logger.debug("Found City+State match!");
			return true;
		}
		
		p = postalComponent.getPostalByCityOnly(request.origin.countryCode, 
		    request.destination.countryCode, 
		    opaOda, 
		    oaodas.getServiceClass(),
		    city,
		    request.shipDate);
		
		if ( p == null )
		{
			util.logger.debug("No match found.");
			return false;
		}

		util.logger.debug("Found City only match!");
		return true;
	}//END shouldApplyOpaOda()
		
		/**
		 * Determines whether the AHS surcharge applies to Foreign Rates
		 */
		public virtual bool  checkAhsApplicable()
		{
			RateRequest request = this.rate.rater.request;
			
			try
			{
				OpaOdaServiceDataComponent serviceComponent = new OpaOdaServiceDataComponent(util.dah);
				// Any lookup failure is treated as not applicable rather than passed on.
				OpaOdaService openingAndMiscService = serviceComponent.getService(request.origin.countryCode, 
						request.destination.countryCode, 
						"AHS", 
						rate.internalServiceCode,
						request.shipDate,
						request.baseServiceCd, request.packagingType);
				
				if ( openingAndMiscService == null )
				{
					util.logger.debug("Could not get Service from Tree, ignoring AHS Surcharge.");
					return false;
				}
				OpaOdaCountryDataComponent countryComponent = new OpaOdaCountryDataComponent(util.dah);
	    		OpaOdaCountry oaodac = countryComponent.getCountry(request.origin.countryCode, 
	    		    request.destination.countryCode, 
	    		    "AHS", 
	    		    openingAndMiscService.getServiceClass(),
	    		    "N",
	    		    request.shipDate);
	    		    
	    		if (oaodac == null ) 
				{
					util.logger.debug("Could not get Country from Tree, ignoring AHS Surcharge.");
					return false;
				}
			}
			catch (RatingException e)
			{
				util.logger.error("", "Couldn't get NEW COUNTRY data, ignoring AHS surcharge", e);
				return false;
			}

			return true;
		}

		public virtual bool isOversize()
		{
			// Only package rates get oversize
			int packagingType = Text.parseInt(rate.rater.request.packagingType);
			// Only packaging type 1 can be oversize.
			if (packagingType != 1)
			{
				return false;
			}

			// If the total dimensions are all zeros, never VO
			if (pkgRate.up.dimension.height == 0 && pkgRate.up.dimension.length == 0 && pkgRate.up.dimension.width == 0)
			{
				return false;
			}
			
			// Determine what threshold to use
			String oversizeStandardType = "CM";
			// If the UOM cannot be read, centimetre thresholds are used.
			try
			{
				if (rate.getRatescaleUOM() == 'L' || rate.getRatescaleUOM() == 'l')
				{
					oversizeStandardType = "IN";
				}
				else
				{
					oversizeStandardType = "CM";
				}
			}
			catch (RatingException e)
			{
				// Use default
			}
			
			// Create a temporary dimension for modification
			com.priravik.rate.service.@internal.Dimension dimension = new com.priravik.rate.service.@internal.Dimension(pkgRate.up.dimension);
			if (!StringImpl.equalsIgnoreCase(oversizeStandardType, pkgRate.up.dimension.unitOfMeasure))
			{
				// Convert to thresholds unit of measure
				if (StringImpl.equalsIgnoreCase(oversizeStandardType, "IN"))
				{
					dimension.height = cmToIn(dimension.height);
					dimension.width = cmToIn(dimension.width);
					dimension.length = cmToIn(dimension.length);
				}
				else // CM
				{
					dimension.height = inToCm(dimension.height);
					dimension.width = inToCm(dimension.width);
					dimension.length = inToCm(dimension.length);
				}
			}
			
			// Threshold for oversize standard
			int threshold = 2 * dimension.width + 2 * dimension.height;
			
			if (StringImpl.equalsIgnoreCase(oversizeStandardType, "IN"))
			{
				if (dimension.length > 108)
				{
					return true;
				}
				if (dimension.length + threshold > 130)
				{
					return true;
				}
			}
			else
			{
				if (dimension.length > 274)
				{
					return true;
				}
				if (dimension.length + threshold > 330)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Rounds up: 100 cm gives 100000/254 = 393, +9 = 402, /10 = 40 inches.
		/// </summary>
		private int cmToIn(int value)
		{
		    int number = value;
		    number *= 1000;
		    number /= 254;		// 2.54 cm per inch
		    number += 9;
		    number /= 10;		// eliminate the precision we added above
		    return number;
		}
		
		/// <summary>
		/// Truncates: 40 in gives 10160/100 = 101 cm.
		/// </summary>
		private int inToCm(int value)
		{
		    int number = value;
		    number *= 254;
		    number /= 100;		// 2.54 cm per inch
		    return number;
		}
		
		public virtual bool  isOverweight()
		{
		    com.priravik.rate.service.@internal.Weight weight = pkgRate.billingWeight;
		    // Express Overweight Applicability
		    if (StringImpl.equalsIgnoreCase(weight.unitOfMeasure, "KGS"))
		    {
		        // Weights are in hundredths, so 6800 is 68 kg and 15000 is 150 lb.
		        if (weight.amount > 6800)
		        {
		            return true;
		        }
		    }
		    else // allow LB, LBS, missing, or anything else for backward-compatibility
		    {
		        if (weight.amount > 15000)
		        {
		            return true;
		        }
		    }
		    return false;
		}
	}
}
