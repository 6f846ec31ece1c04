/*
 * Works out the international surcharges for one package rate and adds them to the inherited
 * surcharges list. applySurcharges drives the process. It first tags the request's packages with
 * extra special-service codes: offshore for some US destinations, and additional handling found
 * from the threshold table. It then walks the first package's special-service codes and applies
 * one flat or unit surcharge per code. Fuel is computed after that loop, so it can include amounts
 * from surcharges the loop added. Declared value and early bird follow fuel, and
 * setSurchargesToPackageRate runs last.
 */
namespace com.priravik.rate.express.foreign
{
using System;
using System.Collections;
using java.lang;
using com.priravik.rate.service.@internal;
using System.Collections;
using com.priravik.rate.util;
using com.priravik.rate;
using java.util;
using com.priravik.rate.service;
using System.Collections.Generic;
using com.priravik.rate.express.Entities;
public partial class InternationalSurcharger : ForeignSurcharger {

	/* Create a new International Surcharger */
    public InternationalSurcharger(ExpressRate rate, InternalPackageRate pkgRate) : base(rate, pkgRate){
	}
	
    /// <summary>
    /// Must run after the special-service loop, because its base includes some of the surcharges
    /// already in the list.
    /// </summary>
    private void applyFuelSurcharge()	 //  throws RatingException 
    {
        InternationalRate intrate = (InternationalRate)rate;

        // The fuel base starts as base charge net of freight discount and rebate. For example,
        // 10000 - 1000 - 0 gives 9000, and a code 4 surcharge of 500 raises it to 9500. A null
        // region counts as non-EMEA, so such surcharges are added; an EMEA region leaves the base
        // at the net freight.
        long amt = pkgRate.baseCharge - pkgRate.totalFreightDiscount - pkgRate.rebate;
        //Other surcharges should not get the fuel based on emeawaiver, even if they are included in Fuel withenable flag        
        //So only emeaWaiver is checked.                                                                                     
        if ((intrate.ctryTable.getRegionCode() == null) || !(intrate.ctryTable.getRegionCode().equalsIgnoreCase("EMEA")))
        {
            java.util.Iterator it = surcharges.iterator();
            while (it.hasNext())
            {
                com.priravik.rate.service.@internal.Surcharge sur = (com.priravik.rate.service.@internal.Surcharge)it.next();

                // Only the listed surcharge codes add to the fuel base; every other code in the
                // list is left out.
                switch (Text.parseInt(sur.code))
                {
                    case 4:
                    case 5:
                    case 32:
                    case 33:
                    case 28:
                    case 103:
                        amt += sur.amount;
                        break;
                    //Origin country was ignored for surcharge 34                                                
                    case 34:
                        // Code 34 joins the fuel base only when the shipment origin is US.
                        if (rate.rater.request.origin.countryCode.equalsIgnoreCase("US"))
                            amt += sur.amount;
                        break;
                    default:
                        break;
                }
            }
        }
        // A null result means no fuel surcharge is added.
        com.priravik.rate.service.@internal.Surcharge fuelCharge = calcFuelSurcharge(amt);
        if (fuelCharge != null)
            surcharges.add(fuelCharge);
    }
	
    /// <summary>
    /// Adds code 7 to the first package's special services for US destinations in AK, HI or PR,
    /// which makes the case 7 branch of applySurcharges apply the offshore charge.
    /// </summary>
    public virtual void setOffshoreSurchargeSpecialServiceIfApplicable() {
        com.priravik.rate.service.@internal.RateRequest r = rate.rater.request;
        string state_Renamed = r.destination.stateOrProvinceCode ;
        string country_Renamed = r.destination.countryCode;
        if(country_Renamed.equalsIgnoreCase("US"))
            if(state_Renamed.equalsIgnoreCase("AK") || state_Renamed.equalsIgnoreCase("HI") || state_Renamed.equalsIgnoreCase("PR")) {
                // Only userPackages[0] is changed, because it is the only list applySurcharges
                // reads in its switch.
                r.userPackages[0].specialServices = addToSpecialServicesArray(r.userPackages[0].specialServices, ""+7);
        }
    }

    /// <summary>
    /// The order matters: pre-checks alter the special-service lists, the switch applies per-code
    /// surcharges, and then fuel, declared value and early bird are applied on top before the list
    /// is handed to the package rate.
    /// </summary>
    public override void applySurcharges()    //  throws RatingException 
    {

        InternationalSurcharger sur = this;
        IntlRateTable rateTable = ((InternationalRate)rate).rateTable; //  guaranteed non-null 
        com.priravik.rate.service.@internal.RateRequest r = rate.rater.request;

      // Both pre-checks run before the special-service list is read at the switch, so any codes
      // they add there are seen by the loop.
      setOffshoreSurchargeSpecialServiceIfApplicable();
        //FE,OD applicability existanace are checked only for Origin US
        checkOpaOdaSurchargeApplicable();


        // Additional handling checks against the threshold table are made only when the origin
        // country is US; otherwise no AHS codes are added here.
        bool canApplyAHS = false;
        // Additional handling applies only if origin is in US
        if (r.origin.countryCode.equalsIgnoreCase("US"))
            canApplyAHS = checkAhsApplicable();
       

	        // Each package is tagged separately. Freight services can get only code 65, from the
	        // freight length check. Other services can get 62 for weight and 61 for dimensions.
	        // addUniqueStringToArray keeps a code from being added twice.
	        if(canApplyAHS){
                for(int i = 0; i < r.userPackages.Length; i++) {
                    com.priravik.rate.service.@internal.UserPackage up = r.userPackages[i];
                    if(r.isExpressFreightService()) {
	                    if(sur.ahsFreightApplies(up))
                            up.specialServices = sur.addUniqueStringToArray(up.specialServices, ""+65);
                    } else {
                        if(sur.ahsWeightApplies(up))
                            up.specialServices = sur.addUniqueStringToArray(up.specialServices, ""+62);
                        if(sur.ahsDimApplies(up))
                            up.specialServices = sur.addUniqueStringToArray(up.specialServices, ""+61);                       
                    }
                }				
	        }

        // Only the first package's codes decide which surcharges apply; the AHS codes added to
        // other packages are not read by this loop.
        string[] specialServices = r.userPackages[0].specialServices;

        long charge = 0;
        int code = 0, s;
        bool additionalHandlingApplied = false;

        //Execute code based on "specalservices" string array     
        //The calls to the methods below must be in order
        for (int i = 0; i < specialServices.Length; i++)
        {
            // Each code is parsed as an integer and picks exactly one branch; codes with no case
            // apply nothing.
            s = Text.parseInt(specialServices[i]);
            code = 0;

            switch (s)
            {
                //apply Priority Alert for international
                case 15: // check for enabled
                    // Priority Alert and Priority Alert Plus are applied only when the
                    // express.pa.plus.allowed flag is enabled; otherwise the code is ignored.
                    if (VersionController.isEnabled("express.pa.plus.allowed"))
                        applyUnitOrFlatSurcharge((int)pkgRate.billingWeight.amount, (int)rateTable.getPriorityAlertUnit(), (int)rateTable.getPriorityAlertFlat(), (int)rateTable.getPriorityAlertWaiver(), "" + 61, "Priority Alert");
                    break;
                case 37: // check for enabled
                    if (VersionController.isEnabled("express.pa.plus.allowed"))
                        applyUnitOrFlatSurcharge((int)pkgRate.billingWeight.amount, (int)rateTable.getPriorityAlertPlusUnit(), (int)rateTable.getPriorityAlertPlusFlat(), (int)rateTable.getPriorityAlertPlusWaiver(), "" + 75, "Priority Alert Plus");
                    break;
                case 51:
                    try
                    {                     
                        // A RatingException from the residential check or charge is logged and
                        // swallowed, so rating carries on without the residential surcharge.
                        if(payorAllowedToApplyResiToDestination(rate.rater.request.origin.countryCode, rate.rater.request.destination.countryCode))
                         applyFlatSurcharge(rateTable.getResiFee(), rateTable.getResiWaiver(), "28", "Residential Delivery Surcharge");
                        else
                            util.logger.info("Payor not allowed to apply resi to destination.. resi surcharge skipped");
                    }
                    catch (RatingException ex)
                    {
                        util.logger.error(ex);
                    }
                    break;
                // Saturday pickup is still applied for drop-off shipments, but with a charge of 0.
                case 9:
                    int waiver = 10000;                    
                    waiver = rateTable.getSaturdayPickupWaiver();                    
                    if (rate.rater.dropOff)
                        charge = 0;
                    else
                        charge = rateTable.getSatPuChg();
                    applyFlatSurcharge((int)charge, waiver, "" + 5, "");
                    break;
                // Saturday delivery works the same way: hold-at-location forces the charge to 0.
                case 3:
                    if (rate.rater.holdAtLocation)
                        charge = 0;
                    else
                        charge = rateTable.getSatDlvChg();
                    applyFlatSurcharge((int)charge, (int)rateTable.getSatDelWaiver(), "" + 4, "");
                    break;
                // Out of pickup area (1006) and out of delivery area (1000) are unit-or-flat
                // charges based on the billing weight, using the OPA and ODA rates from the rate
                // table.
                case 1006:
                    applyUnitOrFlatSurcharge((int)pkgRate.billingWeight.amount, (int)rateTable.getOpaRate(), (int)rateTable.getOpaMinCharge(), (int)rateTable.getOpaWaiver(), "" + 32, "Out of Pickup Area Surcharge");
                    break;
                case 1000:
                    applyUnitOrFlatSurcharge((int)pkgRate.billingWeight.amount, (int)rateTable.getOdaRate(), (int)rateTable.getOdaCharge(), (int)rateTable.getOdaWaiver(), "" + 33, "Out of Delivery Area Surcharge");
                    break;
                // The offshore charge applies for any package that carries code 7, including those
                // tagged by setOffshoreSurchargeSpecialServiceIfApplicable.
                case 7:
                    int wvr = 10000;                    
                    wvr = rateTable.getOffshoreWaiver();                    
                    applyFlatSurcharge((int)rateTable.getOffshoreCharge(), wvr, "" + 7, "");
                    break;
                // Codes 14 and 4 are the same codes that shipmentHasDG looks for, and each is
                // charged by billing weight with its own per-pound rate and flat charge.
                case 14:
                    int wvr1 = 10000;                    
                    wvr1 = (int)rateTable.getAdgWaiver();                   
                    applyUnitOrFlatSurcharge((int)pkgRate.billingWeight.amount, (int)rateTable.getAdgPerLbs(), (int)rateTable.getAdgCharge(), wvr1, "" + 43, "");
                    break;
                case 4:
                    int wvr2 = 10000;
                    wvr2 = (int)rateTable.getIdgWaiver();
                    applyUnitOrFlatSurcharge((int)pkgRate.billingWeight.amount, (int)rateTable.getIdgPerLbs(), (int)rateTable.getIdgCharge(), wvr2, "" + 10, "");
                    break;
                case 101:
                case 102:
                case 103:
                case 104:
                case 105:
                case 106:
                    // Several input codes map to one output surcharge code here and in the cases
                    // below, so a package that lists two of them (say 101 and 102) gets that
                    // surcharge twice.
                    applyFlatSurcharge((int)rateTable.getDspSurcharge(), (int)rateTable.getDspWaiver(), "" + 337, "");
                    break;
                case 107:
                case 108:
                case 109:
                    applyFlatSurcharge((int)rateTable.getDeaSurcharge(), (int)rateTable.getDeaWaiver(), "" + 339, "");
                    break;
                case 110:
                case 111:
                case 112:
                    applyFlatSurcharge((int)rateTable.getXptSurcharge(), (int)rateTable.getXptWaiver(), "" + 340, "");
                    break;
                case 113:
                    applyFlatSurcharge((int)rateTable.getCrntSurcharge(), (int)rateTable.getCrntWaiver(), "" + 341, "");
                    break;
                case 114:
                case 115:
				applyFlatSurcharge((int)rateTable.getNbdSurcharge(), (int)rateTable.getNbdWaiver(), "" + 350, "");
                    break;
                case 1320:
                case 1326:
                case 19:
                    applyFlatSurcharge((int)rateTable.getTpcSurcharge(), (int)rateTable.getTpcWaiver(), "" + 348, "");
                    break;
                // Code 5 adds nothing.
                case 5:
                    break;
                // Dry ice is skipped when any package carries code 14 or 4.
                case 6:
                    applyDryIce(r.userPackages, surcharges, rateTable);
                    break;
				case 16:			
				case 61:
				case 62:
				case 65:
                    // applyAdditionalHandling scans the whole special-service list itself, so the
                    // flag makes sure it runs only once, even when the list holds more than one of
                    // 16, 61, 62 and 65.
                    if(!additionalHandlingApplied){
					    applyAdditionalHandling(surcharges, rateTable, specialServices);
					    additionalHandlingApplied = true;
                    }
					break;
                default:
                    charge = 0;
                    break;
            }
            //The check must stay here as it will not apply the flat surcharge with the charge value as 0
            //
            if (code != 0)
            {
                com.priravik.rate.service.@internal.Surcharge tempSur = new com.priravik.rate.service.@internal.Surcharge();
                tempSur.amount = charge;
                tempSur.code = code + "";
                surcharges.add(tempSur);
            }

        }

        // special care for fuel surcharge
        sur.applyFuelSurcharge();
        // ensure declared value surcharge is applied as appropriate
        sur.applyDeclaredValueSurcharge();
        // special care for Earlybird package surcharge
        sur.applyEarlyBirdSurcharge();

        // Runs last, so the fuel, declared value and early bird surcharges are all in the list
        // when it is applied.
        this.setSurchargesToPackageRate();

    }

	/**
	 * method to exectue a sql statement to retrieve threshold data from the database
	 * Input Paramaters :
	 * 				String company
	 * 				String origin country
	 * 				String destination country
	 * 				String Surcharge type
	 * 				String Service Classification
	 * Output : ThresholdTable_dtl
	 **/
	private ThresholdTable_dtl getThresholdValues(String companyCode, String destinationCountryCode, String surchargeType, String serviceClassification, String originCountryCode) {	 
        // The threshold rows are first chosen by company, destination, surcharge type, service
        // class and origin, and then filtered by ship date.
        ThresholdTable_dtl values = null;
        InternationalRate intlRate = (InternationalRate)rate;
 	    java.util.ArrayList thList = intlRate.thTable.getDetailRecords(companyCode, destinationCountryCode, surchargeType, serviceClassification, originCountryCode);
        // Later matches overwrite earlier ones, so the last in-range row in list order wins; null
        // means no row matched.
        for (int i = 0; i < thList.size() ; i++)
        {
            ThresholdTable_dtl th = (ThresholdTable_dtl)thList.get(i); 
            //Handle date conditions - instead of SQL conditions
            if (Util.isWithinDateRange(rate.rater.request.shipDate, th.getEffectiveDate(), th.getExpirationDate()))
            {
                values = th;
            }
        }

        return values;
	}



	 /*
	 * helper method to determine if up exceeds the maximum freight length threshold in the threshold table
	 * assumes the up.dimension is non-null and up.weight is non-null
	 */
	private bool ahsFreightApplies(com.priravik.rate.service.@internal.UserPackage up) {
		// With no threshold table, or no matching row, freight AHS does not apply.
		if (((InternationalRate)rate).thTable == null) 
			return false;

		ThresholdTable_dtl th = getThresholdValues("FDXE", rate.rater.request.destination.countryCode, "AHS", "FRT", rate.rater.request.origin.countryCode);	 
		if(th == null) return false;

		long lengthTriggerCm = th.getDimLengthMinCm();
		long lengthTriggerIn = th.getDimLengthMinIn();
		
		// The dimensions are sorted ascending, so index 2 is the longest side whatever the order
		// of length, height and width.
		int[] sortedDims = getSortedDims(up);
		com.priravik.rate.service.@internal.Dimension dim = up.dimension;
		// The trigger is chosen by the dimension unit: CM uses the centimetre trigger, and any
		// other unit or a missing dimension uses the inch trigger. A trigger of 0 disables the
		// check.
		if (dim != null && dim.unitOfMeasure.equalsIgnoreCase("CM")) {
			if (lengthTriggerCm > 0 && sortedDims[2] > lengthTriggerCm) { return true; }
		} else {
			if (lengthTriggerIn > 0 && sortedDims[2] > lengthTriggerIn) { return true; }
		}

		return false;
	}

	 /*
	 * helper method to determine if up exceeds the maximum granth total dim threshold in the threshold table
	 * assumes the up.dimension is non-null and up.weight is non-null
	 */
	private bool ahsDimApplies(com.priravik.rate.service.@internal.UserPackage up) {	
		// Uses the PKG class threshold row, the same one ahsWeightApplies uses.
		if (((InternationalRate)rate).thTable == null) 
			return false;
		
		int[] sortedDims = getSortedDims(up);	
		
		ThresholdTable_dtl th = getThresholdValues("FDXE", rate.rater.request.destination.countryCode, "AHS", "PKG", rate.rater.request.origin.countryCode);
		if(th == null) return false;

		long lengthTriggerMinCm = th.getDimLengthMinCm();
		long lengthTriggerMinIn = th.getDimLengthMinIn();
		long widthTriggerMinCm= th.getDimWidthMinCm();
		long widthTriggerMinIn= th.getDimWidthMinIn();
		long lengthTriggerMaxCm= th.getDimLengthMaxCm();
		long lengthTriggerMaxIn= th.getDimLengthMaxIn();
		// When both minimum length triggers are 0 the row cannot trigger a dimension surcharge.
		if ( (lengthTriggerMinIn == 0) && (lengthTriggerMinCm == 0) )
		{
			return false;
		}
		com.priravik.rate.service.@internal.Dimension dim = up.dimension;
		// With no maximum, the package qualifies if the longest side exceeds the minimum, or the
		// middle side exceeds a nonzero width trigger. For example, with min 120, width 80 and
		// sides 50, 90 and 100, the middle side 90 is over 80, so it qualifies. With a maximum,
		// the longest side must fall in the range (min, max] unless the width test already passes.
		if (dim != null && dim.unitOfMeasure.equalsIgnoreCase("CM")) {
			if (lengthTriggerMinCm > 0 && lengthTriggerMaxCm == 0) {
				if ( sortedDims[2] > lengthTriggerMinCm || widthTriggerMinCm > 0 && sortedDims[1] > widthTriggerMinCm)
				{
					return true; 
				}
			}
			else if (lengthTriggerMinCm > 0 && lengthTriggerMaxCm > 0) {
				if ((((sortedDims[2] > lengthTriggerMinCm) && (sortedDims[2] <= lengthTriggerMaxCm)) || (widthTriggerMinCm > 0 && sortedDims[1] > widthTriggerMinCm)) ) { return true; }
			}
		} else {//Meassure in Inches
			if (lengthTriggerMinIn > 0 && lengthTriggerMaxIn == 0) {
				if (sortedDims[2] > lengthTriggerMinIn || widthTriggerMinIn > 0 && sortedDims[1] > widthTriggerMinIn ) { return true; }
			} else if (lengthTriggerMinIn > 0 && lengthTriggerMaxIn > 0) {
				if ( (((sortedDims[2] > lengthTriggerMinIn) && (sortedDims[2] <= lengthTriggerMaxIn)) || (widthTriggerMinIn > 0 && sortedDims[1] > widthTriggerMinIn)) ) { return true; }
			}
		}

		return false;
	}
	


	/*
	 * helper method to determine if up exceeds the maximum weight threshold in the threshold table
	 * assumes the up.weight is non-null
	 */
	private bool ahsWeightApplies(com.priravik.rate.service.@internal.UserPackage up) {
		
		// Returns false when there is no threshold table or no matching PKG row.
		if (((InternationalRate)rate).thTable == null) 
			return false;

		ThresholdTable_dtl th = getThresholdValues("FDXE", rate.rater.request.destination.countryCode, "AHS", "PKG", rate.rater.request.origin.countryCode);
		if(th == null) return false;

		long triggerLb = th.getWeightThresholdLb();
		long triggerKg = th.getWeightThresholdKg();

		// The package weight is copied into a Weight object so that isKGS can be used to test the
		// unit.
		com.priravik.rate.Weight w = new com.priravik.rate.Weight();
		w.setAmount(up.weight.amount);
		w.setUnitOfMeasure(up.weight.unitOfMeasure);		

		// A KGS weight is tested against the kg trigger first. Next the amount is tested against
		// the lb trigger, with no unit check. A trigger of 0 turns off its test.
		if (w.isKGS() && triggerKg > 0 && w.getAmount() > triggerKg) { return true; }
		if (triggerLb > 0 && w.getAmount() > triggerLb) { return true; }
		return false;
	}

	 /*
	 * utility method to add a String to an existing String array.
	 * checks to ensure that the String is not already in the array.
	 */
	private String[] addUniqueStringToArray(String[] array, String s)
	{
		// If the value is already present, the same array instance is returned unchanged.
		// Otherwise a new array one element longer is returned, with s at the end; for example,
		// {"7"} plus "61" gives {"7","61"}.
		for(int i = 0; i < array.Length; i++)
		{
			if(((String)(array[i])).Equals(s)){
				return array;
			}
		}
        global::System.Collections.ArrayList tmpList = new global::System.Collections.ArrayList();
        tmpList.AddRange(array);
        tmpList.Add(s);

        String[] temp = (String[])tmpList.ToArray(typeof(String)); 

		return temp;
	}

	 /*
	 * utility method to take a com.priravik.rate.service.@internal.UserPackage and return a 3 element array
	 * with the 3 elements of UserPackage.dimension **SORTED** in ascending order.
	 */
	private static int[] getSortedDims(com.priravik.rate.service.@internal.UserPackage up) {
        // A missing dimension gives {0,0,0}, which fails every nonzero trigger in the callers.
        int[] dims = new int[]{0, 0, 0};
        com.priravik.rate.service.@internal.Dimension dim = up.dimension;
        if (dim != null)
        {
            dims[0] = dim.length;
            dims[1] = dim.height;
            dims[2] = dim.width;
        }
		// The ascending sort is what lets callers read index 2 as the longest side and index 1 as
		// the middle one.
		Array.Sort(dims);

		return dims;
	}

	//check if special services includes DG
	private bool shipmentHasDG(com.priravik.rate.service.@internal.UserPackage[] upa) {		
		// Returns true as soon as any package lists code 14 or 4.
		for(int i = 0; i < upa.Length; i++){
			for(int j = 0; j < upa[i].specialServices.Length; j++) 
				if(Text.parseInt(upa[i].specialServices[j]) == 14 || Text.parseInt(upa[i].specialServices[j]) == 4) return true;
		}
		return false;
	}

	/*
	 * applies the declared value surcharge unless the service is excluded from it
	 */
	private void applyDeclaredValueSurcharge()
	{
		IntlRateTable rateTable = ((InternationalRate)rate).rateTable;
		// Internal service codes 2, 6, 62 and 66 never get a declared value surcharge.
		if (rate.internalServiceCode == 2 || rate.internalServiceCode == 6 || rate.internalServiceCode == 62 || rate.internalServiceCode == 66)
			return;
		// The declared value base from the rate table is multiplied by 100 before it is passed in,
		// and the surcharge is added only when its amount is positive.
		com.priravik.rate.service.@internal.Surcharge declaredValueCharge = getDeclaredValueSurcharge_international(rateTable.getDeclValLb(), rateTable.getDeclValBase() * 100L, rateTable.getDeclValRate(), rateTable.getDeclValWaiver());
		if (declaredValueCharge.amount > 0)
			surcharges.add(declaredValueCharge);
	}

	//dry ice is charged only if the shipment carries no DG
	public virtual void applyDryIce(com.priravik.rate.service.@internal.UserPackage[] up, java.util.ArrayList surcharges, IntlRateTable irt) {
        // The charge uses this package's billing weight, but the DG check looks at all packages in
        // the request.
        if(!shipmentHasDG(up))
			applyUnitOrFlatSurcharge((int)pkgRate.billingWeight.amount, (int)irt.getDryIcePerWeight(), (int)irt.getDryIceSurcharge(), (int)irt.getDryIcewaiver(), ""+50, "Dry Ice Surcharge");
	}

	//

	//This method will replace the first digit of the postal for UK country
    private String fixupEuropeFirstPostal(String postal, String destCountry)
    {
        // Null inputs are returned unchanged, and only GB destinations are changed.
        if (destCountry == null || postal == null)
            return postal;

        if (destCountry.equalsIgnoreCase("GB"))
            postal = OpaOdaPostal.fixupGreatBritainPostal(postal, 4, false);

        return postal;
    }	

	public virtual void applyAdditionalHandling(java.util.ArrayList surcharges, IntlRateTable irt, string[] specialServices) 
	{	
		com.priravik.rate.service.@internal.Surcharge AdditionalHandlingCharge = new com.priravik.rate.service.@internal.Surcharge();
		long AHSDimCharge = 0;
		long AHSWeightCharge = 0;
		long AHSPkgCharge = 0;		
		
		bool freightAhsFound = false;
		// For non-freight services, each present code (61 dim, 62 weight, 16 package) sets a
		// candidate amount. The base amount is converted with getRatedValue when isNCU is true,
		// multiplied by the matching waiver value, and rounded with the rate's rounding factor.
		if(!rate.rater.request.isExpressFreightService())
		{
			for(int i = 0; i < specialServices.Length; i++)
			{
				int special = Text.parseInt(specialServices[i]);
				// Example: with 61 giving 2000, 62 giving 3000 and no 16, the weight amount of
				// 3000 is charged under code 62. When package handling wins, the code is 60, not
				// 16.
				if(special == 61 )
				{
					AHSDimCharge = irt.getAhsDimSurcharge();
					if(rate.ccu.isNCU())
						AHSDimCharge = rate.ccu.getRatedValue(AHSDimCharge);					
                    AHSDimCharge = AHSDimCharge * irt.getAhsDimWaiver();
					AHSDimCharge = ExpressRounding.roundCurrency(AHSDimCharge, 6, rate.currencyRoundingFactor);

				}
				if(special == 62 )
				{
                    AHSWeightCharge = irt.getAhsWeightSurcharge();
					if(rate.ccu.isNCU())
						AHSWeightCharge = rate.ccu.getRatedValue(AHSWeightCharge);					
					
                    AHSWeightCharge = AHSWeightCharge * irt.getAhsWeightWaiver();
					AHSWeightCharge = ExpressRounding.roundCurrency(AHSWeightCharge, 6, rate.currencyRoundingFactor);
				}
				if(special == 16 )
				{
					AHSPkgCharge = irt.getAhsPkgSurcharge();
					if(rate.ccu.isNCU())
						AHSPkgCharge = rate.ccu.getRatedValue(AHSPkgCharge);					
					AHSPkgCharge = AHSPkgCharge * irt.getAhsPkgWaiver();
					AHSPkgCharge = ExpressRounding.roundCurrency(AHSPkgCharge, 6, rate.currencyRoundingFactor);
				}
			}
			// Only the largest of the three candidates is charged, and ties go to dim (61), then
			// weight (62). If none of 61, 62 or 16 is present, a 0 amount with code 61 is still
			// added.
			if(AHSDimCharge >= AHSWeightCharge && AHSDimCharge >= AHSPkgCharge)
			{
				AdditionalHandlingCharge.amount = AHSDimCharge;
				AdditionalHandlingCharge.code = ""+61;
			}
			else if(AHSWeightCharge >= AHSPkgCharge)
			{
				AdditionalHandlingCharge.amount = AHSWeightCharge; 
				AdditionalHandlingCharge.code = ""+62;
			}
			else
			{
				AdditionalHandlingCharge.amount = AHSPkgCharge;
				AdditionalHandlingCharge.code = ""+60;
			}

		}
		else{
			// For freight, the amount is the freight surcharge times its waiver, rounded. This
			// path makes no currency conversion.
			for(int i = 0; i < specialServices.Length; i++)
			{
				int special = Text.parseInt(specialServices[i]);				
						
				// For freight, only code 65 sets the amount. Without it, no surcharge is added.
				if(special == 65 )
				{
					AdditionalHandlingCharge.amount = irt.getAhsFreightSurcharge();
                    AdditionalHandlingCharge.amount = AdditionalHandlingCharge.amount * irt.getAhsFreightWaiver();
					AdditionalHandlingCharge.amount = ExpressRounding.roundCurrency(AdditionalHandlingCharge.amount, 6, rate.currencyRoundingFactor);
					AdditionalHandlingCharge.code = ""+65;
					freightAhsFound = true;
					
				}
			}	
		}

		// Non-freight services always add the charge, even when it is 0; freight adds it only when
		// code 65 was found.
		if(!rate.rater.request.isExpressFreightService() || freightAhsFound)
			surcharges.add(AdditionalHandlingCharge);		 
	}

}

}
