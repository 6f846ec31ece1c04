/*
 * Static wrapper that sends rating, customer, hub, component and version requests to the CRSV
 * service proxy held in crsvService, and turns any thrown exception into a response object with
 * methodHasError set and errorString filled in. The call* methods share logging state from the
 * base class: _doLogging chooses whether requests and responses are serialized to XML under
 * per-account folders, or whether call durations are added to running totals. initWrapper is meant
 * to run first; it fills rateDefs and calls SetLogging and SetOptionFlags before any rating call.
 * Pure helpers then reshape rate data: they fold multi-package requests into a shipment summary,
 * pick rate indices, move shipment-level surcharges onto the first package, and merge weights,
 * surcharge lists and discount lists.
 */
using System;
using System.Runtime.InteropServices;

public partial class PelroDexWrapper : CrsvWrapper
{
    /// <summary>
    /// Service proxy used by every call* method. While it is null, each call* method returns early
    /// without contacting the service: most return an error response, callGetVersion returns an
    /// empty string and callCalcDimWeight returns a zero weight.
    /// </summary>
    private static PelroDex.RateServiceService crsvService = null;

    /// <summary>
    /// These five flags hold the answers IsAnywhereRate returns for each route category, one flag
    /// per category; they stay false until something sets them.
    /// </summary>
    private static bool _bExDomAnywhereFlag;
    private static bool _bExIntlAnywhereFlag;
    private static bool _bExIntraAnywhereFlag;
    private static bool _bSpAnywhereFlag;
    private static bool _bRateThirdPartyFlag;

    // holds data from generic call GetPopulatedRateDef
    public static PelroDex.offlineRateDefs rateDefs = null;

    /// <summary>
    /// U1 marshals the bool as a single byte for native callers. A code counts as express when it
    /// is null or parses as an integer, so "01" is express and "FXG" is not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    private static bool IsExpress(string serviceCode)
    {
        int expressServiceCode = 0;
        // The non-short-circuit | evaluates TryParse even for null; TryParse returns false on null
        // rather than throwing, so the null case still yields true.
        return (serviceCode == null) | int.TryParse(serviceCode, out expressServiceCode);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private static bool IsGround(string serviceCode)
    {
        // The match is ordinal and case sensitive, so "fxg" is not treated as ground. A null code
        // returns false.
        return serviceCode != null && (serviceCode.Equals("FXG") || serviceCode.Equals("FXH"));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private static bool IsSmartpost(string serviceCode)
    {
        return serviceCode != null && (serviceCode.Equals("SPSM") || serviceCode.Equals("SPBPM") ||
            serviceCode.Equals("SPMM") || serviceCode.Equals("SPPS"));
    }

    /// <summary>
    /// The checks run in a fixed order. Ground codes return true before the countries are read, and
    /// Smartpost codes return their flag. All other services are sorted by route: US to US uses the
    /// domestic flag, US to anywhere else uses the international flag, a non-US origin equal to the
    /// destination uses the intra flag, and any other pair falls back to the international flag.
    /// For example "CA"→"CA" uses intra and "CA"→"US" uses international. A null originCountry
    /// throws once the code reaches the country checks.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IsAnywhereRate(string service, string originCountry, string destCountry)
    {
        if (IsGround(service))
        {
            return true;
        }
        if (IsSmartpost(service))
        {
            return _bSpAnywhereFlag;
        }
        if (originCountry.Equals("US"))
        {
            if (destCountry.Equals("US"))
            {
                return _bExDomAnywhereFlag;
            }
            else
            {
                return _bExIntlAnywhereFlag;
            }
        }
        else if (originCountry.Equals(destCountry))
        {
            return _bExIntraAnywhereFlag;
        }
        return _bExIntlAnywhereFlag;
    }

    /// <summary>
    /// Returns false without touching any state when instance() is null. Otherwise it returns true
    /// even if the rate definitions could not be fetched, so callers must check rateDefs for null
    /// themselves.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool initWrapper()
    {
        if (instance() == null)
        {
            return (false);
        }
        // get schema def for rateRequest
        rateDefs = callGetPopulatedRateDef();
        SetLogging();
        SetOptionFlags();
        return (true);
    }

    /// <summary>
    /// Sets the static rateDefs and also returns it. Any exception, including the one raised while
    /// crsvService is still null, leaves rateDefs null.
    /// </summary>
    public static PelroDex.offlineRateDefs callGetPopulatedRateDef()
    {
        try
        {
            rateDefs = new PelroDex.offlineRateDefs();
            rateDefs = crsvService.GetPopulatedRateDef();
        }
        catch(Exception)
        {
            rateDefs = null;
        }

        return (rateDefs);
    }

    /// <summary>
    /// Sequence: return an error response at once if there is no service. Otherwise log the request
    /// or start the timer according to _doLogging, call GetRate_Fast_WS, turn a thrown exception
    /// into an error response, then log the response or record the elapsed time. The offline
    /// wrapper is always returned, including on error.
    /// </summary>
    public static PelroDex.offlineRateResponse callGetRate(PelroDex.rateRequest request)
    {
        PelroDex.offlineRateResponse offlineResponse = null;
        PelroDex.rateResponse theResponse = null;
        Exception webFault = null;
        // Logs go into a subfolder named after the shipper account. A null or empty account number
        // uses the fixed folder "999999999" instead.
        string dir = _loggingDir;

        if (crsvService == null)
        {
            offlineResponse = new PelroDex.offlineRateResponse();
            offlineResponse.methodHasError = true;
            offlineResponse.errorString = "Unable to connect to CRSV service";
            return offlineResponse;
        }

        if (string.IsNullOrEmpty(request.shipperAccountNumber))
            dir += "/999999999";
        else
            dir += "/" + request.shipperAccountNumber;

        // idStr is set while logging the request and reused in the response file name, so the
        // request and response files of one call carry the same suffix.
        string idStr = string.Empty;
        int start = 0;
        switch (_doLogging)
        {
            // Default logging uses fixed file names, so each call overwrites the previous call's
            // files.
            case (int)LoggingCases.RATE_DEFAULT:
                ManagedUtils.ObjectSerializer.SerializeToFile(request, dir, "RateRequest.xml");
                break;
            case (int)LoggingCases.RATE_DUPLICATE:
            case (int)LoggingCases.RATE_OVERWRITE:
                // The file suffix is the first package's id, else the shipment summary id, else
                // the current time, e.g. "14-03-07-512" for 14:03:07.512. Two calls without ids in
                // the same millisecond share a name.
                if (request != null)
                {
                    if (request.userPackages != null && request.userPackages.GetLength(0) > 0 && !string.IsNullOrEmpty(request.userPackages[0].id))
                    {
                        idStr = request.userPackages[0].id;
                    }
                    else if (request.shipmentSummary != null && !string.IsNullOrEmpty(request.shipmentSummary.id))
                    {
                        idStr = request.shipmentSummary.id;
                    }
                    else
                    {
                        DateTime time = DateTime.Now;
                        idStr = time.ToString(@"HH-mm-ss-fff");
                    }
                    ManagedUtils.ObjectSerializer.SerializeToFile(request, dir, "RateRequest" + "_" + idStr + ".xml");
                }
                break;
            // Only the start time is taken here; the duration is booked after the call, and only
            // when a response came back.
            case (int)LoggingCases.RESPONSE_TIME:
                start = clock();
                break;
            default:
                break;
        }

        offlineResponse = null;
        try
        {
            offlineResponse = crsvService.GetRate_Fast_WS(request);
        }
        catch (Exception e)
        {
            webFault = e;
            offlineResponse = new PelroDex.offlineRateResponse();

            offlineResponse.methodHasError = true;
            offlineResponse.errorString = webFault.Message;
        }

        theResponse = null;
        // theResponse stays null when the call failed or flagged an error, so response logging and
        // timing below see null in that case.
        if (offlineResponse != null && !offlineResponse.methodHasError)
        {
            theResponse = offlineResponse.OurRateResponse;
        }

        // DUPLICATE writes the response file even when theResponse is null, while OVERWRITE writes
        // only non-null responses. Timing counts successful calls only, so _rateDuration /
        // _rateCount is the average over successful calls.
        switch (_doLogging)
        {
            case (int)LoggingCases.RATE_DEFAULT:
                ManagedUtils.ObjectSerializer.SerializeToFile(theResponse, dir, "RateResponse.xml");
                break;
            case (int)LoggingCases.RATE_DUPLICATE:
                ManagedUtils.ObjectSerializer.SerializeToFile(theResponse, dir, "RateResponse" + "_" + idStr + ".xml");
                break;
            case (int)LoggingCases.RATE_OVERWRITE:
                if (theResponse != null)
                {
                    ManagedUtils.ObjectSerializer.SerializeToFile(theResponse, dir, "RateResponse" + "_" + idStr + ".xml");
                }
                break;
            case (int)LoggingCases.RESPONSE_TIME:
                if (theResponse != null)
                {
                    // clock() returns whatever unit its implementation uses. The difference is
                    // kept both as the single-call value and added to the running total.
                    _singleRateDuration = clock() - start;
                    _rateDuration += _singleRateDuration;
                    ++_rateCount;
                }
                break;
            default:
                break;
        }

        return offlineResponse;
    }

    // check for shipment summary and convert to packages if necessary
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool CheckShipmentSummary(PelroDex.rateRequest request)
    {
        bool shipmentSummaryConverted = false;
        try
        {
            // must be a null object reference check just for safety
            if (request == null)
            {
                return false;
            }

            bool bExpressService = false;
            bool bUSToUS = false;

            bExpressService = IsExpress(request.service);
            // Both countries are dereferenced here, so a null origin or destination throws and is
            // caught below, giving false.
            bUSToUS = request.origin.countryCode.Equals("US") && request.destination.countryCode.Equals("US") ? true : false;

            if (bExpressService == true && bUSToUS == false)
            {
                PelroDex.userPackage[] packages = request.userPackages;

                int count = 0;
                if (packages != null)
                {
                    count = packages.GetLength(0);
                }

                // If the request already has a summary covering more than one package, the
                // per-package list is simply dropped and the summary is used as is.
                if (request.shipmentSummary != null && request.shipmentSummary.packageCount > 1)
                {
                    shipmentSummaryConverted = true;
                    request.userPackages = null;
                }
                else if (count > 1)
                {
                    // A multi-package request is summarized only when at least one package weighs
                    // under 0.01. If every package has real weight, the request stays
                    // package-based and false is returned.
                    bool gotZeroWeight = false;

                    for (int index = 0; index < count; ++index)
                    {
                        if (packages[index].weight.amount < 0.01)
                        {
                            gotZeroWeight = true;
                            shipmentSummaryConverted = true;
                            break;
                        }
                    }

                    if (gotZeroWeight)
                    {
                        // The summary starts as a deep copy of the first package, so fields that
                        // are not totalled below (ids, units, options) come from package 0.
                        PelroDex.userPackage summary = packages[0].DeepCopy();

                        double totalWeightAmount = 0;
                        long totalVolume = 0;
                        double totalValue = 0;
                        double totalAlternateValue = 0;
                        // Example: weights 5, 0, 3 with dimensions 10×10×10, 2×3×4 and 1×1×1 give
                        // weight 8, volume 1000+24+1 = 1025 and packageCount 3.
                        for (int index = 0; index < count; ++index)
                        {
                            totalWeightAmount += packages[index].weight.amount;
                            // The product is computed in long so each package volume can exceed
                            // int range before it is added to the total.
                            long packageVolume = packages[index].dimension.length * packages[index].dimension.width;
                            totalVolume += packages[index].dimension.height * packageVolume;
                            totalValue += packages[index].declaredValue;
                            totalAlternateValue += packages[index].alternateDeclaredValue;
                        }

                        summary.weight.amount = totalWeightAmount;
                        // the dimension class defines volume as int
                        summary.dimension.volume = (int)totalVolume;
                        summary.declaredValue = totalValue;
                        summary.alternateDeclaredValue = totalAlternateValue;
                        summary.packageCount = count;

                        // finally replace the user packages with summary
                        request.shipmentSummary = summary;
                        request.userPackages = null;
                    }

                } // end-if package.count > 1
            }
        }
        catch (Exception)
        {
            return false;
        }

        return shipmentSummaryConverted;
    }

    /// <summary>
    /// Returns the index of the first rate whose rateType equals actualRateIndicator. It falls back
    /// to 0 when the indicator is null or nothing matches, so callers always get a usable index for
    /// a non-empty list. A null rateList throws.
    /// </summary>
    public static int GetActualRateIndex(PelroDex.rateResponse response)
    {
        int actualRateIndex = 0;

        PelroDex.rate[] rateList = response.rateList;
        for (int i = 0; i < rateList.GetLength(0); ++i)
        {
            if ((response.actualRateIndicator != null) && response.actualRateIndicator.Equals(rateList[i].rateType))
            {
                actualRateIndex = i;
                break;
            }
        }
        return actualRateIndex;
    }

    /// <summary>
    /// Counts the rate types that contain "CUSTOM". With none, the actual rate index is used. With
    /// one, that custom rate is used. With several, the indicator picks one: package-level
    /// indicators map to "PAYOR CUSTOM PACKAGE" and shipment-level ones to "PAYOR CUSTOM SHIPMENT".
    /// With several and no match, the actual rate index stays. Example: indicator "MULTIWEIGHT"
    /// with a shipment custom rate at index 2 returns 2.
    /// </summary>
    public static int GetCustomRateIndex(PelroDex.rateResponse response)
    {
        bool customRate = true; // if ture, look for the custom rate, else look for list rate
        int actualRateIndex = GetActualRateIndex(response);
        PelroDex.rate[] rateList = response.rateList;

        int customRateCount = 0;
        for (int i = 0; i < rateList.GetLength(0); ++i)
        {
            // check for CUSTOM
            if (rateList[i].rateType.Contains("CUSTOM") == customRate)
            {
                ++customRateCount;
            }
        }

        int customRateIndex = actualRateIndex;
        if (customRateCount == 0)
        {
            // no custom rate to use, uses actual rate.
            customRateIndex = actualRateIndex;
        }
        else if (customRateCount == 1)
        {
            // find the custom or list rate, use the one available
            for (int i = 0; i < rateList.GetLength(0); ++i)
            {
                if (rateList[i].rateType.Contains("CUSTOM") == customRate)
                {
                    customRateIndex = i;
                    break;
                }
            }
        }
        else if (response.actualRateIndicator != null)
        {
            // find the custom rate that matches the indicator
            for (int i = 0; i < rateList.GetLength(0); ++i)
            {
                // The first rate in list order that satisfies either mapping wins. Indicators not
                // named in either condition never match, so the actual index is kept.
                if ((response.actualRateIndicator.Equals("PAYOR ACCOUNT PACKAGE")
                || response.actualRateIndicator.Equals("PAYOR ACCOUNT"))
                && rateList[i].rateType.Equals("PAYOR CUSTOM PACKAGE"))
                {
                    customRateIndex = i;
                    break;
                }
                if ((response.actualRateIndicator.Equals("PAYOR ACCOUNT SHIPMENT")
                || response.actualRateIndicator.Equals("MULTIWEIGHT")
                || response.actualRateIndicator.Equals("PAYOR ACCOUNT FAKE")
                || response.actualRateIndicator.Equals("SHIPMENT"))
                && rateList[i].rateType.Equals("PAYOR CUSTOM SHIPMENT"))
                {
                    customRateIndex = i;
                    break;
                }
            }
        }
        return customRateIndex;
    }

    /// <summary>
    /// Moves all shipment-level surcharges onto packageRates[0] and raises that package's netCharge
    /// by their total, so the rate's overall charge stays the same. Returns false, with nothing
    /// changed, when myRate is null or has no package rates (the index error is caught).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool AddShipmentSurchargeToFirstPackage(PelroDex.rate myRate)
    {
        // must be a null object reference check just for safety
        if (myRate == null)
        {
            return false;
        }

        try
        {
            PelroDex.packageRate[] packageRatesArr = myRate.packageRates;
            PelroDex.packageRate Pack = myRate.packageRates[0];

            // create a temporary surchage object and copy all surchages to this
            // Pack.surcharges in its entirty.
            PelroDex.surcharge[] SurchargesTemp = new PelroDex.surcharge[0];
            // With an empty dest, AddToSurchargeList takes its copy branch, so the temporary list
            // holds copies and the rate's own shipment surcharge objects are not modified.
            SurchargesTemp = AddToSurchargeList(SurchargesTemp, myRate.shipmentSurcharges);
            double totalNetChargeAmount = 0;

            int listCount = SurchargesTemp.GetLength(0);

            //Computer the total amount of the surcgarges.
            for (int index = 0; index < listCount; ++index)
            {
                // Example: shipment surcharges with amounts 2.5 and 1.0 give 3.5, which is added
                // to the first package's netCharge below.
                totalNetChargeAmount += SurchargesTemp[index].amount;
            }

            // Add all surcharges from the temporary object to the first pack
            Pack.surcharges = AddToSurchargeList(SurchargesTemp, Pack.surcharges);
            Pack.netCharge = Pack.netCharge + totalNetChargeAmount;

            // Clearing the shipment list after the move keeps a second call from adding the same
            // surcharges again.
            myRate.shipmentSurcharges = null;
            return true;
        }
        catch (Exception)
        {

        }
        return false;
    }

    /// <summary>
    /// Same relocation as AddShipmentSurchargeToFirstPackage but from
    /// shipmentAncillaryFeesAndTaxes, and netCharge is left alone. Returns false with nothing
    /// changed when myRate is null or has no package rates.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool AddAncillaryFeesAndTaxesToFirstPackage(PelroDex.rate myRate)
    {
        // must be a null object reference check just for safety
        if (myRate == null)
        {
            return false;
        }

        try
        {
            PelroDex.packageRate[] packageRatesArr = myRate.packageRates;
            PelroDex.packageRate Pack = myRate.packageRates[0];

            // This routine only relocates the ancillary charges to the first pack.
            // The net charge total is unchanged, because these are value msg charges

            // create a temporary surchage object and copy all ancillary charges to this
            // Pack.surcharges in its entirty.
            PelroDex.surcharge[] SurchargesTemp = new PelroDex.surcharge[0];
            SurchargesTemp = AddToSurchargeList(SurchargesTemp, myRate.shipmentAncillaryFeesAndTaxes);

            // Add all surcharges from the temporary object to the first pack
            Pack.surcharges = AddToSurchargeList(SurchargesTemp, Pack.surcharges);

            // Cleared after the merge so the fees are not counted twice if the routine runs again.
            myRate.shipmentAncillaryFeesAndTaxes = null;
            return true;
        }
        catch (Exception)
        {

        }
        return false;
    }

    /// <summary>
    /// Adds source into dest and returns the result; callers must use the return value because dest
    /// may be newly created. There is no unit conversion: amounts are added as they stand. A null
    /// dest becomes a deep copy of source, so the caller's source object is not shared.
    /// </summary>
    public static PelroDex.weight AddToWeight(PelroDex.weight dest, PelroDex.weight source)
    {
        try
        {
            if (source == null)
            {
                // no "source" weight, just return dest argument
                return dest;
            }
            if (dest == null)
            {
                // create dest if null
                dest = (PelroDex.weight)source.DeepCopy();
            }
            else
            {
                // set destination units if null
                if (dest.unitOfMeasure == null || dest.amount < .01)
                {
                    dest.unitOfMeasure = source.unitOfMeasure;
                }

                // add in the source weight amount
                dest.amount += source.amount;
            }
            return dest;
        }
        catch (Exception)
        {
        }
        return dest;
    }

    /// <summary>
    /// Merges source surcharges into dest by code and returns the resulting array, which may be a
    /// new array, so callers must assign the result. Matching codes add the source amount into the
    /// existing dest object in place, and new codes are appended as copies. On an exception the
    /// partly merged array is returned. Example: dest [A 1.0], source [A 2.0, B 0.5] gives [A 3.0,
    /// B 0.5].
    /// </summary>
    public static PelroDex.surcharge[] AddToSurchargeList(PelroDex.surcharge[] dest, PelroDex.surcharge[] source)
    {
        try
        {
            if (source != null && source.GetLength(0) > 0)
            {
                if (dest != null && dest.GetLength(0) > 0)
                {
                    for (int i = 0; i < source.GetLength(0); ++i)
                    {
                        // The lookup runs against the array as it grows, so two source entries
                        // with the same new code end up merged into one appended entry.
                        int cur_len = FindSurchargeIndex(dest, source[i].code);
                        int len = dest.GetLength(0);

                        // if it already exist
                        if (cur_len >= 0 && cur_len < len)
                        {
                            //add in the new surcharge
                            dest[cur_len].amount += source[i].amount;
                        }
                        else
                        {
                            // not in list, resize & add it
                            System.Array.Resize(ref dest, (len + 1));

                            // Entries whose runtime type is named "DasSurcharge" are copied field
                            // by field into a new dasSurcharge, keeping residential and tier;
                            // every other entry uses DeepCopy.
                            if (source[i].GetType().Name.Equals("DasSurcharge"))
                            {
                                PelroDex.dasSurcharge das = new PelroDex.dasSurcharge();
                                PelroDex.dasSurcharge sur = (PelroDex.dasSurcharge)source[i];
                                das.amount = sur.amount;
                                das.code = sur.code;
                                das.description = sur.description;
                                das.residential = sur.residential;
                                das.tier = sur.tier;
                                dest[len] = das;

                            }
                            else
                            {
                                dest[len] = (PelroDex.surcharge)source[i].DeepCopy();
                            }

                        }
                    }
                }
                else
                {
                    // just copy the source surcharge list since dest doesn't exist
                    dest = new PelroDex.surcharge[source.GetLength(0)];
                    for (int i = 0; i < source.GetLength(0); ++i)
                    {
                        if (source[i].GetType().Name.Equals("DasSurcharge"))
                        {
                            PelroDex.dasSurcharge das = new PelroDex.dasSurcharge();
                            PelroDex.dasSurcharge sur = (PelroDex.dasSurcharge)source[i];
                            das.amount = sur.amount;
                            das.code = sur.code;
                            das.description = sur.description;
                            das.residential = sur.residential;
                            das.tier = sur.tier;
                            dest[i] = das;

                        }
                        else
                        {
                            dest[i] = (PelroDex.surcharge)source[i].DeepCopy();
                        }
                    }

                }
            }
            return dest;
        }
        catch (Exception)
        {
        }
        return dest;
    }

    // return zero-based index of shipment surcharge of given type or -1 if not found
    public static int FindSurchargeIndex(PelroDex.surcharge[] surchargeArray, string surchargeCode)
    {
        int index = -1;
        if (surchargeArray != null && surchargeCode != null)
        {
            PelroDex.surcharge sur;
            int count = surchargeArray.GetLength(0);
            for (index = 0; index < count; ++index)
            {
                sur = surchargeArray[index] as PelroDex.surcharge;
                if ((sur != null) && (sur.code.Equals(surchargeCode) == true))
                {
                    break;
                }
            }
            // did we find a match
            index = (index < surchargeArray.GetLength(0)) ? index : -1;
        }
        return index;
    }

    /// <summary>
    /// Same search as FindSurchargeIndex but matching on discount type; it returns -1 when nothing
    /// matches or either argument is null.
    /// </summary>
    public static int FindDiscountIndex(PelroDex.discount[] discountArray, string discountType)
    {
        int index = -1;
        if (discountArray != null && discountType != null)
        {
            PelroDex.discount discount;
            int count = discountArray.GetLength(0);
            for (index = 0; index < count; ++index)
            {
                discount = discountArray[index] as PelroDex.discount;
                if ((discount != null) && (discount.type.Equals(discountType) == true))
                {
                    break;
                }
            }
            // did we find a match
            index = (index < discountArray.GetLength(0)) ? index : -1;
        }
        return index;
    }

    /// <summary>
    /// Merges discounts by type in the same way AddToSurchargeList merges by code: matching types
    /// add their amount into dest, new types are appended as deep copies, and an empty or null dest
    /// becomes a copy of source. The return value must replace the caller's array.
    /// </summary>
    public static PelroDex.discount[] AddToDiscountList(PelroDex.discount[] dest, PelroDex.discount[] source)
    {
        try
        {
            if (source != null && source.GetLength(0) > 0)
            {
                if (dest != null && dest.GetLength(0) > 0)
                {
                    for (int i = 0; i < source.GetLength(0); ++i)
                    {
                        int cur_len = FindDiscountIndex(dest, source[i].type);
                        int len = dest.GetLength(0);

                        if (cur_len >= 0 && cur_len < len)
                        {
                            dest[cur_len].amount += source[i].amount;
                        }
                        else
                        {
                            // not in list, resize & add it
                            System.Array.Resize(ref dest, (len + 1));
                            dest[len] = (PelroDex.discount)source[i].DeepCopy();
                        }
                    }
                }
                else
                {
                    // just copy the source discount list since dest doesn't exist
                    dest = new PelroDex.discount[source.GetLength(0)];
                    for (int i = 0; i < source.GetLength(0); ++i)
                    {
                        dest[i] = (PelroDex.discount)source[i].DeepCopy();
                    }
                }
            }
            return dest;
        }
        catch (Exception)
        {
        }
        return dest;
    }

    // Combine total package rate results into a single object to return with shipment response
    public static PelroDex.packageRate AddToPackageRate(PelroDex.packageRate dest, PelroDex.packageRate source)
    {
        try
        {
            if (source == null)
            {
                // just return dest if source not defined
                return dest;
            }

            if (dest == null)
            {
                // create dest as empty
                dest = new PelroDex.packageRate();
            }

            dest.baseCharge += source.baseCharge;
            dest.netCharge += source.netCharge;
            dest.minimumCharge += source.minimumCharge;
            dest.rebate += source.rebate;

            // Only an empty id is filled, so after summing several packages the total carries the
            // first non-empty package id.
            if (dest.id == null || dest.id.Equals(String.Empty))
            {
                dest.id = source.id;
            }

            dest.billingWeight = AddToWeight(dest.billingWeight, source.billingWeight);

            if (dest.minChargeCode == null || dest.minChargeCode.Equals(String.Empty))
            {
                dest.minChargeCode = source.minChargeCode;
            }
            if (dest.weightMethod == null || dest.weightMethod.Equals(String.Empty))
            {
                dest.weightMethod = source.weightMethod;
            }
            dest.dimWeight = AddToWeight(dest.dimWeight, source.dimWeight);
            dest.surcharges = AddToSurchargeList(dest.surcharges, source.surcharges);
            dest.discounts = AddToDiscountList(dest.discounts, source.discounts);
            dest.rebates = AddToDiscountList(dest.rebates, source.rebates);
            dest.totalFreightDiscount += source.totalFreightDiscount;
            dest.netFreight += source.netFreight;
            dest.overSizeWeight = AddToWeight(dest.overSizeWeight, source.overSizeWeight);

            return dest;
        }
        catch (Exception)
        {
        }
        return dest;
    }

    // total up the packages in the list
    public static PelroDex.packageRate SumPackageRateList(PelroDex.packageRate[] packageRateList)
    {
        PelroDex.packageRate packageRateResult = new PelroDex.packageRate();
        for (int i = 0; i < packageRateList.GetLength(0); ++i)
        {
            packageRateResult = AddToPackageRate(packageRateResult, packageRateList[i]);
        }

        return packageRateResult;
    }

    /// <summary>
    /// Fetches customer info and, when logging is on, writes it under the system install directory
    /// in dotNetRating/temp/&lt;account&gt;, not under _loggingDir. Timing mode records nothing
    /// here. A thrown exception becomes an error response that is still logged and returned.
    /// </summary>
    unsafe public static PelroDex.offlineCustomerInfoResponse callGetCustomerInfo(string meterNumber, string accountNumber)
    {
        PelroDex.offlineCustomerInfoResponse offlineResponse = null;
        PelroDex.offlineCustomerInfoResponse theResponse = null;
        Exception webFault = null;

        if (crsvService == null)
        {
            offlineResponse = new PelroDex.offlineCustomerInfoResponse();
            offlineResponse.methodHasError = true;
            offlineResponse.errorString = "Unable to Connect to CRSV server";
            return offlineResponse;
        }

        // The install directory is read only after the service check, so an unavailable service
        // returns before any path is built.
        string temporaryFilePath = new string(GetSystemInstallDir());
        string dir = (temporaryFilePath + "/dotNetRating/temp") + "/" + accountNumber;
        string idStr = string.Empty;
        theResponse = null;
        try
        {
            theResponse = crsvService.GetCustomerInfo(meterNumber, accountNumber);
        }
        catch (Exception e)
        {
            webFault = e;
            theResponse = new PelroDex.offlineCustomerInfoResponse();
            theResponse.methodHasError = true;
            theResponse.errorString = webFault.Message;
        }
        switch (_doLogging)
        {
            case (int)LoggingCases.RATE_DEFAULT:
                if (theResponse != null)
                {
                    ManagedUtils.ObjectSerializer.SerializeToFile(theResponse, dir, "CustomerInfo.xml");
                }
                break;
            // Both duplicate and overwrite modes name the file with the current time, e.g.
            // "CustomerInfo_14-03-07-512.xml", so each call adds a new file unless two calls land
            // in the same millisecond.
            case (int)LoggingCases.RATE_DUPLICATE:
            case (int)LoggingCases.RATE_OVERWRITE:
                if (theResponse != null)
                {
                    DateTime time = DateTime.Now;
                    idStr = time.ToString(@"HH-mm-ss-fff");
                    ManagedUtils.ObjectSerializer.SerializeToFile(theResponse, dir, "CustomerInfo" + "_" + idStr + ".xml");
                }
                break;
        }
        return theResponse;
    }

    /// <summary>
    /// U2 marshals the type character as a 16-bit value for native callers. All arguments are
    /// passed to the service unchanged, and nothing is logged or timed.
    /// </summary>
    public static PelroDex.offlineIntResponse callValidateRateTables(string meter, string account, string date, [MarshalAs(UnmanagedType.U2)] char type, string ext)
    {
        PelroDex.offlineIntResponse offlineResponse = null;
        offlineResponse = null;
        Exception webFault = null;
        if (crsvService == null)
        {
            offlineResponse = new PelroDex.offlineIntResponse();
            offlineResponse.methodHasError = true;
            offlineResponse.errorString = "Unable to Connect to CRSV server";
            return offlineResponse;
        }
        offlineResponse = null;
        try
        {
            offlineResponse = crsvService.ValidateRateTables(meter, account, date, type, ext);
        }
        catch (Exception webException)
        {
            webFault = webException;
            offlineResponse = new PelroDex.offlineIntResponse();
            offlineResponse.methodHasError = true;
            offlineResponse.errorString = webFault.Message;
        }
        return offlineResponse;
    }

    /// <summary>
    /// Returns the first rate whose type contains "LIST", otherwise the actual rate index from
    /// GetActualRateIndex (0 if none matches). A null rate type throws.
    /// </summary>
    public static int GetListRateIndex(PelroDex.rateResponse response)
    {
        int listRateIndex = GetActualRateIndex(response);
        PelroDex.rate[] rateList = response.rateList;
        for (int i = 0; i < rateList.GetLength(0); ++i)
        {
            if (rateList[i].rateType.Contains("LIST"))
            {
                listRateIndex = i;
                break;
            }
        }
        return listRateIndex;
    }


    /// <summary>
    /// Single-hub lookup that passes hubID straight through; errors become an error response, and
    /// there is no logging or timing.
    /// </summary>
    public static PelroDex.offlineHubDetailResponse callGetHubDetails(string hubID)
    {
        PelroDex.offlineHubDetailResponse offlineResponse = null;
        offlineResponse = null;
        Exception webFault = null;

        if (crsvService == null)
        {
            offlineResponse = new PelroDex.offlineHubDetailResponse();
            offlineResponse.methodHasError = true;
            offlineResponse.errorString = "Unable to Connect to CRSV server";
            return offlineResponse;
        }
        offlineResponse = null;
        try
        {
            offlineResponse = crsvService.GetHubDetails(hubID);
        }
        catch (Exception webException)
        {
            webFault = webException;
            offlineResponse = new PelroDex.offlineHubDetailResponse();
            offlineResponse.methodHasError = true;
            offlineResponse.errorString = webFault.Message;
        }
        return offlineResponse;
    }

    /// <summary>
    /// Multi-hub lookup. meterNumber and accountNumber are used only to name the log folder and
    /// file, not sent to the service. Default logging writes "HubDetailsInfo_&lt;meter&gt;.xml",
    /// and duplicate or overwrite modes add a time suffix such as "_14-03-07-512".
    /// </summary>
    unsafe public static PelroDex.offlineHubDetailResponse callGetHubDetail(int?[] hubIDs, string meterNumber, string accountNumber)
    {
        PelroDex.offlineHubDetailResponse offlineResponse = null;
        PelroDex.offlineHubDetailResponse theResponse = null;
        Exception webFault = null;

        if (crsvService == null)
        {
            offlineResponse = new PelroDex.offlineHubDetailResponse();
            offlineResponse.methodHasError = true;
            offlineResponse.errorString = "Unable to connect to CRSV service";
            return offlineResponse;
        }

        string temporaryFilePath = new string(GetSystemInstallDir());
        string dir = (temporaryFilePath + "/dotNetRating/temp") + "/" + (accountNumber);
        string idStr = string.Empty;
        theResponse = null;
        try
        {
            theResponse = crsvService.GetHubDetail(hubIDs);
        }
        catch (Exception e)
        {
            webFault = e;
            theResponse = new PelroDex.offlineHubDetailResponse();
            theResponse.methodHasError = true;
            theResponse.errorString = webFault.Message;
        }
        switch (_doLogging)
        {
            case (int)LoggingCases.RATE_DEFAULT:
                if (theResponse != null)
                {
                    ManagedUtils.ObjectSerializer.SerializeToFile(theResponse, dir, "HubDetailsInfo" + "_" + meterNumber + ".xml");
                }
                break;
            case (int)LoggingCases.RATE_DUPLICATE:
            case (int)LoggingCases.RATE_OVERWRITE:
                if (theResponse != null)
                {
                    DateTime time = DateTime.Now;
                    idStr = time.ToString(@"HH-mm-ss-fff");
                    string _idStr = "_";
                    ManagedUtils.ObjectSerializer.SerializeToFile(theResponse, dir, "HubDetailsInfo" + _idStr + meterNumber + _idStr + idStr + ".xml");
                }
                break;
        }
        return theResponse;
    }

    public static void callInit()
    {
    }

    /// <summary>
    /// Returns an empty string when there is no service or the call throws, so callers never get
    /// null from these paths. Any non-zero _doLogging writes the version to CrsvVersion.txt
    /// directly under _loggingDir.
    /// </summary>
    public static string callGetVersion()
    {
        string version = null;
        version = string.Empty;

        if (crsvService != null)
        {
            try
            {
                version = crsvService.GetCrsVersion();
            }
            catch (Exception)
            {
            }
        }

        if (_doLogging != 0)
        {
            ManagedUtils.ObjectSerializer.SerializeToFile(version, _loggingDir, "CrsvVersion.txt");
        }
        return version;
    }

    unsafe public static PelroDex.offlineComponentResponse callExpandComponent (string meter, string account, string dllComponentFilename)
    {
        PelroDex.offlineComponentResponse offlineResponse = null;
        offlineResponse = null;
        Exception webFault = null;

        if (crsvService == null)
        {
            offlineResponse = new PelroDex.offlineComponentResponse();
            offlineResponse.methodHasError = true;
            offlineResponse.errorString = "Unable to Connect to CRSV server";
            return offlineResponse;
        }
        int start = 0;
        // Unlike callGetRate, the timing here is booked whether or not the call failed, so error
        // round trips count toward the average.
        if (_doLogging == (int)LoggingCases.RESPONSE_TIME)
        {
            start = clock();
        }
        offlineResponse = null;
        try
        {
            offlineResponse = crsvService.ExpandComponent(meter, account, dllComponentFilename);
        }
        catch (Exception webException)
        {
            webFault = webException;
            offlineResponse = new PelroDex.offlineComponentResponse();
            offlineResponse.methodHasError = true;
            offlineResponse.errorString = webFault.Message;
        }
        if (_doLogging == (int)LoggingCases.RESPONSE_TIME)
        {
            _singleRateDuration = clock() - start;
            _rateDuration += _singleRateDuration;
            ++_rateCount;
        }
        return offlineResponse;
    }

    /// <summary>
    /// Returns the service status, or an error response on exception. All three file-logging modes
    /// write the same fixed "ImplementedDataStatus.xml" in the account folder ("999999999" when
    /// account is empty), so each call overwrites the last. Timing mode counts the call even when
    /// it failed.
    /// </summary>
    unsafe public static PelroDex.offlineComponentResponse callGetImplementedDataStatus (string meter, string account, string date)
    {
        PelroDex.offlineComponentResponse offlineResponse = null;
        string dir;
        PelroDex.offlineComponentResponse theResponse = null;
        Exception webFault = null;

        if (crsvService == null)
        {
            theResponse = new PelroDex.offlineComponentResponse();
            theResponse.methodHasError = true;
            theResponse.errorString = "Unable to Connect to CRSV server";
            return theResponse;
        }
        int start = 0;
        if (_doLogging == (int)LoggingCases.RESPONSE_TIME)
        {
            start = clock();
        }
        offlineResponse = null;
        try
        {
            offlineResponse = crsvService.GetImplementedDataStatus(meter, account, date);
        }
        catch (Exception webException)
        {
            webFault = webException;
            offlineResponse = new PelroDex.offlineComponentResponse();
            offlineResponse.methodHasError = true;
            offlineResponse.errorString = webFault.Message;
        }
        switch (_doLogging)
        {
            case (int)LoggingCases.RATE_DEFAULT:
            case (int)LoggingCases.RATE_DUPLICATE:
            case (int)LoggingCases.RATE_OVERWRITE:
                dir = _loggingDir;

                if (string.IsNullOrEmpty(account))
                    dir += "/999999999";
                else
                    dir += "/" + account;
                if (offlineResponse != null)
                {
                    ManagedUtils.ObjectSerializer.SerializeToFile(offlineResponse, dir, "ImplementedDataStatus.xml");
                }
                break;
            case (int)LoggingCases.RESPONSE_TIME:
                _singleRateDuration = clock() - start;
                _rateDuration += _singleRateDuration;
                ++_rateCount;
                break;
            default:
                break;
        }
        return offlineResponse;
    }
    /// <summary>
    /// Returns a weight with amount 0 and the other fields at their defaults when the service is
    /// missing or the call throws, so callers cannot tell that from a real zero result. Otherwise
    /// the service's weight object is returned as is.
    /// </summary>
    unsafe public static PelroDex.weight callCalcDimWeight(long volume, string userEnteredWeightType, int divisor)
    {
        PelroDex.weight returnObject = new PelroDex.weight();

        if (crsvService == null)
        {
            returnObject.amount = 0;
            return returnObject;
        }

        try
        {
            returnObject = crsvService.CalcDimWeight(volume, userEnteredWeightType, divisor);
        }
        catch (Exception)
        {
            returnObject.amount = 0;
        }

        return returnObject;
    }

}
