/*
 * Prices ground shipments and installs new rate data files. getRate checks the request, resolves
 * zone, service level, state codes and the list and account customer profiles into one
 * GroundRateWork, then prices up to five rates (account or counter, custom package, list,
 * multiweight, custom shipment) and picks the actual one. Each pricing pass starts with
 * validatePackages, which expands the request into one InternalPackageRate per piece through
 * getWeightedPackage (billing weight, oversize or dimensional status, derived handling and pickup
 * codes). processSurcharges then prices each piece's codes and hands on to
 * assessAutomaticSurcharges, and the pass ends with shipment fees, fuel and
 * applyTotalShipmentRate. GroundRateWork is the state those steps share: each pass resets its
 * earned-discount cache first and reads the dimensional divisor it reports after each package.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;

using com.priravik.rate;
using com.priravik.rate.dao;
using com.priravik.rate.util;
using com.priravik.rate.logging;
using com.priravik.rate.service;
using com.priravik.rate.ground.Entities;
using com.priravik.rate.ground.dao;
using com.ms.vjsharp.util;

namespace com.priravik.rate.ground
{
    /// <summary>
    /// This class is for rating PriraVik ground shipments
    /// </summary>
    public class RateEngine : Rater

    {

        /// <summary>
        /// One logger for every RateEngine instance, taken from RateBean when the class is first
        /// used; debug, warn and error lines from all helper methods go through it, most of them
        /// tagged with transId.
        /// </summary>
        private static Logger logger = RateBean.GetLogger();

        /// <summary>
        /// Transaction id of the request being rated. getRate sets it at its start, and the helpers
        /// write it into their log lines; being instance state, it holds whichever getRate call set
        /// it last.
        /// </summary>
        private string transId = "";

        /// <summary>
        /// Connection given to the constructor. Each request builds its DataRepositoryFactory from
        /// it, and the import methods use it to find the data directory and to clear cached list or
        /// account data after files are installed.
        /// </summary>
        private DataAccessConnection dataAccessConnection = null;

        public static string listRateTableCode;

        #region Constants
        /// <summary>
        /// Surcharge codes that applyCaTaxes looks for by exact code on the shipment and on every
        /// package; the amounts it finds are taken out of the surcharge amount it taxes.
        /// </summary>
        private static readonly String[] CA_TAX_EXCLUDE_LIST = { "PMC", "PMQ", "PMQ", "SCEF" };

        /// <summary>
        /// List of Accessorials Codes that should be copied to all
        /// packages.
        /// </summary>
        private static readonly ArrayList ALL_PKG_ACCESSORIAL_LIST = new ArrayList(new String[]{"PSU",
																								"SDROP",
																								"XSOCPU_SD_AUTO_COMM",
																								"XSOCPU_SD_RESI",
																								"XSOCPU_SD_COMM",
																								"XSOCPU_SD_CSRV_AUTO_COMM",
																								"XSOCPU_SD_CSRV_RESI",
																								"XSOCPU_SD_CSRV_COMM",
																								"XSOCPU_AUTO_COMM",
																								"XSOCPU_RESI",
																								"XSOCPU_COMM",
																								"XSOCPU_CSRV_AUTO_COMM",
																								"XSOCPU_CSRV_RESI",
																								"XSOCPU_CSRV_COMM"
																						 });

        /// <summary>
        /// Value for the fuel percent.  This is a formatted number, not an
        /// implied decimal
        /// </summary>
        public static double fuelPct = 0;
        /// <summary>
        /// Canadian tax rates read as whole percentages: applyCaTaxes computes a tax as round(rate
        /// * base) / 100. They start at 0, and a 0 rate gives a 0 tax, for which no tax line is
        /// added.
        /// </summary>
        private static double QST_PCT = 0;
        private static double GST_PCT = 0;
        private static double HST_PCT = 0;

        private static string lastDataRefresh;

        private const int RATE_TYPE_DISCOUNT = 0;
        private const int RATE_TYPE_LIST = 1;
        private const int RATE_TYPE_RETAIL = 2;
        private const int RATE_TYPE_MULTIWEIGHT = 4;

        /// <summary>
        /// Surcharge type values carried by SurchargeMap entries. processSurcharges leaves
        /// TYPE_SURCHARGE codes unpriced; the signature values are single bits that isSignatureType
        /// also accepts with one of the three TYPE_FHD_ bits OR-ed in, e.g. 4 | 0x100 = 0x104 still
        /// counts as direct signature.
        /// </summary>
        public const int TYPE_SURCHARGE = 0;
        public const int TYPE_ACCESSORIAL = 1;
        public const int TYPE_INDIRECT_SIGNATURE = 2;
        public const int TYPE_DIRECT_SIGNATURE = 4;
        public const int TYPE_ADULT_SIGNATURE = 8;
        public const int TYPE_FHD_APPOINTMENT = 0x80;
        public const int TYPE_FHD_EVENING = 0x100;
        public const int TYPE_FHD_DATE_CERTAIN = 0x200;

        /// <summary>
        /// Profile defaults. getRateAndExtraServiceCodes gives Canadian origins the CA oversize
        /// flag before any profile is read, and uses the two thresholds when an account profile
        /// holds 0 and no list customer was loaded; a threshold is the cubic-inch volume at or
        /// above which dimensional weight is computed.
        /// </summary>
        private const int DEFAULT_DOM_DIM_DIVISOR = 194;
        private const int DEFAULT_INTL_DIM_DIVISOR = 166;
        private const string DEFAULT_OS_DIM_FLAG_US = "D";
        private const string DEFAULT_OS_DIM_FLAG_CA = "D";
        private const int DEFAULT_DOM_DIM_THRESHOLD = 5184;
        private const int DEFAULT_INTL_DIM_THRESHOLD = 5184;
        private const string DEFAULT_DROP_SHIP_CODE = "N";
        private const string DEFAULT_POSTAL_AREA_CODE = "00000";

        /// <summary>
        /// Powers of ten indexed by exponent, pt[k] = 10^k for k from 0 to 18. impMult adds 5 *
        /// pt[p - 1] to round at the p-th place, and impDiv scales the dividend by pt[p + 1]; an
        /// index above 18 would fall outside the array.
        /// </summary>
        private static readonly long[] pt = {
                                                            1L,
                                                            10L,
                                                            100L,
                                                            1000L,
                                                            10000L,
                                                            100000L,
                                                            1000000L,
                                                            10000000L,
                                                            100000000L,
                                                            1000000000L,
                                                            10000000000L,
                                                            100000000000L,
                                                            1000000000000L,
                                                            10000000000000L,
                                                            100000000000000L,
                                                            1000000000000000L,
                                                            10000000000000000L,
                                                            100000000000000000L,
                                                            1000000000000000000L
                                                        };

        #endregion

        /// <summary>
        /// Runs the refresh hook once before the first request, with force false; getRate calls it
        /// again for every request and the import methods call it with force true.
        /// </summary>
        public RateEngine(DataAccessConnection dataAccessConnection)
        {
            logger.debug("Initializing Ground Rating");
            this.dataAccessConnection = dataAccessConnection;
            checkForDataRefresh(false);
            logger.debug("Ground Rating Initialized");
        }

        /// <summary>
        /// Assess automatic surcharges based on package info 
        /// 
        /// </summary>
        /// <param name="grw">Work data of the current request</param>
        /// <param name="pr">The package rate the surcharges are added to</param>
        /// <param name="rateType">The rate type, MULTIWEIGHT caps some surcharges</param>
        /// <param name="es">Surcharge data used in method to get dollar amounts</param>
        /// <param name="pkgCount">Number of packages in the shipment</param>
        /// <param name="lastPkg">Whether this is the last package</param>
        /// <returns>Sum of the package surcharges</returns>
        private double assessAutomaticSurcharges(GroundRateWork grw, InternalPackageRate pr, String rateType, SurchargeData es, int pkgCount, bool lastPkg)
        {
            // Holds the map entry of whichever automatic surcharge is being added; each lookup
            // passes the SurchargeData so the entry carries the dollar amounts.
            SurchargeMap.SurchargeMapEntry sme = null;
            // Works on a copy of the package's surcharges, which processSurcharges has already
            // priced; the copy is written back to pr only at the end, after the handling-type
            // surcharges have been reduced to one.
            ArrayList sl = new ArrayList(pr.getSurcharges());

            // Billing weight in whole pounds, whatever unit pr reports, used for the
            // Canada-to-Canada weight break.
            int lbs = Utilities.doubleToInt(Conversions.toLbs(pr.getBillingWeight()).getAmount());

            // Operating company H marks home delivery; it always gets the residential charge below
            // and the residential variant of the delivery area surcharge.
            bool isHomeDelivery = System.String.Equals(grw.sli.getOperatingCompany(), "H"); 
            // Set when the package already carries a USRS or CARS code; like home delivery, it
            // selects the residential variant of the delivery area surcharge codes and the
            // residential flag on the DasSurcharge.
            bool homeChargesApplicable = false;
            for (int i = 0; i < sl.Count; i++)
            {
                string code = ((Surcharge)sl[i]).getCode();
                if (System.String.Equals(code, "USRS") || System.String.Equals(code, "CARS"))
                    homeChargesApplicable = true;
            }

            if (isHomeDelivery)
            {
                sme = SurchargeMap.getSurchargeInfo(grw.originCC, grw.sli.getOperatingCompany(), "SFHDUSRS", es);
                // Under MULTIWEIGHT, when amount1 times the package count exceeds the residential
                // cap, each package pays its share of the cap instead: amount1 4.00, five
                // packages, cap 15.00 gives 20.00 > 15.00, so each package pays 3.00 and the last
                // gets no leftover cent.
                if (System.String.Equals(rateType, "MULTIWEIGHT") && (sme.amount1 * pkgCount > es.getResidentialCap())) {
                    sl.Add(
                        new Surcharge(sme.surchargeCode,
                                      sme.description,
                                      this.calculateMwtPkgChargeUnderCap(pkgCount, lastPkg, es.getResidentialCap())));
                }
                else {
                    // Every other case, including a multiweight shipment that stays within the
                    // cap, pays the flat amount1 per package.
                    sl.Add(new Surcharge(sme.surchargeCode,
                                        sme.description,
                                        sme.amount1));
                }
            }

            // OS3 or DIM3 - Dimensional and Oversize Package: Over 130 lb and less than 165 inches in girth.
            if (System.String.Equals(pr.getWeightMethod(), "OS3") || System.String.Equals(pr.getWeightMethod(), "DIM3")) {
                // getWeightedPackage sets OS3 for oversize-flag accounts and DIM3 for the others
                // when length plus girth passes the service's third threshold; either way the
                // charge mapped under SOS3 is added here and later competes with the handling
                // surcharges.
                sme = SurchargeMap.getSurchargeInfo(grw.originCC, grw.sli.getOperatingCompany(), "SOS3", es);
                sl.Add(
                    new Surcharge(
                        sme.surchargeCode,
                        sme.description,
                        sme.amount1
                    )
                );
            }

            //Canada to Canada Surcharge
            if (System.String.Equals(grw.originCC, "CA") &&
                    System.String.Equals(grw.destCC, "CA") &&
                    grw.caSurchargeCode > 0)
            {
                // caSurchargeCode comes from the zone record found by findZone and indexes
                // RateDefs.SCACA_ARRAY to choose the surcharge code; a value of 0 means no
                // Canada-to-Canada surcharge at all.
                sme = SurchargeMap.getSurchargeInfo(grw.originCC,
                                                    grw.sli.getOperatingCompany(),
                                                    RateDefs.SCACA_ARRAY[grw.caSurchargeCode],
                                                    es);

                // Packages of up to 100 billing pounds pay amount1; heavier ones pay amount1 +
                // amount2, so 120 lbs with amounts 5.00 and 2.50 pays 7.50 while 100 lbs pays
                // 5.00.
                if (lbs <= 100)
                {
                    sl.Add(new Surcharge(sme.surchargeCode,
                                        sme.description,
                                        sme.amount1 ));
                }
                else
                {
                    sl.Add(new Surcharge(sme.surchargeCode,
                                        sme.description,
                                        sme.amount1 + sme.amount2));
                }
            }

            // US to Canada Remote Area Surcharge
            if (System.String.Equals(grw.originCC, "US") &&
                System.String.Equals(grw.destCC, "CA"))
            {
                // Remote destinations for US-to-Canada shipments: the YT or NT state codes, or one
                // of four listed first-three postal characters compared against grw.destZip3.
                if (System.String.Equals(grw.destSC, "YT") ||
                    System.String.Equals(grw.destSC, "NT") ||
                    System.String.Equals(grw.destZip3, "A0K") ||
                    System.String.Equals(grw.destZip3, "A0P") ||
                    System.String.Equals(grw.destZip3, "A0R") ||
                    System.String.Equals(grw.destZip3, "A2V"))
                {                    
                    sme = SurchargeMap.getSurchargeInfo(grw.originCC, grw.sli.getOperatingCompany(), "SUSCA", es);
                    sl.Add(new Surcharge(sme.surchargeCode,
                                        sme.description,
                                        sme.amount1)
                                        );
                }
            }
            // A missing tier table is only logged and leaves das_tier at 0, so the package gets no
            // delivery area surcharge rather than failing the rate.
            DasTierTable dasTable = RateBean.getDasTierTable(false, "ground getRate()");
            int das_tier = 0;
            if (dasTable == null)
            {
                logger.debug("(ground getRate()) dasTable is null");                
            }
            else
            {
                // The tier comes from the origin state code, the destination postal code and the
                // service; a returned tier of 0 also means no delivery area surcharge.
                das_tier = dasTable.lookupDasTier(
                    grw.originSC,
                    grw.request.getDestination().getPostalCode(),
                    grw.request.getService());
            }

            if (das_tier > 0) {
                // The amount and cap codes are built from the first character of the operating
                // company, the residential flag and the tier; both values are then read from the
                // extra service data.
                string amountCode = SurchargeData.dasAmountCode(
                    grw.sli.getOperatingCompany()[0],
                    isHomeDelivery || homeChargesApplicable,
                    das_tier);
                string capCode = SurchargeData.dasCapCode(
                    grw.sli.getOperatingCompany()[0],
                    isHomeDelivery || homeChargesApplicable,
                    das_tier);

                double amt = es.getGroundExtraServiceAmount(amountCode);
                double cap = es.getGroundExtraServiceAmount(capCode);
              
                // Tier 3 with a package over 70 lbs anywhere in the shipment (flag set in
                // getDiscountRate): the cap is scaled for every package, but the amount only for
                // packages that themselves bill over 70 lbs.
                if (das_tier == 3 && grw.over70LbPackageExists)
                {
                    double akOver70Factor = es.getAkOver70Factor();
                    // A factor of -1 or below leaves both cap and amount unscaled.
                    if (akOver70Factor > -1)
                    {
                        cap *= akOver70Factor;
                        if (Utilities.doubleToInt(Conversions.toLbs(pr.getBillingWeight()).getAmount()) > 70)
                        {
                            amt *= akOver70Factor;
                        }
                    }
                }

                DasSurcharge surcharge = new DasSurcharge();
                surcharge.setCode("SUSDAS");
                surcharge.setResidential(isHomeDelivery || homeChargesApplicable);
                // The description is built from the tier and the residential flag before any
                // multiweight capping changes the amount.
                surcharge.setDescription(DasTierTable.buildSurchargeDescription(false, das_tier, surcharge.getResidential()));

                // Same multiweight capping as the residential charge: amt 3.50, six packages, cap
                // 20.00 gives 21.00 > 20.00, so the first five pay 3.33 and the last pays 3.35,
                // adding up to exactly 20.00.
                if (System.String.Equals(rateType, "MULTIWEIGHT") && (amt * pkgCount > cap)) {
                    amt = this.calculateMwtPkgChargeUnderCap(pkgCount, lastPkg, cap);                                
                }
                
                
                surcharge.setTier(das_tier);
                surcharge.setAmount(amt);
                sl.Add(surcharge);               
            }
            // Codes ending in ANAC, AHSDIM or AHSWGT and the exact code SOS3 are moved into ahsSL;
            // all others are summed at once. The index only advances when nothing is removed,
            // because RemoveAt shifts the next item into slot i.
            double surchargeSum = 0.0;
            if (sl.Count > 0)
            {
                ArrayList ahsSL = new ArrayList();
                for (int i = 0; i < sl.Count; )
                {
                    Surcharge surcharge = (Surcharge)sl[i];
                    if (surcharge.getCode().EndsWith("ANAC") || surcharge.getCode().EndsWith("AHSDIM") ||
                        surcharge.getCode().EndsWith("AHSWGT") || System.String.Equals(surcharge.getCode(), "SOS3"))
                    {
                        ahsSL.Add(surcharge);
                        sl.RemoveAt(i);
                    }
                    else
                    {
                        surchargeSum += surcharge.getAmount();
                        i++;
                    }
                }

                // Keeps one handling-type surcharge: the highest amount wins, and on equal amounts
                // the code with the higher calculateAhsSurchargePriority position wins. AHSDIM
                // 15.00, AHSWGT 20.00 and SOS3 20.00 leave a single 20.00 charge, chosen between
                // the two by their positions.
                IEnumerator it = ahsSL.GetEnumerator();
                Surcharge activeSurcharge = null;
                while (it.MoveNext())
                {
                    Surcharge surcharge = (Surcharge)it.Current;
                    if (activeSurcharge == null)
                    {
                        activeSurcharge = surcharge;
                    }
                    else if (activeSurcharge.getAmount() < surcharge.getAmount())
                    {
                        activeSurcharge = surcharge;
                    }
                    else if (activeSurcharge.getAmount() == surcharge.getAmount())
                    {
                        if (this.calculateAhsSurchargePriority(activeSurcharge.getCode()) <
                            this.calculateAhsSurchargePriority(surcharge.getCode()))
                        {
                            activeSurcharge = surcharge;
                        }
                    }
                }
                // Only the winner is put back and counted; the other handling-type surcharges are
                // dropped from the package entirely.
                if (activeSurcharge != null)
                {
                    sl.Add(activeSurcharge);
                    surchargeSum += activeSurcharge.getAmount();
                }
            }

            // Writes back the consolidated list, so the package ends with at most one
            // handling-type surcharge plus the automatic ones added above.
            pr.setSurcharges((Surcharge[])sl.ToArray(typeof(Surcharge)));

            // DIM3 was kept only to trigger the SOS3 lookup; it becomes DIM when the package bills
            // on dimensional weight (dim weight above 0) and is cleared otherwise.
            if (System.String.Equals(pr.getWeightMethod(), "DIM3"))
            {
                if (pr.getDimWeight().getAmount() > 0)
                    pr.setWeightMethod("DIM");
                else
                    pr.setWeightMethod("");
            }

            // The sum covers every surcharge left on the package, including those priced earlier
            // by processSurcharges, so it is the package's full surcharge total.
            return surchargeSum;
        }

        /// <summary>
        /// Returns the position, 0 to 3, of the first listed code that the given code ends with, or
        /// -1 when none matches. assessAutomaticSurcharges uses it only to break ties between equal
        /// amounts, the higher position winning, so an unmatched code loses every tie.
        /// </summary>
        private int calculateAhsSurchargePriority(string code)
        {
            string[] codes = new string[] {
                SurchargeData.SCODE_GROUND_SURCHARGE_CUSTOM_AHSA,
                SurchargeData.SCODE_GROUND_SURCHARGE_CUSTOM_AHSW,
                SurchargeData.SCODE_GROUND_SURCHARGE_CUSTOM_AHSD,
                SurchargeData.SCODE_GROUND_OVERSIZE3,
            };

            for (int i = 0; i < codes.Length; i++)
            {
                if (code.EndsWith(codes[i]))
                {
                    return i;
                }
            }
            return -1;
        }

        /**
		 * Assess shipment level surcharges
		 * @param shipmentSurcharges the shipment surcharges found so far
		 * @param sd Surcharge dollar amount data from SurchargeData object.
		 * @param dataRepositoryFactory data access for the request.
		 * @exception RatingException 
		*/
        private void assessAutomaticShipmentSurcharges(ArrayList shipmentSurcharges, SurchargeData sd, GroundRateWork grw, com.priravik.rate.dao.DataRepositoryFactory dataRepositoryFactory)
        {
            // Only cross-border requests with calcCef set are assessed (checkCef clears it for
            // pre-EIG requests, NRI shipper D and BSO packages). A customs value above 0 in a
            // currency other than USD or CAD fails with 932 before any fee lookup.
            if (grw.calcCef && !System.String.Equals(grw.request.getOrigin().getCountryCode(),
                                                    grw.request.getDestination().getCountryCode()))
            {
                if (!System.String.Equals("USD", grw.request.getDeclaredValueCurrencyCode()) &&
                    !System.String.Equals("CAD", grw.request.getDeclaredValueCurrencyCode()) &&
                    grw.request.getIntlCustomsValue() > 0)
                {
                    throw new RatingException(932, "Customs/Declared value currency for International PriraVik Ground may only be USD or CAD");
                }

                // A null result means the fee came to 0 after waivers, and nothing is added to the
                // shipment list.
                Surcharge cefSurcharge = calculateCefSurcharge(sd, grw, dataRepositoryFactory);
                if (cefSurcharge != null)
                {
                    shipmentSurcharges.Add(cefSurcharge);
                }
            }
        }

        /// <summary>
        /// Calculates the CEF surcharge based on declared value and any waivers
        /// </summary>
        /// <param name="sd"></param>
        /// <param name="grw"></param>
        /// <returns></returns>
        private Surcharge calculateCefSurcharge(SurchargeData sd, GroundRateWork grw, com.priravik.rate.dao.DataRepositoryFactory dataRepositoryFactory)
        {
            // Stays 0, so no surcharge is returned, when no fee row matches the destination
            // country, currency and customs value.
            double amt = 0;

            // get base amount
            SurchargeMap.SurchargeMapEntry sme = SurchargeMap.getSurchargeInfo(grw.originCC, 
                                                                                grw.sli.getOperatingCompany(),
                                                                                "SCEF");

            // The map entry for SCEF is read without SurchargeData, so only its code and
            // description are used; the amount comes from the clearance fee rows looked up here.
            ClearanceEntryFeeDataComponent _clearanceEntryFeeDataComponent =
                new ClearanceEntryFeeDataComponent(dataRepositoryFactory);
            ClearanceEntryFeeCollection cefc =
                _clearanceEntryFeeDataComponent.lookUpClearanceEntryFee(grw.request.getDestination().getCountryCode(),
                                                                        grw.request.getDeclaredValueCurrencyCode(),
                                                                        grw.request.getIntlCustomsValue());
            if (cefc != null && cefc.size() > 0)
            {
                // The first matching fee row is used; its charge amount is the starting fee.
                ClearanceEntryFee fee = cefc[0]; 
                amt = fee.getChargeAmt();

                // Add additional fee amount for threshold beyond minimum
                if (fee.getIncrement() > 0)
                {
                    // Counts started increments above the row minimum; subtracting minimum - 0.01
                    // makes a value exactly at the minimum count as 1. Customs 250.00, minimum
                    // 100.00, increment 50.00 gives (250 - 99.99) / 50 = 3.0002, ceiling 4, so
                    // four additional charges are added, rounded to cents.
                    double multiplier = Math.Ceiling(((grw.request.getIntlCustomsValue() - (fee.getMinimum() - 0.01)) / fee.getIncrement()));
                    double rawAmt = multiplier * fee.getAdditionalChargeAmt();
                    amt += (Math.Round((rawAmt * 100.0), MidpointRounding.AwayFromZero) / 100.0);
                }

                // If CEF amount greater than zero, check for CEF waivers
                if (amt > 0)
                {                
                    // lookup corporate waiver
                    ClearanceEntryFeeWaiverDataComponent _dcefwdc =
                            new ClearanceEntryFeeWaiverDataComponent(dataRepositoryFactory);
                    // The ship date string is parsed as a number so it can be compared with the
                    // waiver's effective and expiration dates.
                    long currDate = Text.parseLong(grw.getShipDate());
                    ClearanceEntryFeeWaiverCollection cefwc =
                        _dcefwdc.lookUpClearanceEntryFeeWaiver(grw.request.getShipperAccountNumber(),
                                                                grw.request.getOrigin().getCountryCode(),
                                                                grw.request.getDestination().getCountryCode(),
                                                                currDate);
                    // Among waivers whose range contains the ship date, the one with the latest
                    // effective date gives the percentage; on equal effective dates the later one
                    // in the collection wins.
                    if (cefwc != null && cefwc.size() > 0)
                    {                                                
                        // iterate to find the latest effective record if more than one is found.
                        long eff = 0;
                        double waiverPct = 0;
                        IEnumerator en = cefwc.GetEnumerator();
                        while(en.MoveNext())
                        {
                            ClearanceEntryFeeWaiver cefw = (ClearanceEntryFeeWaiver)en.Current;
                            if (currDate >= cefw.getEffectiveDate() &&
                                currDate <= cefw.getExpirationDate() &&
                                cefw.getEffectiveDate() >= eff)
                            {
                                eff = cefw.getEffectiveDate();
                                waiverPct = cefw.getWaiverPct();
                            }
                        }

                        // The fee becomes waiverPct percent of itself, rounded to the cent: 20.00
                        // with 50 gives round(1000) / 100 = 10.00. A waiver percentage of 0 leaves
                        // the fee unchanged.
                        if (waiverPct > 0)
                        {
                            amt = (Math.Round( amt * waiverPct, MidpointRounding.AwayFromZero ) / 100.0);
                        }
                    }
                }
            }

            
            Surcharge cefSurcharge = null;
            // A fee of 0 or less yields null, which tells the caller to add nothing.
            if (amt > 0)
            {
                cefSurcharge = new Surcharge( sme.surchargeCode, sme.description, amt );
            }

            return cefSurcharge;
        }

        /// <summary>
        /// MWT Surcharges are supposed to be applied up to perpiece 
        /// cap amount.  When the number of pieces exceed the cap,
        /// the charge per piece should be lowered.  The last piece 
        /// should get the penny.  Other pieces don't because of rounding.
        /// </summary>
        /// <param name="pkgCount">Overall number of packages in the shipment</param>
        /// <param name="lastPkg">Whether or not it is the last package</param>
        /// <param name="capAmount">Amount of the surcharge</param>
        /// <returns>The amount to apply for the single package.  This method is
        /// called for each package in the shipment, so the sum of the packages
        /// surcharges will equal the CAP</returns>
        private double calculateMwtPkgChargeUnderCap(int pkgCount, bool lastPkg, double capAmount) {
            // Works in whole cents, flooring the cap first, so no share exceeds the cap: cap 10.01
            // over three packages is 1001 cents, 333 each, and the last package gets 3.33 + 0.02 =
            // 3.35. It is called once per package, so every package must pass the same count and
            // cap.
            double cents = Math.Floor(capAmount * 100);
            double perPkgCents = Math.Floor(cents / pkgCount);
            double perPkg = perPkgCents / 100;

            //if it is the last package, it gets the penny it needs to equal the cap amount.
            // ex cap amt = 14.00 and three pieces:
            // Cap amount -> 1400, billing amount ->   466 (floor of 1400/3)
            // 466 x  2   -> 932
            // 1400 - 932 -> 468 (then 468/100 is the amount that will feed the surcharge response)
            if (lastPkg) {
                // Only the last package takes the cents that flooring left over; the others get
                // the floored share alone.
                perPkg += (cents - (perPkgCents * pkgCount)) / 100;
            }
            return perPkg;
        }

        /// <summary>
        /// True when the surcharge type equals the signature bit alone or OR-ed with exactly one of
        /// the TYPE_FHD_ bits; a type carrying two of those bits matches none of the four cases.
        /// </summary>
        private static bool isSignatureType(int surchargeType, int signatureType)
        {
            return surchargeType == signatureType ||
                   surchargeType == (signatureType | TYPE_FHD_APPOINTMENT) ||
                   surchargeType == (signatureType | TYPE_FHD_EVENING) ||
                   surchargeType == (signatureType | TYPE_FHD_DATE_CERTAIN);
        }

        /// <summary>
        /// Goes through surcharges and assesses automatic surcharges
        /// </summary>
        /// <param name="es">Surcharge Data extracted from customer</param>
        /// <param name="grw">Work data of the current request</param>
        /// <param name="pr">The package rate whose surcharges are priced</param>
        /// <param name="rateType">The rate type, used to get capped amounts</param>
        /// <param name="shipmentSurcharges">Shipment level surcharges found so far</param>
        /// <param name="pkgCount">Number of packages in the shipment</param>
        /// <param name="lastPkg">Whether this is the last package</param>
        /// <exception cref="RatingException">When surcharge type not found</exception>
        private double processSurcharges(SurchargeData es, GroundRateWork grw, InternalPackageRate pr, String rateType, ArrayList shipmentSurcharges, int pkgCount, bool lastPkg)
        {

            // On entry the package surcharges are the codes validatePackage copied from the
            // special services, with no amounts or descriptions yet.
            Surcharge[] sl = pr.getSurcharges();
            // Package-level hazmat flag: set when any code on this package ends in HAZMAT.
            // grw.mpsHasHazMat is the shipment-wide flag that getRate sets from USHAZMAT on any
            // package.
            bool mpsHasHazMat = false;

            if ((sl != null) && (sl.Length > 0))
            {
                for (int i = 0; i < sl.Length; i++)
                {
                    String surchargeCode = sl[i].getCode();
                    if (surchargeCode.EndsWith("HAZMAT"))
                    {
                        mpsHasHazMat = true;
                        break;
                    }
                }
            }

            if (sl != null && sl.Length > 0)
            {
                String surchargeCode;
                String modifier;
                int surchargeType;
                Surcharge surchargeItem;
                String fhdPremType;
                String surchargeDesc;
                for (int i = 0; i < sl.Length; i++)
                {
                    surchargeCode = null;
                    modifier = null;
                    surchargeType = 0;
                    fhdPremType = null;
                    surchargeDesc = null;

                    surchargeItem = sl[i];
                    surchargeCode = surchargeItem.getCode();
                    
                    // Each code is looked up with the SurchargeData so the entry carries amounts;
                    // an unknown code stops rating with 917.
                    SurchargeMap.SurchargeMapEntry sme = SurchargeMap.getSurchargeInfo(grw.originCC, grw.sli.getOperatingCompany(), surchargeCode, es);
                    if (sme == null)
                        throw new RatingException(917, "Invalid Surcharge Code" + surchargeCode);

                    // Every known code gets its map description, including plain surcharges that
                    // the next check skips.
                    modifier = sme.modifier;
                    surchargeType = sme.type;
                    fhdPremType = sme.fhdPremType;
                    surchargeDesc = sme.description;
                    surchargeItem.setDescription(surchargeDesc);
                    
                    //skip plain surcharges, only accessorials are priced here
                    if (surchargeType == TYPE_SURCHARGE)
                    {
                        continue;
                    }
                    
                    // IGNORE nulls the code; the amount is still priced by the branches below, but
                    // the entry is dropped when the list is rebuilt after the loop.
                    if (System.String.Equals(modifier, "IGNORE"))
                        sl[i].setCode(null);

                    // Package Surcharge
                    if (System.String.Equals(modifier, "RESI"))
                    {
                        // RESI: a flat amount1, or under MULTIWEIGHT a share of the residential
                        // cap when amount1 times the package count exceeds it, just as
                        // assessAutomaticSurcharges does for operating company H.
                        if (System.String.Equals(rateType,"MULTIWEIGHT") && (sme.amount1 * pkgCount > es.getResidentialCap())) {
                            surchargeItem.setAmount(
                                calculateMwtPkgChargeUnderCap(pkgCount, lastPkg, es.getResidentialCap())
                            );
                        }
                        else {
                            surchargeItem.setAmount(sme.amount1);
                        }
                    }
                    else if (System.String.Equals(modifier, "CASHC"))
                    {
                        // CASHC: the base charge comes from a separate COD entry picked by code
                        // and destination, USCODC for either US cash code to Canada, CACODU for
                        // the Canadian cash code to the US, and USCOD otherwise.
                        string dscode = "USCOD";
                        if (System.String.Equals(surchargeCode, "USCODCASH") && System.String.Equals(grw.destCC, "CA"))
                            dscode = "USCODC";
                        else if (System.String.Equals(surchargeCode, "USCODCASHC") && System.String.Equals(grw.destCC, "CA"))
                            dscode = "USCODC";
                        else if (System.String.Equals(surchargeCode, "CACODCASHU") && System.String.Equals(grw.destCC, "US"))
                            dscode = "CACODU";

                        SurchargeMap.SurchargeMapEntry sme1 = SurchargeMap.getSurchargeInfo(grw.originCC, grw.sli.getOperatingCompany(), dscode, es);
                        double baseCharge = sme1.amount1;
                        double amount2 = sme.amount1;
                        double amount3 = sme.amount2;
                        double codAmt = pr.getCodAmount();
                        // Percentage part: COD amount times amount2 read as a percent, rounded to
                        // cents, with amount1 as its floor. COD 500.00 at 2 gives round(100000) /
                        // 10000 = 10.00; with a floor of 12.00 the part becomes 12.00, which is
                        // added to the base charge.
                        double cal = Math.Round(codAmt * amount3 * 100) / 10000;
                        if (cal < amount2)
                            cal = amount2;
                        surchargeItem.setAmount(baseCharge + cal);
                    }
                    else if (System.String.Equals(modifier, "AMT"))
                    {
                        // AMT prices declared value: values of 100 or less cost nothing, and
                        // values above the service level's maximum fail with 918.
                        double decVal = pr.getDecValAmount();
                        double scharge = 0;

                        if (decVal > 100)
                        {
                            if (decVal <= grw.sli.getMaxDecValAmount())
                            {
                                double minimum = sme.amount2;
                                double dvAmt = decVal;
                            
                                //Non-US origin decValAmount adjustment
                                if (!System.String.Equals("US", grw.request.getOrigin().getCountryCode())) {
                                    dvAmt -= 100;
                                }
                                // Charged per started 100 of value times amount1, rounded to
                                // cents, with amount2 as the minimum. US origin, value 350,
                                // amount1 0.85: ceiling(3.5) = 4, so 3.40; a non-US origin first
                                // drops 100, so ceiling(2.5) = 3, giving 2.55.
                                dvAmt = Math.Ceiling(dvAmt / 100) * sme.amount1;
                                scharge = (Math.Round(dvAmt * 100)) / 100;
                                if (scharge < minimum)
                                    scharge = minimum;
                            }
                            else
                            {
                                throw new RatingException(918, "Exceeded Max Dec Value");
                            }
                        }

                        surchargeItem.setAmount(scharge);
                    }
                    else if ( !System.String.Equals(modifier, "SHP") )
                    {

                        // Every other modifier except SHP starts from amount1 and may then be
                        // zeroed by the signature rules below; SHP codes get no package amount and
                        // are priced only at shipment level.
                        double surchargeAmount = sme.amount1;

                        // Codes starting with SOCPU take their amount from the extra service field
                        // named in the map entry instead of amount1.
                        if(surchargeCode.StartsWith("SOCPU"))
                        {
                            surchargeAmount = es.getGroundExtraServiceAmount(sme.extraServiceField1);
                        }

                        // Currency for the signature rules: the request's declared value currency
                        // when it is non-empty, otherwise USD, or CAD for Canadian origins.
                        String currencyType = grw.request.getDeclaredValueCurrencyCode();
                        String defaultCurrencyType = "USD";
                        
                        if (System.String.Equals(grw.originCC, "CA"))
                        {
                            defaultCurrencyType = "CAD";
                        }

                        String currency = defaultCurrencyType;
                        if (currencyType != null && currencyType.Length > 0)
                        {
                            currency = currencyType;
                        }

                        // Both tests compare case-insensitively against the request's own origin
                        // and destination countries.
                        bool domesticUs = System.String.Equals(grw.originCC, "US", StringComparison.CurrentCultureIgnoreCase)
                                          && System.String.Equals(grw.destCC, "US", StringComparison.CurrentCultureIgnoreCase);
                        bool isUsd = System.String.Equals(currency, "USD", StringComparison.CurrentCultureIgnoreCase);

                        // Adult signature is charged only when both ends are in the US.
                        if (isSignatureType(surchargeType, TYPE_ADULT_SIGNATURE) && !domesticUs)
                        {
                            surchargeAmount = 0;
                        }

                        // Indirect signature is free outside the US; inside it, it is free for a
                        // package with hazmat, or when the currency is USD and the declared value
                        // is 500 or more, and charged otherwise.
                        if (isSignatureType(surchargeType, TYPE_INDIRECT_SIGNATURE))
                        {
                            if (!domesticUs)
                            {
                                surchargeAmount = 0;
                            }
                            else if (isUsd && !mpsHasHazMat)
                            {
                                if (pr.getDecValAmount() >= 500.0)
                                {
                                    surchargeAmount = 0;
                                }
                            }
                            else if (mpsHasHazMat)
                            {
                                surchargeAmount = 0;
                            }
                        }

                        // Direct signature is free whenever the shipment has USHAZMAT. Otherwise
                        // inside the US it is charged only for USD values under 500 on packages
                        // without hazmat; across borders it is charged for values under 500
                        // without package hazmat, in any currency.
                        if (isSignatureType(surchargeType, TYPE_DIRECT_SIGNATURE))
                        {
                            if (grw.mpsHasHazMat)
                            {
                                surchargeAmount = 0;
                            }
                            else if (domesticUs)
                            {
                                if (!isUsd
                                    || pr.getDecValAmount() >= 500.0
                                    || mpsHasHazMat)
                                {
                                    surchargeAmount = 0;
                                }
                            }
                            else if (mpsHasHazMat || pr.getDecValAmount() >= 500.0)
                            {
                                surchargeAmount = 0;
                            }
                        }

                        surchargeItem.setAmount(surchargeAmount);                       
                    }

                    // DUAL and SHP codes also raise one shipment-level surcharge priced at
                    // amount2. The code is skipped when an entry with the same code is already in
                    // the list, or one sharing a non-empty fhdPremType, so several packages with
                    // the same option add it once.
                    if (System.String.Equals(modifier, "DUAL") ||
                        System.String.Equals(modifier, "SHP"))
                    {
                        bool addSurcharge = true;
                        for (int j = 0; j < shipmentSurcharges.Count; j++)
                        {
                            Surcharge gs = (Surcharge)shipmentSurcharges[j];
                            if (System.String.Equals(gs.getCode(), surchargeCode))
                            {
                                addSurcharge = false;
                                break;
                            }
                            else if (fhdPremType != null && fhdPremType.Length > 0)
                            {
                                // This lookup passes no SurchargeData; only the fhdPremType of the
                                // existing entry's map record is compared.
                                SurchargeMap.SurchargeMapEntry sme_gs = SurchargeMap.getSurchargeInfo(grw.originCC, grw.sli.getOperatingCompany(), gs.getCode());
                                if (System.String.Equals(sme_gs.fhdPremType, fhdPremType))
                                {
                                    addSurcharge = false;
                                    break;
                                }
                            }
                        }
                        if (addSurcharge)
                        {
                            Surcharge addSurch = new Surcharge();
                            addSurch.setCode(surchargeItem.getCode());
                            addSurch.setDescription(surchargeItem.getDescription());
                            addSurch.setAmount(sme.amount2);
                            shipmentSurcharges.Add(addSurch);
                        }
                    }
                }

                // Rebuilds the package list: entries nulled by IGNORE are dropped, SOCPU_RET_
                // codes are renamed SUSRP and other SOCPU_ codes SOCPU, and a SOCPU entry priced
                // at 0 or less is dropped.
                ArrayList surchargeList = new ArrayList();
                for (int i = 0; i < sl.Length; i++)
                {
                    if (sl[i].getCode() != null)
                    {
                        // SOCPU_RET_ must be tested first because those codes also start with
                        // SOCPU_.
                        if (sl[i].getCode().StartsWith("SOCPU_RET_"))
                        {
                            sl[i].setCode("SUSRP");
                        }
                        else if (sl[i].getCode().StartsWith("SOCPU_"))
                        {
                            sl[i].setCode("SOCPU");
                        }

                        if (System.String.Equals(sl[i].getCode(), "SOCPU"))
                        {
                            if (sl[i].getAmount() <= 0)
                            {
                                continue;
                            }
                        }
                        surchargeList.Add(sl[i]);
                    }
                }
                if (surchargeList.Count > 0)
                {
                    pr.setSurcharges((Surcharge[])surchargeList.ToArray(typeof(Surcharge)));
                }
                else
                {
                    // When every entry was dropped the package gets an empty array, so later code
                    // can loop over it without a null check.
                    pr.setSurcharges(new Surcharge[0]);
                }
            }

            // Automatic surcharges are added after pricing; the value returned is the total of
            // every surcharge left on the package.
            return this.assessAutomaticSurcharges(grw, pr, rateType, es, pkgCount, lastPkg);
        }

        /// <summary>
        /// Applys the CA taxes if necessary
        /// </summary>
        /// <param name="r">The rate the taxes are added to</param>
        /// <param name="grw">Work data of the current request</param>
        private void applyCaTaxes(Rate r, GroundRateWork grw)
        {
            // The Canadian tax rules key on the state codes that getRate stored in grw, not on the
            // request's postal codes.
            String origPostal = grw.originSC;
            String destPostal = grw.destSC;
            double hst = 0, qst = 0, gst = 0;
            // Despite the names, surchargeSum holds the rate's total net freight and
            // nonTaxableSurcharges starts as its total surcharges; after the excluded amounts are
            // subtracted, freight plus this remainder is the tax base.
            double surchargeSum = r.getTotalNetFreight();
            double nonTaxableSurcharges = r.getTotalSurcharges();

            // For each listed code, the first matching shipment surcharge and every matching
            // package surcharge are subtracted.
            for (int i = 0; i < CA_TAX_EXCLUDE_LIST.Length; i++)
            {
                Surcharge[] s = r.getShipmentSurcharges();
                if (s != null)
                {
                    for (int si = 0; si < s.Length; si++)
                    {
                        if (System.String.Equals(s[si].getCode(), CA_TAX_EXCLUDE_LIST[i]))
                        {
                            nonTaxableSurcharges -= s[si].getAmount();
                            break;
                        }
                    }
                }

                PackageRate[] pr = r.getPackageRates();
                if (pr != null)
                {
                    for (int pri = 0; pri < pr.Length; pri++)
                    {
                        Surcharge[] sc = pr[pri].getSurcharges();
                        if (sc != null)
                        {
                            for (int sci = 0; sci < sc.Length; sci++)
                            {
                                if (System.String.Equals(sc[sci].getCode(), CA_TAX_EXCLUDE_LIST[i]))
                                {
                                    nonTaxableSurcharges -= sc[sci].getAmount();
                                }
                            }
                        }
                    }
                }
            }

            // Origin PQ: GST (HST for NF, NB or NS destinations) on the base, and QST on the base
            // plus that tax, always inside PQ and leaving PQ only when freight is under 5. GST 5
            // and QST 10 on a 40.00 base inside PQ give GST 2.00 and QST round(10 * 42.00) / 100 =
            // 4.20.
            if (System.String.Equals(origPostal, "PQ"))
            {
                if (System.String.Equals(destPostal, "PQ"))
                {
                    gst = Math.Round(GST_PCT * (surchargeSum + nonTaxableSurcharges)) / 100;
                    qst = Math.Round(QST_PCT * (surchargeSum + nonTaxableSurcharges + gst)) / 100;
                }
                else if (System.String.Equals(destPostal, "NF") ||
                            System.String.Equals(destPostal, "NB") ||
                            System.String.Equals(destPostal, "NS"))
                {
                    hst = Math.Round(HST_PCT * (surchargeSum + nonTaxableSurcharges)) / 100;
                    if (surchargeSum < 5)
                    {
                        qst = Math.Round(QST_PCT * (surchargeSum + nonTaxableSurcharges + hst)) / 100;
                    }
                }
                else
                {
                    gst = Math.Round(GST_PCT * (surchargeSum + nonTaxableSurcharges)) / 100;
                    if (surchargeSum < 5)
                    {
                        qst = Math.Round(QST_PCT * (surchargeSum + nonTaxableSurcharges + gst)) / 100;
                    }
                }
            }
            else if (System.String.Equals(destPostal, "NF") ||
                        System.String.Equals(destPostal, "NB") ||
                        System.String.Equals(destPostal, "NS"))
            {
                // Other origins: HST for NF, NB and NS destinations, GST everywhere else, and
                // never QST.
                hst = Math.Round(HST_PCT * (surchargeSum + nonTaxableSurcharges)) / 100;
            }
            else
            {
                gst = Math.Round(GST_PCT * (surchargeSum + nonTaxableSurcharges)) / 100;
            }

            // Nothing changes when all three taxes come to 0; otherwise each non-zero tax becomes
            // a shipment surcharge line.
            if (hst != 0 || gst != 0 || qst != 0)
            {
                // getShipmentSurcharges must not be null here, because the ArrayList copy
                // constructor throws on null.
                System.Collections.ArrayList shipmentSurchargeList = new System.Collections.ArrayList(r.getShipmentSurcharges());

                if (hst != 0)
                {
                    shipmentSurchargeList.Add(new Surcharge("SCAHST", "Harmonized Sales Tax", hst));
                }
                if (qst != 0)
                {
                    shipmentSurchargeList.Add(new Surcharge("SCAQST", "Quebec Provincial Sales Tax", qst));
                }
                if (gst != 0)
                {
                    shipmentSurchargeList.Add(new Surcharge("SCAGST", "Goods And Services Tax", gst));
                }

                // The rate's total surcharges becomes the base surcharge amount computed above
                // plus the three taxes.
                nonTaxableSurcharges = nonTaxableSurcharges + hst + qst + gst;
                r.setTotalSurcharges(nonTaxableSurcharges);

                r.setShipmentSurcharges((Surcharge[])shipmentSurchargeList.ToArray(typeof(Surcharge)));
            }
        }

        /// <summary>
        /// Applies total shipment rate
        /// </summary>
        /// <param name="r">Rate report from database</param>
        /// <param name="grw"></param>
        /// <param name="surcharger"></param>
        private void applyTotalShipmentRate(Rate r, GroundRateWork grw, GroundSurcharger surcharger)
        {
            double netCharge = 0,
                   netFreight = 0,
                   totalFreightDiscount = 0,
                   totalSurcharges = 0;

            // Totals freight, freight discounts and package surcharges over all package rates; the
            // package-rate array and the shipment-surcharge array must both be non-null, as both
            // callers set them before this call.
            PackageRate[] rateArray = r.getPackageRates();
            for (int i = 0; i < rateArray.Length; i++)
            {
                netCharge += rateArray[i].getNetCharge();
                netFreight += rateArray[i].getNetFreight();
                totalFreightDiscount += rateArray[i].getTotalFreightDiscount();

                Surcharge[] surchargeArray = rateArray[i].getSurcharges();
                if (surchargeArray != null)
                    for (int j = 0; j < surchargeArray.Length; j++)
                        totalSurcharges += surchargeArray[j].getAmount();
            }

            // Shipment surcharges such as the clearance entry fee join the same surcharge total.
            Surcharge[] surcharges = r.getShipmentSurcharges();
            for (int i = 0; i < surcharges.Length; i++)
                totalSurcharges += surcharges[i].getAmount();

            // The totals are stored before applyTaxes so the surcharger can read them as its base;
            // it may then change the total surcharges, which is read back.
            r.setTotalFreightDiscount(totalFreightDiscount);
            r.setTotalNetFreight(netFreight);
            r.setTotalSurcharges(totalSurcharges);

            //taxes are added by now 
            surcharger.applyTaxes(r, grw);
            totalSurcharges = r.getTotalSurcharges();

            // The net charge is rebuilt from freight and the post-tax surcharge total, replacing
            // the sum of package net charges gathered in the loop.
            netCharge = netFreight + totalSurcharges;
            r.setTotalNetCharge(netCharge);
        }

        /// <summary>
        /// Calculates ground rate
        /// </summary>
        /// <param name="request">The rate request</param>
        /// <returns>The rated information</returns>
        /// <exception cref="RatingException">Bad request, or some known error</exception>
        public override RateResponse getRate(RateRequest request)
        {
            RateResponse rateResponse;

            // validate the request object
            if (request == null)
            {
                logger.error("Ground getRate() received a null RateRequest!");
                return null;
            }

            // The transaction id is stored first so every later log line of this request carries
            // it.
            transId = request.getTransactionId();
            rateResponse = new RateResponse();

            com.priravik.rate.dao.DataRepositoryFactory rateEngineRequestData = null;

            try
            {
                // An empty or zero account number is replaced by a constant retail account and
                // reset_acctnumber is set, so rating continues as a counter rate; a non-numeric
                // account number makes long.Parse throw a FormatException, which the catch below
                // does not handle.
                bool valid_acct_number = isValidAccountNumber(request.getShipperAccountNumber());
                bool reset_acctnumber = false;
                if (!valid_acct_number)
                {
                    reset_acctnumber = true;
                    request.setShipperAccountNumber("322235003"); //use retail account number
                }

                // Every lookup of this request goes through this factory; its collected messages
                // are added to any RatingException and to the response.
                rateEngineRequestData = DataRepositoryFactoryBuilder.getDataRepositoryFactory(dataAccessConnection, request);
                checkForDataRefresh(false);
                ArrayList rateList = new ArrayList();

                String originCC;
                String destCC;

                originCC = request.getOrigin().getCountryCode();
                destCC = request.getDestination().getCountryCode();

                String originPostal = request.getOrigin().getPostalCode();
                String destPostal = request.getDestination().getPostalCode();

                // Evaluate origin and destination country codes
                if (originCC == null || originCC.Length == 0)
                    throw new RatingException(434, "Origin country code missing or invalid.");

                // Missing countries fail with 434 or 436 and missing postal codes with 433 or 435,
                // before any zone or service lookup.
                if (destCC == null || destCC.Length == 0)
                    throw new RatingException(436, "Destination country code missing or invalid.");

                // validate postal codes
                if (originPostal == null || originPostal.Length == 0)
                    throw new RatingException(433, "Origin postal code missing or invalid.");

                if (destPostal == null || destPostal.Length == 0)
                    throw new RatingException(435, "Destination postal code missing or invalid.");

                // get the zone for the order
                Zone zones = findZone(request, rateEngineRequestData);
                // The zone record also carries the Canada-to-Canada surcharge index that
                // assessAutomaticSurcharges uses.
                int zone = zones.getZoneNumber();
                int caSurchargeCode = zones.getSurchargeCode();

                // translate origin and destination country code and state code to 
                // the ground specific country and state code that are stored 
                // in database.
                String[] scArray = getEffectiveCountryCodes(originCC, destCC, originPostal, destPostal, rateEngineRequestData);

                // look up ground service level based on service and origin/destination country code
                ServiceLevelInfo sli = null;
                // A package with the numeric special service 5000 switches the service level
                // lookup to the TD variation; every other request uses no variation.
                if (this.requestIsTDCA(request))
                {
                    sli = lookUpServiceLevel(scArray[0], scArray[1], request.getService(), "TD", true, rateEngineRequestData);
                }
                else
                {
                    sli = lookUpServiceLevel(scArray[0], scArray[1], request.getService(), rateEngineRequestData);
                }

                // GroundRateWork carries the request, route, service level, customer profiles and
                // flags through every pricing method below.
                GroundRateWork grw = new GroundRateWork(this);
                grw.originCC = originCC;
                grw.destCC = destCC;
                // Postal codes must have at least three characters here; Substring throws on
                // shorter ones.
                grw.originZip3 = originPostal.Substring(0, 3);
                grw.destZip3 = destPostal.Substring(0, 3);
                grw.zone = zone;
                grw.caSurchargeCode = caSurchargeCode;
                grw.sli = sli;
                grw.request = request;
                // The list customer is loaded first because the account customer falls back to it
                // for missing thresholds or a missing profile.
                grw.listGc = getRateAndExtraServiceCodes("000000000", grw.originCC, grw.sli.getOperatingCompany(), null, rateEngineRequestData);
                grw.gc = getRateAndExtraServiceCodes(request.getShipperAccountNumber(), grw.originCC, grw.sli.getOperatingCompany(), grw.listGc, rateEngineRequestData);

                // Load drop ship customer records that match the origin info in the request
                if (System.String.Equals(grw.gc.dropShipCode, "D") &&
                    !System.String.Equals(grw.originZip3, grw.gc.postalAreaCode.Substring(0, 3)))
                {
                    // Drop-ship accounts shipping from outside their profile's three-character
                    // postal area use the D_ plus bill country variation when such a service level
                    // exists; otherwise the normal one stays.
                    ServiceLevelInfo dropShipSli =
                            lookUpServiceLevel(scArray[0], scArray[1], request.getService(), "D_" + grw.gc.billCountryCode, false, rateEngineRequestData);
                    if (dropShipSli != null)
                    {
                        grw.sli = dropShipSli;
                    }
                }

                // State codes come from the country and postal code; an unknown pair gives two
                // spaces.
                grw.originSC = getStateCode(request.getOrigin().getCountryCode(), request.getOrigin().getPostalCode(), rateEngineRequestData);
                grw.destSC = getStateCode(request.getDestination().getCountryCode(), request.getDestination().getPostalCode(), rateEngineRequestData);
                // A call tag on any package changes which account rate is offered below and
                // suppresses the on-call pickup code in getWeightedPackage.
                grw.callTagSet = this.checkCallTag(request.getUserPackages());
                // A service code ending in R marks a return, which affects pickup codes, earned
                // discounts and the rate choice below.
                grw.isReturn = request.getService().EndsWith("R");                
                grw.calcCef = checkCef(request);
                // Scans the packages for USHAZMAT case-insensitively and stops at the first hit;
                // processSurcharges reads the flag when pricing direct signature.
                for (var pkg = 0; request.getUserPackages() != null && pkg < request.getUserPackages().Length && (!grw.mpsHasHazMat); pkg++)
                {
                    var userPackage = request.getUserPackages()[pkg];
                    var specialServices = userPackage.getSpecialServices();
                    if (specialServices != null && specialServices.Length > 0)
                    {
                        for (var i = 0; i < specialServices.Length; i++)
                        {
                            if (String.Equals(specialServices[i], "USHAZMAT", StringComparison.CurrentCultureIgnoreCase))
                            {
                                grw.mpsHasHazMat = true;
                                break;
                            }
                        }
                    }
                }
                                    
                // Valid accounts get the discounted account rate, except returns without
                // account-specific returns and call tags, which get a rate priced with the list
                // customer but labelled PAYOR ACCOUNT.
                bool addDiscRate = false;
                bool addLtlTdModRate = false;
                if (valid_acct_number)
                {

                    if ((grw.isReturn && !VersionController.isEnabled("account.specific.returns")) 
                        || grw.callTagSet)
                    {
                        addLtlTdModRate = true;
                    }
                    else
                    {
                        addDiscRate = true;
                    }
                }

                // Rate type containing 01 adds the list rate and 02 adds multiweight; multiweight
                // needs the discounted account rate, so discRate is never null when
                // multiWeightRate is compared below.
                bool addPayorRate = (addDiscRate || addLtlTdModRate || reset_acctnumber) && 
                                    (request.getRateType() != null && request.getRateType().IndexOf("01") >= 0);

                bool addMultiWgt = addDiscRate && (request.getRateType() != null && request.getRateType().IndexOf("02") >= 0);

                Rate discRate = null;
                Rate discCustomRate = null;
                // Counter rates for a substituted account take the same path as account rates;
                // only a real account can add the custom-package rate, which getDiscountRate
                // returns second when the request excludes earned discounts.
                if (addDiscRate || reset_acctnumber)
                {
                    Rate[] discRates = getDiscountRate(grw, request.getShipperAccountNumber(), false, rateEngineRequestData);
                    discRate = discRates[0];
                    if (reset_acctnumber)
                        discRate.setRateType("PAYOR COUNTER");
                    else
                        discRate.setRateType("PAYOR ACCOUNT");
                    discRate.setRateZone(Convert.ToString(zone));
                    rateList.Add(discRate);
                    if (!reset_acctnumber && discRates.Length > 1 && discRates[1] != null)
                    {
                        discCustomRate = discRates[1];
                        discCustomRate.setRateType("PAYOR CUSTOM PACKAGE");
                        discCustomRate.setRateZone(Convert.ToString(zone));
                        rateList.Add(discCustomRate);
                    }
                }
                else if (addLtlTdModRate)
                {
                    // The list customer prices this rate, so the account's own profile data is not
                    // used for it.
                    discRate = getDiscountRate(grw, "000000000", true, rateEngineRequestData)[0];
                    discRate.setRateType("PAYOR ACCOUNT");
                    discRate.setRateZone(Convert.ToString(zone));
                    rateList.Add(discRate);
                }

                Rate listRate = null;
                if (addPayorRate)
                {
                    // The list rate is always priced with the list customer and the account number
                    // used to load it.
                    listRate = getDiscountRate(grw, "000000000", true, rateEngineRequestData)[0];
                    listRate.setRateType("PAYOR LIST");
                    listRate.setRateZone(Convert.ToString(zone));
                    rateList.Add(listRate);
                }

                Rate multiWeightRate = null;
                Rate multiWeightCustomRate = null;
                if (addMultiWgt)
                {
                    // getMultiWeightRate returns null when no tier fits or the shipment does not
                    // qualify, and then no multiweight rate is listed.
                    Rate[] multiWeightRates = getMultiWeightRate(grw, request.getShipperAccountNumber(), rateEngineRequestData);
                    if (multiWeightRates != null && multiWeightRates.Length > 0 && multiWeightRates[0] != null)
                    {
                        multiWeightRate = multiWeightRates[0];
                        multiWeightRate.setRateType("MULTIWEIGHT");
                        multiWeightRate.setRateZone(Convert.ToString(zone));
                        rateList.Add(multiWeightRate);
                        if (multiWeightRates.Length > 1 && multiWeightRates[1] != null)
                        {
                            multiWeightCustomRate = multiWeightRates[1];
                            multiWeightCustomRate.setRateType("PAYOR CUSTOM SHIPMENT");
                            multiWeightCustomRate.setRateZone(Convert.ToString(zone));
                            rateList.Add(multiWeightCustomRate);
                        }
                    }
                }

                // The actual rate is multiweight when it is cheaper than the account rate, else
                // the account or counter rate, else the list rate; with none of them the request
                // fails with 924.
                if (multiWeightRate != null && multiWeightRate.getTotalNetCharge() < discRate.getTotalNetCharge())
                {
                    rateResponse.setActualRate(multiWeightRate);
                    rateResponse.setActualRateIndicator(multiWeightRate.getRateType());
                }
                else if (discRate != null)
                {
                    rateResponse.setActualRate(discRate);
                    rateResponse.setActualRateIndicator(discRate.getRateType());
                }
                else if (listRate != null)
                {
                    rateResponse.setActualRate(listRate);
                    rateResponse.setActualRateIndicator(listRate.getRateType());
                }
                else
                {
                    throw new RatingException(924, "No applicable rates could be calculated.");
                }

                // The rate list keeps the order in which rates were added: account, custom
                // package, list, multiweight, custom shipment.
                rateResponse.setRateList((Rate[])rateList.ToArray(typeof(Rate)));
            }
            catch (RatingException re)
            {
                // Messages the factory collected are added to the exception as extra errors before
                // it is rethrown.
                if (rateEngineRequestData != null)
                {
                    String[] messageCodes = rateEngineRequestData.getMessages();
                    if (messageCodes != null)
                    {
                        for (int i = 0; i < messageCodes.Length; i++)
                            re.addError(-1, CrsMessageHelper.getMessageText(messageCodes[i]));
                    }
                }

                // A bare throw keeps the original stack trace of the RatingException.
                throw;
            }

            // Recalculate all monetary amounts to be stored in the Exchange Amounts    
            Recalculator.fixAllRateCurrencyTypes(rateResponse, request.getOrigin().getCountryCode());            

            //Set the messages in the rate response
            if (rateEngineRequestData != null)
            {
                // Messages are set only after the currency recalculation, so they include anything
                // collected during it.
                rateResponse.setMessages(rateEngineRequestData.getMessages());
            }

            return rateResponse;
        }

        /// <summary>
        /// Finds weighted package addtributes, including dimensional weight, 
        /// package weight, and oversize package status
        /// </summary>
        /// <param name="grw">Work data of the current request</param>
        /// <param name="accountNumber">the account number, used for oversize exceptions</param>
        /// <param name="up">the UserPackage</param>
        /// <param name="useListGc">whether the list customer profile is used</param>
        /// <param name="dataRepositoryFactory">data access for the request</param>
        private InternalPackageRate getWeightedPackage(GroundRateWork grw, string accountNumber, UserPackage up, Boolean useListGc, com.priravik.rate.dao.DataRepositoryFactory dataRepositoryFactory)
        {
            int lspWT, lspDem1, lspDem2, lspDem3,
                       lspLen, lspWid, lspHgt;

            int dimWT = 0;

            // List-rate passes read the oversize flag and dimensional divisors and thresholds from
            // the list customer. Weight is rounded up to whole units first: 10.2 LBS gives 11, and
            // a kilogram weight is rounded up to whole kilograms before conversion to pounds.
            GroundCustomer gc = (!useListGc) ? grw.gc : grw.listGc;
            //----------------------------
            // calculate the lb equviv weight
            //---------------------------
            if (System.String.Equals(up.getWeight().getUnitOfMeasure(), "LBS"))
                lspWT =
                    Utilities.doubleToInt(Math.Ceiling(
                    up.getWeight().getAmount()));
            else
                lspWT =
                    Conversions.kgToLbs(
                    Utilities.doubleToInt(
                        Math.Ceiling(
                        up.getWeight().getAmount())));

            // set cube for DIM packages
            if (up.getDimension() != null)
            {
                // Cubic volume from the package dimensions, converted to cubic inches for CM; it
                // stays 0 for a package without dimensions, so that package never reaches a
                // dimensional threshold above 0.
                dimWT =
                        up.getDimension().getHeight() *
                        up.getDimension().getLength() *
                        up.getDimension().getWidth();

                if (up.getDimension().getUnitOfMeasure() != null
                    && System.String.Equals(up.getDimension().getUnitOfMeasure(), "CM"))
                    dimWT = Conversions.toCubicInches(dimWT);
            }

            // set dimension in inches for use by appt and add'l handling
            // logic below
            Dimension dim = Conversions.toIn(up.getDimension());

            // sort inches in ascending order
            int[] dims = new int[3];
            // Sorting makes height the smallest side, width the middle and length the longest,
            // whatever order the request used: 10 x 30 x 20 becomes height 10, width 20, length
            // 30.
            dims[0] = dim.getHeight();
            dims[1] = dim.getWidth();
            dims[2] = dim.getLength();
            Array.Sort(dims);

            lspHgt = dims[0];
            lspWid = dims[1];
            lspLen = dims[2];

            // Handling codes are CA or US by service level origin, then FHD for operating company
            // H, then AHSDIM or AHSWGT, e.g. CAFHDAHSDIM. AHSDIM applies when the longest side or
            // the middle side exceeds its limit; a limit of 0 turns that test off.
            ArrayList stlist = new ArrayList();
            // add surcharges for add'l handling
            if ((grw.sli.getAddlHandlingSize() > 0 &&
                    lspLen > grw.sli.getAddlHandlingSize())
                || (grw.sli.getAddlHandlingSecondDim() > 0
                    && lspWid > grw.sli.getAddlHandlingSecondDim()))
                stlist.Add(((System.String.Equals(grw.sli.getOriginCountry(), "CA", StringComparison.CurrentCultureIgnoreCase)) ? "CA" : "US")
                            + (System.String.Equals(grw.sli.getOperatingCompany(), "H", StringComparison.CurrentCultureIgnoreCase) ? "FHD" : "")
                            + "AHSDIM");

            // AHSWGT compares the rounded actual weight in pounds, before any oversize or
            // dimensional bump, with the service level's handling weight.
            if (grw.sli.getAddlHandlingWeight() > 0 &&
                lspWT > grw.sli.getAddlHandlingWeight())
                stlist.Add(((System.String.Equals(grw.sli.getOriginCountry(), "CA", StringComparison.CurrentCultureIgnoreCase)) ? "CA" : "US")
                            + (System.String.Equals(grw.sli.getOperatingCompany(), "H", StringComparison.CurrentCultureIgnoreCase) ? "FHD" : "")
                            + "AHSWGT");

            // The derived codes are appended to the package's special services, which
            // validatePackage then turns into surcharges.
            if (stlist.Count > 0)
            {
                ArrayList temp = (up.getSpecialServices() != null) ? new ArrayList(up.getSpecialServices()) : new ArrayList();
                temp.AddRange(stlist);
                up.setSpecialServices((string[])temp.ToArray(typeof(string)));
            }

            // Drop-off type 2 without a call tag appends an on-call pickup code built as SOCPU_,
            // RET_ for returns, SD_ (non-returns with OCPU_SD) or FD_, CSRV_ or AUTO_, then RESI
            // or COMM; a return with OCPU_SD and OCPU_RESI gives SOCPU_RET_FD_AUTO_RESI.
            if (System.String.Equals(grw.request.getDropOffType(), "2", StringComparison.CurrentCultureIgnoreCase) &&
                !grw.callTagSet)
            {
                ArrayList ocpuList = null;
                if (up.getSpecialServices() != null)
                    ocpuList = new ArrayList(up.getSpecialServices());
                else
                    ocpuList = new ArrayList();

                String newOCPU = "SOCPU_";

                if (grw.isReturn)
                    newOCPU += "RET_";

                if (ocpuList.Contains("OCPU_SD") && !grw.isReturn) {
                    newOCPU += "SD_";
                } else {
                    newOCPU += "FD_";
                }

                if (ocpuList.Contains("OCPU_CSRV"))
                    newOCPU += "CSRV_";
                else
                    newOCPU += "AUTO_";

                if (ocpuList.Contains("OCPU_RESI"))
                    newOCPU += "RESI";
                else 
                    newOCPU += "COMM";

                ocpuList.Add(newOCPU);
                up.setSpecialServices((string[])ocpuList.ToArray(typeof(string)));
            }
                                    
            // lb. equiv weight
            lspDem1 = lspWT;
            // The rounded weight must be at least 1 lb; lspDem1 is then reused for the first
            // oversize threshold.
            if (lspDem1 < 1)
                // should not get here, but we'll catch it if we do
                throw new RatingException(912, "An invalid weight was entered.");

            // calculate DIM 2 threshold for determining length of oversize
            // package
            int girthMul = 2 * lspHgt + 2 * lspWid;

            // OS1/OS2/OS3 thresholds on package length
            lspDem1 = grw.sli.getOs1();
            // Length plus girth is compared with each threshold: a 30 x 20 x 10 package has girth
            // 2 * 10 + 2 * 20 = 60 and a measure of 90.
            lspDem2 = grw.sli.getOs2();
            lspDem3 = grw.sli.getOs3();

            // lb. thresholds for OS1/OS2/OS3 parcels - minimum values
            int weight1 = grw.sli.getOs1Wt();
            // Minimum billing weights for each oversize type, which account exceptions may
            // replace.
            int weight2 = grw.sli.getOs2Wt();
            int weight3 = grw.sli.getOs3Wt();

            // Stays 0 unless a dimensional divisor applies, so billing weight is never raised by
            // dimensional weight for oversize-flag accounts.
            int dimWtFinal = 0;

            // determine whether package is oversize type 1, type 2 or type 3
            string sbType = "";

            // Flag O uses oversize types with minimum billing weights; any other flag, null
            // included, uses dimensional weight, with DIM3 for packages past the third threshold.
            if (System.String.Equals(gc.osDimFlag, "O"))
            {

                // If the account has oversize exceptions, then we need
                // to update the oversize thresholds here.  Just go through
                // the list and if there's an exception snag it.

                try
                {
                    com.priravik.rate.ground.dao.OversizeExceptionsDataComponent _oversizeExceptions =
                        new OversizeExceptionsDataComponent(dataRepositoryFactory);

                    OversizeExceptionsCollection oec = _oversizeExceptions.lookUpOverSizeExceptions(accountNumber);

                    OversizeExceptions ex = null;
                    IEnumerator it = oec.GetEnumerator();
                    // Account exceptions replace the minimum weights per type; the kilogram field
                    // wins when non-zero, otherwise the pound field is used, and a later record of
                    // the same type overrides an earlier one.
                    while (it.MoveNext())
                    {
                        ex = (OversizeExceptions)it.Current;
                        int weight = ex.getOversizeKg();
                        if (weight == 0)
                        {
                            weight = ex.getOversizeLbs();
                        }
                        if (System.String.Equals(ex.getOversizeType(), "OV1", StringComparison.CurrentCultureIgnoreCase))
                        {
                            weight1 = weight;                            
                        }
                        if (System.String.Equals(ex.getOversizeType(), "OV2", StringComparison.CurrentCultureIgnoreCase))
                        {
                            weight2 = weight;
                        }
                        if (System.String.Equals(ex.getOversizeType(), "OV3", StringComparison.CurrentCultureIgnoreCase))
                        {
                            weight3 = weight;
                        }
                    }
                }
                catch (RatingException re)
                { 
                    // Lookup errors are rethrown as 924 with the original kept as inner exception.
                    throw new RatingException(924, re.Message, re);
                }

                // Check for a valid value for oversize OS1, OS2, OS3
                sbType = up.getOverSize();

                // A valid OS1, OS2 or OS3 given on the package is kept without checking its size;
                // anything else is replaced by a derived type.
                if (sbType != null && (System.String.Equals(sbType, "OS1")
                                       || System.String.Equals(sbType, "OS2")
                                       || System.String.Equals(sbType, "OS3")))
                {
                    // package is a valid oversize type
                }
                else
                {
                    // The three tests run in order and each match overwrites the last, so the
                    // highest match wins. OS1 and OS2 also need the weight under their minimum,
                    // OS3 does not: a measure of 140 against thresholds 84, 108 and 130 with a
                    // light package gives OS3.
                    sbType = ""; // Package values to be evaluated for setting oversize type

                    // determine oversize

                    // Oversize type 1
                    if (lspDem1 > 0							// defined for this svc/country combo
                        && weight1 > 0						// weight threshold is in lbs
                        && lspLen + girthMul > lspDem1		// length+(2hgt+2wid) > spec'd length
                        && lspWT < weight1)					// is < minimum lb wt
                    // then it is oversize
                    { sbType = "OS1"; }

                    // Oversize type 2
                    if (lspDem2 > 0							// defined for this svc/country combo
                        && weight2 > 0						// weight threshold is lbs
                        && lspLen + girthMul > lspDem2		// length > spec'd length
                        && lspWT < weight2)					// is < minimum lb wt
                    // then it is oversize
                    { sbType = "OS2"; }

                    // Oversize type 3
                    if (lspDem3 > 0							// defined for this svc/country combo
                        && weight3 > 0						// weight threshold is lbs
                        && lspLen + girthMul > lspDem3)		// length > spec'd length
                    // then it is oversize
                    { sbType = "OS3"; }
                }
            }
            else
            {
                // Check for DIM3; DIM3 is a superset of OS3 and DIM
                if (lspDem3 > 0                         // defined for this svc/country combo
                    && lspLen + girthMul > lspDem3)     // length > spec'd length
                    sbType = "DIM3";  // then it is dim3
                else
                    sbType = "DIM";


                // grw.dimDivisorUsed reports the divisor of this package to validatePackages; it
                // is reset here and cleared again further down when the package does not bill on
                // dimensional weight.
                grw.dimDivisorUsed = 0;
                // Domestic when both ends are US, AK or HI (PR also as destination), or when
                // origin and destination service countries match; otherwise the international
                // threshold and divisor apply.
                if ((String.Equals(grw.sli.getOriginCountry(), "US") ||
                     String.Equals(grw.sli.getOriginCountry(), "AK") ||
                     String.Equals(grw.sli.getOriginCountry(), "HI"))
                    && (String.Equals(grw.sli.getDestCountry(), "US") ||
                        String.Equals(grw.sli.getDestCountry(), "AK") ||
                        String.Equals(grw.sli.getDestCountry(), "HI") ||
                        String.Equals(grw.sli.getDestCountry(), "PR")) ||
                    String.Equals(grw.sli.getOriginCountry(), grw.sli.getDestCountry()))
                {

                    // Determine dimensional weight
                    // Dim lb=Cubic in / Dim Div, RoundUp
                    // Set minimum Threshold for Domestic
                    if(dimWT >= gc.domDimThreshold) {
                        logger.debug(transId, "Domestic Dimensional Rating applied. Threshold = "+ gc.domDimThreshold);
                        if(String.Equals(grw.sli.getOperatingCompany(), "H"))
                            grw.dimDivisorUsed = gc.fhdDimDivisor;
                        else
                            grw.dimDivisorUsed = gc.domDimDivisor;
                    }
                }
                else
                {
                    // Set minimum Threshold for International
                    if (dimWT >= gc.intlDimThreshold)
                    {
                        logger.debug(transId, "International Dimensional Rating applied. Threshold = " + gc.intlDimThreshold);
                        grw.dimDivisorUsed = gc.intlDimDivisor;
                    }
                }

                // A divisor of 0 or 999 gives no dimensional weight; otherwise cubic inches over
                // the divisor, rounded up, so 8000 cubic inches with a divisor of 200 gives 40 lbs
                // and 8001 gives 41.
                if (grw.dimDivisorUsed > 0 && grw.dimDivisorUsed != 999)
                    dimWtFinal = Utilities.doubleToInt(Math.Ceiling(dimWT / (double)grw.dimDivisorUsed));
            }

            InternalPackageRate pr = new InternalPackageRate();
            Boolean isUsingDimWeight = false;

            // Billing weight is raised to the type's minimum for OS types, or to the dimensional
            // weight when that exceeds the rounded actual weight; otherwise the rounded actual
            // weight is billed.
            pr.setWeightMethod(sbType);

            // billing weight
            if (System.String.Equals(sbType, "OS1") && lspWT < weight1)
                lspWT = weight1;
            else if (System.String.Equals(sbType, "OS2") && lspWT < weight2)
                lspWT = weight2;
            else if (System.String.Equals(sbType, "OS3") && lspWT < weight3)
                lspWT = weight3;
            else if (sbType.StartsWith("DIM") && lspWT < dimWtFinal)
            {
                isUsingDimWeight = true;
                lspWT = dimWtFinal;
            }

            // A KGS request gets its billing weight back in kilograms, converted from the pound
            // figure.
            if (System.String.Equals(up.getWeight().getUnitOfMeasure(), "KGS"))
            {
                int lspWtTemp = Conversions.lbsToKg(lspWT);
                pr.setBillingWeight(new Weight(lspWtTemp, "KGS"));
            }
            else
            {
                pr.setBillingWeight(new Weight(lspWT, "LBS"));
            }

            // Only a package that actually bills on dimensional weight keeps the divisor, a dim
            // weight and the DIM method; DIM3 is left in place so assessAutomaticSurcharges can
            // add SOS3.
            if (isUsingDimWeight)
                pr.setDimWeight(new Weight(pr.getBillingWeight()));
            else
            {
                grw.dimDivisorUsed = 0;
                if (System.String.Equals(pr.getWeightMethod(), "DIM"))
                    pr.setWeightMethod("");
            }

            // COD and declared value amounts are copied so processSurcharges can price the CASHC
            // and AMT codes.
            pr.setCodAmount(up.getCodAmount());
            pr.setDecValAmount(up.getDeclaredValue());

            return pr;
        }

        /// <summary>
        /// Validates a package for dimensions, weight, and oversize
        /// </summary>
        /// <param name="grw">Work data of the current request</param>
        /// <param name="accountNumber">The account number</param>
        /// <param name="up">The package</param>
        /// <param name="packageRateList">List the package rate is added to</param>
        /// <param name="internalId">Internal id of the package</param>
        /// <param name="useListGc">Whether the list customer profile is used</param>
        /// <param name="dataRepositoryFactory">Data access for the request</param>
        private void validatePackage(GroundRateWork grw, String accountNumber, UserPackage up, ArrayList packageRateList, int internalId, Boolean useListGc, com.priravik.rate.dao.DataRepositoryFactory dataRepositoryFactory)
        {
            // Builds the weighted rate, then turns every special service, including codes
            // getWeightedPackage appended, into a surcharge that carries only its code.
            InternalPackageRate pr = this.getWeightedPackage(grw, accountNumber, up, useListGc, dataRepositoryFactory);
            pr.setId(up.getId());
            // The internal id groups identical pieces; getDiscountRate prices the first rate of
            // each id and copies it to the rest.
            pr.setInternalId(internalId);

            // Set surcharges
            ArrayList surchargeList = new ArrayList();
            String[] ocpuArray = up.getSpecialServices();

            if (ocpuArray != null)
            {
                for (int j = 0; j < ocpuArray.Length; ++j)
                {
                    Surcharge s = new Surcharge();
                    s.setCode(ocpuArray[j]);
                    surchargeList.Add(s);
                }
            }

            pr.setSurcharges((Surcharge[])surchargeList.ToArray(typeof(Surcharge)));

            packageRateList.Add(pr);
        }

        /// <summary>
        /// Validates each package for dimensions, weight, and oversize
        /// </summary>
        /// <param name="grw">Work data of the current request</param>
        /// <param name="accountNumber">The account number</param>
        /// <param name="useListGc">Whether the list customer profile is used</param>
        /// <param name="dataRepositoryFactory">Data access for the request</param>
        /// <returns>A rate holding the package rates</returns>
        private Rate validatePackages(GroundRateWork grw, String accountNumber, Boolean useListGc, com.priravik.rate.dao.DataRepositoryFactory dataRepositoryFactory)
        {
            Rate rate = new Rate();
            ArrayList packageRateList = new ArrayList();

            // Needs packages or a shipment summary with a count above 0; otherwise the request
            // fails with 911.
            if (grw.request.getUserPackages() != null && grw.request.getUserPackages().Length > 0)
            {
                //Loop through packages to look for common accessorials that must be copied
                //to all packages.                
                UserPackage[] upl = grw.request.getUserPackages();
                // Runs on the request's own package array, so the shared accessorials reach every
                // package before any copy is made.
                this.copyAccessorialsToAllPackages(upl);

                // Internal ids start at 0 and rise by one per request line, so they never decrease
                // along packageRateList and the last entry holds the highest id, which
                // getDiscountRate relies on to size its surrogate array.
                int sequence = -1;
                for (var pkg = 0; pkg < upl.Length; pkg++)
                {                    
                    // Null entries are skipped here, after copyAccessorialsToAllPackages has
                    // already run over the array.
                    if (upl[pkg] != null)
                    {
                        var qty = upl[pkg].getPackageCount();
                        // A line with a count above 1 becomes that many package rates sharing one
                        // internal id, each built from a single-count copy.
                        if (qty > 1)
                        {
                            UserPackage tempPackage = new UserPackage(upl[pkg]);
                            tempPackage.setPackageCount(1);
                            sequence++;

                            for (var internalCount = 0; internalCount < qty; internalCount++)
                            {
                                this.validatePackage(grw, accountNumber, tempPackage, packageRateList, sequence, useListGc, dataRepositoryFactory);
                                // The rate keeps the divisor of the last package that used one;
                                // packages without one leave it unchanged.
                                if (grw.dimDivisorUsed > 0)
                                    rate.setDimDivisor(grw.dimDivisorUsed);
                            }
                        }
                        else
                        {
                            sequence++;
                            // The package handed down is a new UserPackage built from the request
                            // entry, so the codes getWeightedPackage appends land on that object.
                            UserPackage userPackage = new UserPackage(upl[pkg]);
                            this.validatePackage(grw, accountNumber, userPackage, packageRateList, sequence, useListGc, dataRepositoryFactory);
                            if (grw.dimDivisorUsed > 0)
                                rate.setDimDivisor(grw.dimDivisorUsed);
                        }
                    }
                }
            }
            else if (grw.request.getShipmentSummary() != null && grw.request.getShipmentSummary().getPackageCount() > 0)
            {
                // Split the shipment summary into single packages

                UserPackage up = grw.request.getShipmentSummary();
                if (up.getPackageCount() > 1)
                {
                    // A shipment summary is split evenly with the remainders on the first package:
                    // 10 lbs over 3 gives 4, 3 and 3, and a declared value of 100 gives 34, 33 and
                    // 33.
                    double findWt = Math.Floor(up.getWeight().getAmount() / up.getPackageCount());
                    double findDcl = Math.Floor(up.getDeclaredValue() / up.getPackageCount());
                    double remWt = Math.Ceiling(up.getWeight().getAmount() - (up.getPackageCount() * findWt));
                    double remDcl = Math.Ceiling(up.getDeclaredValue() - (up.getPackageCount() * findDcl));

                    int index = -1;
                    for (int k = 0; k < up.getPackageCount(); k++)
                    {
                        UserPackage tempPackage = new UserPackage(up);
                        tempPackage.setPackageCount(1);

                        // The first piece gets internal id 0 and the rest share id 1, so the equal
                        // pieces are priced once and copied.
                        if (k == 0)
                        {
                            index = 0;
                            //alter weight and decl of first package
                            tempPackage.setWeight(new Weight(findWt + remWt, up.getWeight().getUnitOfMeasure()));
                            tempPackage.setDeclaredValue(findDcl + remDcl);
                        }
                        else
                        {
                            index = 1;
                            //alter weight and decl

                            tempPackage.setWeight(new Weight(findWt, up.getWeight().getUnitOfMeasure()));
                            tempPackage.setDeclaredValue(findDcl);
                        }

                        this.validatePackage(grw, accountNumber, tempPackage, packageRateList, index, useListGc, dataRepositoryFactory);
                        if (grw.dimDivisorUsed > 0)
                            rate.setDimDivisor(grw.dimDivisorUsed);

                    }
                }
                else
                {
                    // A summary with a single package is rated as is under internal id 0.
                    this.validatePackage(grw, accountNumber, new UserPackage(up), packageRateList, 0, useListGc, dataRepositoryFactory);
                    if (grw.dimDivisorUsed > 0)
                        rate.setDimDivisor(grw.dimDivisorUsed);
                }
            } 
            else
                throw new RatingException(911, "Number of packages must be greater than 1.");

            rate.setPackageRates((PackageRate[])packageRateList.ToArray(typeof(PackageRate)));
            return rate;
        }

        /// <summary>
        /// Copies certain accessorials found on any package to all
        /// packages of the shipment.
        /// </summary>
        /// <param name="upl"></param>
        private void copyAccessorialsToAllPackages(UserPackage[] upl)
        {
            // Collects every code of ALL_PKG_ACCESSORIAL_LIST that appears on any package,
            // stopping early once all have been seen, then adds the collected codes to each
            // package lacking them; SDROP on the second of three packages is added to the first
            // and third.
            ArrayList found = new ArrayList();

            for (int i = 0; i < upl.Length; i++)
            {
                // Entries must be non-null here; a package without special services contributes
                // nothing.
                if (upl[i].getSpecialServices() != null)
                {
                    ArrayList accessList = new ArrayList(upl[i].getSpecialServices());
                    IEnumerator it = ALL_PKG_ACCESSORIAL_LIST.GetEnumerator();

                    while (it.MoveNext())
                    {
                        String code = (String)it.Current;
                        if (accessList.Contains(code))
                        {
                            found.Add(code);
                        }
                    }
                }

                bool foundAll = true;
                foreach (String code in ALL_PKG_ACCESSORIAL_LIST)
                {
                    if (!found.Contains(code))
                    {
                        foundAll = false;
                        break;
                    }
                }
                if (foundAll)
                {
                    break;
                }
            }

            if (found.Count > 0)
            {
                for (int j = 0; j < upl.Length; j++)
                {
                    bool isModified = false;
                    ArrayList accessList = null;
                    if (upl[j].getSpecialServices() != null)
                    {
                        accessList = new ArrayList(upl[j].getSpecialServices());
                        for (int k = 0; k < found.Count; k++)
                        {
                            String accesorial = (String)found[k];
                            if (!accessList.Contains(accesorial))
                            {
                                accessList.Add(accesorial);
                                isModified = true;
                            }
                        }
                    }
                    else
                    {
                        // A package without special services receives the collected codes as its
                        // whole list.
                        accessList = new ArrayList(found);
                        isModified = true;
                    }

                    // Only packages whose list changed get a new array.
                    if (isModified)
                    {
                        upl[j].setSpecialServices((string[])accessList.ToArray(typeof(string)));
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the base discount percentage of the account.
        /// </summary>
        /// <param name="grw">Work data of the current request</param>
        /// <param name="accountNumber">The account number</param>
        /// <param name="dataRepositoryFactory">Data access for the request</param> 
        /// <returns>The discount percentage, 0 if none was found</returns>
        private double getBaseDiscountPercentage(GroundRateWork grw, String accountNumber, DataRepositoryFactory dataRepositoryFactory)
        {
            double discountPercentage = 0;
            BaseDiscountDataComponent _bdd = new BaseDiscountDataComponent(dataRepositoryFactory);
            // The zone is decorated with the service by GroundDiscounter; the first matching
            // record gives the percentage, and no match leaves 0.
            BaseDiscountCollection bdc = _bdd.lookUpBaseDiscount(accountNumber, grw.sli.getGroundServiceCode(),
                                                        grw.originCC, GroundDiscounter.decorateZone(grw.request.getService(), grw.zone));
            if (bdc.size() > 0)
            {
                discountPercentage = bdc[0].getDiscountPercent();
            }

            return discountPercentage;
        }

        /// <summary>
        /// Looks up the matrix discount percentage of the account for a weight.
        /// </summary>
        /// <param name="grw">Work data of the current request</param>
        /// <param name="accountNumber">The account number</param>
        /// <param name="weight">The billing weight in lbs</param>
        /// <param name="dataRepositoryFactory">Data access for the request</param> 
        /// <returns>The discount percentage, 0 if none was found</returns>
        private double getMatrixDiscountPercentage(GroundRateWork grw, String accountNumber, int weight, DataRepositoryFactory dataRepositoryFactory)
        {
            double discountPercentage = 0;

            MatrixDiscountDataComponent _mdd = new MatrixDiscountDataComponent(dataRepositoryFactory);
            // Keyed like the base discount plus the billing weight in pounds, so each weight can
            // carry its own percentage; the first match wins.
            MatrixDiscountCollection mdc = _mdd.lookUpMatrixDiscount(accountNumber,
                                                                     grw.sli.getGroundServiceCode(), 
                                                                     grw.originCC, 
                                                                     GroundDiscounter.decorateZone(grw.request.getService(), grw.zone),
                                                                     weight);

            if (mdc.size() > 0)
            {
                discountPercentage = mdc[0].getDiscountPercent();
            }

            return discountPercentage;
        }

        /// <summary>
        /// Looks up the base charge for a weight and zone.
        /// </summary>
        /// <param name="weight">The billing weight in lbs</param>
        /// <param name="zone">The zone</param>
        /// <param name="ratingTableCode">The rating table to use</param>
        /// <param name="retryList">Whether to retry with the list rating table</param>
        /// <param name="throwException">Whether to throw when no rate was found</param> 
        /// <returns>The base charge, 0 if none was found</returns>
        private double getBaseCharge(int weight, int zone, String originCountry,
            String destCountry, String ratingTableCode, 
            bool retryList, String serviceType, bool throwException, GroundRateWork grw, DataRepositoryFactory dataRepositoryFactory)
        {
            BaseRateDataComponent _brdc = new BaseRateDataComponent(dataRepositoryFactory);
            BaseRateCollection brc = _brdc.lookUpBaseRate(ratingTableCode, originCountry, destCountry, 
                                            GroundDiscounter.decorateZone(serviceType, zone), weight);

            // On a miss the lookup is retried once with the list rating table; retryList is false
            // on that retry, so it does not recurse again. After both miss it throws 924 or
            // returns 0, as throwException says.
            if (brc.size() > 0)
            {
                return brc[0].getBaseRate();
            }
            else if (retryList)
            {
                return getBaseCharge(weight, zone, originCountry, destCountry, grw.listGc.ratingTableCode, false,
                                        serviceType, throwException, grw, dataRepositoryFactory);
            }
            else if (throwException)
            {
                throw new RatingException(924, "Could not look up base rate.");
            }

            return 0;
        }

        /// <summary>
        /// Loads the code for client's rating table code and extra service code
        /// </summary>
        /// <param name="accountNumber">Client's account number</param>
        /// <param name="originCountry">Origin Country</param>
        /// <param name="companyCode">Operating company</param>
        /// <param name="listGc">The list customer, used as fallback</param>
        /// <param name="dataRepositoryFactory">Data access for the request</param>
        /// <returns>The Ground Customer info</returns>
        private GroundCustomer getRateAndExtraServiceCodes(string accountNumber,
            String originCountry,
            String companyCode,
            GroundCustomer listGc,
            com.priravik.rate.dao.DataRepositoryFactory dataRepositoryFactory)
        {
            // Starts from empty values; a Canadian origin gets the default oversize flag, which a
            // found profile overwrites.
            GroundCustomer gc = new GroundCustomer(this);
            
            if (System.String.Equals(originCountry, "CA"))
            {
                gc.osDimFlag = DEFAULT_OS_DIM_FLAG_CA;
            }

            GroundCustomerProfileDataComponent _gcpdc = new GroundCustomerProfileDataComponent(dataRepositoryFactory);
            GroundCustomerProfileCollection gcpc = _gcpdc.lookUpGroundCustomerProfile(
                accountNumber, 
                originCountry);

            if (gcpc.size() > 0)
            {
                GroundCustomerProfile gcp = gcpc[0];
                gc.domDimDivisor = gcp.getDomesticDimDivisor();
                gc.intlDimDivisor = gcp.getInternationalDimDivisor();                
                gc.fhdDimDivisor = gcp.getFhdDimDivisor();
                gc.osDimFlag = gcp.getOsDimFlag();
                gc.domDimThreshold = gcp.getDomesticDimThreshold();
                gc.intlDimThreshold = gcp.getInternationalDimThreshold();
                gc.dropShipCode = gcp.getDropShipCode();
                gc.postalAreaCode = gcp.getPostalAreaCode();
                gc.billCountryCode = gcp.getBillCountryCode();
                gc.ratingTableCode = gcp.getRatingTableCode();
                
                // Operating company H reads the FHD extra service code, every other company the
                // regular one.
                if ( System.String.Equals(companyCode, "H") )
                    gc.extraServiceCode = gcp.getFhdExtraServiceCode();
                else
                    gc.extraServiceCode = gcp.getExtraServiceCode();
                
                // For accounts other than the one used to load listGc, a zero domestic or
                // international threshold is taken from the list customer, or from the default
                // constants when no list customer was loaded.
                if (!System.String.Equals(accountNumber, "000000000"))
                {
                    if (gc.domDimThreshold == 0 || gc.intlDimThreshold == 0)
                    {
                        if (listGc != null)
                        {
                            //use thresholds from zero record
                            gcp = gcpc[0];
                            if (gc.domDimThreshold == 0)
                                gc.domDimThreshold = listGc.domDimThreshold;
                            if (gc.intlDimThreshold == 0)
                                gc.intlDimThreshold = listGc.intlDimThreshold;
                        }
                        else
                        {
                            //no retail 000000000 record - use defaults
                            if (gc.domDimThreshold == 0)
                                gc.domDimThreshold = DEFAULT_DOM_DIM_THRESHOLD;
                            if (gc.intlDimThreshold == 0)
                                gc.intlDimThreshold = DEFAULT_INTL_DIM_THRESHOLD;

                            logger.warn("Account " + accountNumber +
                                " has 0 for threshold but " +
                                "no zero record could be loaded.  " +
                                "Using hardcoded defaults for thresholds");
                        }
                    }
                }
            }
            else
            {
                if( System.String.Equals(accountNumber, "322235003") &&
                    System.String.Equals("US", originCountry, StringComparison.CurrentCultureIgnoreCase) )
                {
                    logger.error(transId,"Ground_customer_profile record for retail rate " +
                                "account number " + "322235003" +
                                " is missing; defaulting to list rates",1050);
                }
                
                // A missing profile for any other account returns a copy of the list customer, so
                // listGc must already be loaded; a missing list profile returns the mostly empty
                // customer built above and logs a warning.
                if (!System.String.Equals(accountNumber, "000000000"))
                {
                    return new GroundCustomer(this, listGc);
                }
                else
                {
                    logger.warn("Account " + accountNumber + " not found, zero record not found. " +
                                " Using hardcoded defaults");
                }
            }

            return gc;
        }

        /// <summary>
        /// Gets the discounted rate for the package.
        /// </summary>
        /// <param name="grw">Work data of the current request</param>
        /// <param name="accountNumber">Client's account number</param>
        /// <param name="useListGc">Whether the list customer profile is used</param>
        /// <param name="dataRepositoryFactory">Data access for the request</param>
        /// <returns>The rate, and the rate without earned discount when that is excluded</returns>
        private Rate[] getDiscountRate(GroundRateWork grw, String accountNumber, Boolean useListGc, com.priravik.rate.dao.DataRepositoryFactory dataRepositoryFactory)
        {
            // Clears the cached earned-discount record and its not-found flag, because
            // calculateEarnedDiscount caches per pass and the multiweight pass uses another
            // discount code; the over-70 flag is recomputed for this package set.
            grw.ed = null;
            grw.skipEd = false;
            grw.over70LbPackageExists = false;

            // useListGc picks whose extra service code and rating table price this pass.
            String extraServiceCode = (!useListGc) ? grw.gc.extraServiceCode : grw.listGc.extraServiceCode;
            String ratingTableCode = (!useListGc) ? grw.gc.ratingTableCode : grw.listGc.ratingTableCode;
            
            GroundDiscounter discounter = new GroundDiscounter(dataRepositoryFactory);
            GroundSurcharger surcharger = new GroundSurcharger(dataRepositoryFactory);
            // Surcharge amounts use the chosen extra service code, with the list customer's code
            // passed as well.
            SurchargeData es = new SurchargeData(dataRepositoryFactory, extraServiceCode, 
                                                    grw.sli.getOperatingCompany(), grw.originCC, 
                                                    grw.destCC, grw.listGc.extraServiceCode);

            // Package rates are rebuilt from the request on every pass, so passes do not share
            // package rate objects.
            Rate rate = validatePackages(grw, accountNumber, useListGc, dataRepositoryFactory);
            PackageRate[] iprl = rate.getPackageRates();
            Rate rateFinalED = null;
            PackageRate[] packageRatesFinalED = null;

            // When the request excludes earned discounts, a parallel rate is built that keeps
            // every discount but the earned one; it starts as a copy of these package rates.
            if (grw.hasEDExclusion())
            {
                rateFinalED = new Rate(rate);
                packageRatesFinalED = rateFinalED.getPackageRates();
            }

            // Any package billing over 70 lbs sets the flag that assessAutomaticSurcharges reads
            // for tier 3 delivery area pricing.
            for (int j = 0; j < iprl.Length; j++)
                if (Utilities.doubleToInt(Conversions.toLbs(iprl[j].getBillingWeight()).getAmount()) > 70)
                {
                    grw.over70LbPackageExists = true;
                    break;
                }

            // Pieces with equal internal ids are priced once: surrogates holds the first priced
            // rate per id and is sized from the highest id, which the last package carries.
            int numSurrogates = ((InternalPackageRate)iprl[iprl.Length - 1]).getInternalId();
            InternalPackageRate[] surrogates = new InternalPackageRate[numSurrogates + 1];
            InternalPackageRate[] surrogatesFinalED = new InternalPackageRate[surrogates.Length];

            BaseDiscountDataComponent _bdc = new BaseDiscountDataComponent(dataRepositoryFactory);
            MatrixDiscountDataComponent _mdc = new MatrixDiscountDataComponent(dataRepositoryFactory);
            double minimumPackageCharge = discounter.getMinimumPackageCharge(accountNumber, grw, ratingTableCode, grw.listGc.ratingTableCode); //when calling minimum package charge we need to use the list rating table always
            ArrayList surchargeList = new ArrayList();
            ArrayList surchargeListFinalED = new ArrayList();
            // Weight totals count every piece, copies included, in whole pounds.
            Int64 totalBillingWeight = 0;
            Int64 totalDimWeight = 0;
            double totalBaseCharge = 0;
            bool hasEarnedDiscount = false;

            try
            {
                double basePercentage = 0;
                // An account number that parses to 0 gets no base, matrix or earned discount;
                // Int32.Parse throws on a non-numeric account number.
                if (Int32.Parse( accountNumber ) != 0)
                    basePercentage = this.getBaseDiscountPercentage(grw, accountNumber, dataRepositoryFactory);

                for (int j = 0; j < iprl.Length; j++)
                {                    
                    InternalPackageRate ipr = (InternalPackageRate)iprl[j];
                    InternalPackageRate iprFinalED = null;

                    int weight = Utilities.doubleToInt(Conversions.toLbs(ipr.getBillingWeight()).getAmount());
                    totalBillingWeight += weight;

                    // Dim weight is summed for every package, billing on it or not.
                    totalDimWeight += Utilities.doubleToInt(Conversions.toLbs(ipr.getDimWeight()).getAmount());

                    InternalPackageRate surrogate = surrogates[ipr.getInternalId()];

                    // Only the first piece of each internal id is priced; later pieces are copied
                    // in the else branch.
                    if (surrogate == null)
                    {
                        double baseCharge = 0;

                        // Dimensional packages over 150 lbs are priced pro rata from the 150 lb
                        // rate in 1/100000 units: a rate of 90.00 is 9000000, per pound (90000000
                        // / 150 + 5) / 10 = 60000, and 200 lbs gives (12000000 + 500) / 1000 =
                        // 12000 cents, so 120.00.
                        if (ipr.getWeightMethod().StartsWith("DIM") && weight > 150)
                        {
                            long rateTable = Utilities.doubleToLong(this.getBaseCharge(150, grw.zone, grw.originCC, grw.destCC, ratingTableCode, true, grw.request.getService(), true, grw, dataRepositoryFactory) * 100000.0);
                            long basePerUnit = (rateTable * 10 / 150 + 5) / 10;
                            long longCharge = (basePerUnit * weight + 500) / 1000;
                            baseCharge = fromImpliedDecimal(longCharge, 2);
                        }
                        else
                        {
                            baseCharge = getBaseCharge(weight, grw.zone, grw.originCC, grw.destCC, ratingTableCode, true, grw.request.getService(), true, grw, dataRepositoryFactory); 
                        }

                        // Starting point of the parallel rate's freight, before its discounts are
                        // subtracted.
                        double baseChargeFinalED = baseCharge;

                        // Holds this package's undiscounted charge (assigned, not added to); it
                        // becomes the reported base charge and the reference for the
                        // minimum-charge adjustment.
                        totalBaseCharge = baseCharge;

                        double matrixPercentage = 0;

                        double totalFreightDiscount = 0;
                        double totalFreightDiscountFinalED = 0;

                        ArrayList discList = new ArrayList();
                        ArrayList discListFinalED = new ArrayList();

                        bool hasFinalED = false;

                        if (Int32.Parse(accountNumber) != 0)
                        {
                            
                            // get basic disc
                            matrixPercentage =
                                getMatrixDiscountPercentage(
                                        grw, accountNumber,
                                        weight,
                                        dataRepositoryFactory);
                            

                            double baseDisc = 0;
                            double matrixDisc = 0;
                            // Each percentage discount is charge times percent, then times 0.01,
                            // in two-place implied arithmetic rounded to the cent: 20.00 at 15
                            // gives 300.00, then 3.00.
                            if (basePercentage > 0)
                            {
                                baseDisc = impMult(baseCharge, basePercentage, 2);
                                baseDisc = impMult(baseDisc, 0.01, 2);
                                discList.Add(new Discount(baseDisc, "BASE"));
                                totalFreightDiscount = impAdd(totalFreightDiscount, baseDisc, 2);
                            }
                            if (matrixPercentage > 0)
                            {
                                matrixDisc = impMult(baseCharge, matrixPercentage, 2);
                                matrixDisc = impMult(matrixDisc, 0.01, 2);
                                discList.Add(new Discount(matrixDisc, "MATRIX"));
                                totalFreightDiscount = impAdd(totalFreightDiscount, matrixDisc, 2);
                            }

                            // The earned discount for discount code S is taken from the
                            // undiscounted charge, not from what remains after base and matrix.
                            Discount earnedDiscount =
                                this.calculateEarnedDiscount(
                                    grw,
                                    accountNumber,
                                    "S",
                                    baseCharge,
                                    dataRepositoryFactory);
                            if (earnedDiscount != null)
                            {
                                logger.debug(transId, "ED applied for Single Piece : Type= " + earnedDiscount.getType() +
                                                         " Percent= " + earnedDiscount.getPercent() + " Amount= " + earnedDiscount.getAmount());
                                // The parallel copies take the discount list before the earned
                                // discount is appended, so the parallel rate has base and matrix
                                // only.
                                if (grw.hasEDExclusion())
                                {
                                    discListFinalED.AddRange(discList);
                                    totalFreightDiscountFinalED = totalFreightDiscount;
                                    iprFinalED = new InternalPackageRate(ipr);
                                    hasFinalED = true;
                                    hasEarnedDiscount = true;
                                }
                                discList.Add(earnedDiscount);
                                totalFreightDiscount = impAdd(totalFreightDiscount, earnedDiscount.getAmount(), 2);
                            }
                        }

                        // Surcharges are priced on the rate and separately on its copy, each into
                        // its own shipment list; the last-package flag follows the position in the
                        // whole list.
                        double surchargeAmount =
                            this.processSurcharges(es, grw, ipr, "DISCOUNT", surchargeList, iprl.Length, (j == iprl.Length - 1));

                        double surchargeAmountFinalED = 0;
                        if (hasFinalED)
                        {
                            surchargeAmountFinalED = 
                                this.processSurcharges(es, grw, iprFinalED, "DISCOUNT", surchargeListFinalED, iprl.Length, (j == iprl.Length - 1));
                        }

                        // Subtracting through impAdd with a negated amount keeps the result on the
                        // cent: 20.00 less 3.00 is 2000 - 300 = 1700, so 17.00.
                        baseCharge = impAdd(baseCharge, 0 - totalFreightDiscount, 2);
                        if (hasFinalED)
                        {
                            baseChargeFinalED = impAdd(baseChargeFinalED, 0 - totalFreightDiscountFinalED, 2);
                        }

                        //apply minimum charge
                        if (baseCharge < minimumPackageCharge)
                        {
                            // Below the minimum package charge the freight is raised to it, and
                            // adjustDiscounts shrinks the discounts by the shortfall so base
                            // charge minus discounts still equals the freight.
                            baseCharge = minimumPackageCharge;
                            discList = adjustDiscounts(discList, minimumPackageCharge, totalBaseCharge - totalFreightDiscount);
                            ipr.setMinimumCharge(minimumPackageCharge);
                            ipr.setMinChargeCode("C");
                            rate.setMinimumChargeApplied(true);
                        }

                        // The parallel rate gets the same minimum-charge treatment against its own
                        // discounts.
                        if (hasFinalED && baseChargeFinalED < minimumPackageCharge)
                        {
                            baseChargeFinalED = minimumPackageCharge;
                            discListFinalED = adjustDiscounts(discListFinalED, minimumPackageCharge, totalBaseCharge - totalFreightDiscountFinalED);
                            iprFinalED.setMinimumCharge(minimumPackageCharge);
                            iprFinalED.setMinChargeCode("C");
                            rateFinalED.setMinimumChargeApplied(true);
                        }

                        ipr.setDiscounts((Discount[])discList.ToArray(typeof(Discount)));
                        // The stored discount total is summed again from the possibly adjusted
                        // list.
                        totalFreightDiscount = ipr.sumDiscounts();
                        ipr.setTotalFreightDiscount(totalFreightDiscount);
                        
                        if (hasFinalED)
                        {
                            iprFinalED.setDiscounts((Discount[])discListFinalED.ToArray(typeof(Discount)));
                            totalFreightDiscountFinalED = iprFinalED.sumDiscounts();
                            iprFinalED.setTotalFreightDiscount(totalFreightDiscountFinalED);
                        }

                        // The reported base charge is the minimum only when no discount applies
                        // and the undiscounted charge was below it; otherwise it is the
                        // undiscounted charge.
                        if (ipr.getMinimumCharge() > 0 && totalFreightDiscount <= 0 && totalBaseCharge < ipr.getMinimumCharge())
                            ipr.setBaseCharge(ipr.getMinimumCharge());
                        else
                            ipr.setBaseCharge(totalBaseCharge);

                        ipr.setNetFreight(baseCharge);
                        ipr.setNetCharge(baseCharge + surchargeAmount);

                        if (hasFinalED)
                        {
                            if (iprFinalED.getMinimumCharge() > 0 && totalFreightDiscount <= 0 && totalBaseCharge < ipr.getMinimumCharge())
                                iprFinalED.setBaseCharge(iprFinalED.getMinimumCharge());
                            else
                                iprFinalED.setBaseCharge(totalBaseCharge);

                            iprFinalED.setNetFreight(baseChargeFinalED);
                            iprFinalED.setNetCharge(baseChargeFinalED + surchargeAmountFinalED);
                        }

                        // When no earned discount applied to this piece, the parallel rate gets a
                        // copy of the finished rate.
                        if (grw.hasEDExclusion())
                        {
                            if (!hasFinalED)
                            {
                                iprFinalED = new InternalPackageRate(ipr);
                            }

                            packageRatesFinalED[j] = iprFinalED;
                        }

                        // The first rate of each internal id is stored as the surrogate for the
                        // later pieces with that id.
                        iprl[j] = ipr;
                        surrogates[ipr.getInternalId()] = ipr;

                        if (grw.hasEDExclusion())
                            surrogatesFinalED[ipr.getInternalId()] = iprFinalED;
                    }
                    else
                    {
                        // Later pieces with the same id receive a copy of the surrogate, with the
                        // same charges and surcharges and no repricing.
                        iprl[j] = new PackageRate((PackageRate)surrogate);

                        if (grw.hasEDExclusion())
                        {
                            packageRatesFinalED[j] = new PackageRate(
                                        (PackageRate)surrogatesFinalED[ipr.getInternalId()]);
                        }

                    }

                }
            }
            catch (RatingException e)
            {
                logger.error(transId, "Caught exception e: " + e, e);
                throw;
            }

            // The shipment list collected during package pricing gets the clearance entry fee,
            // then fuel and totals are applied.
            assessAutomaticShipmentSurcharges(surchargeList, es, grw, dataRepositoryFactory);
            
            rate.setShipmentSurcharges((Surcharge[])surchargeList.ToArray(typeof(Surcharge)));

            // Local value, separate from the static fuelPct field; it is stored on the rate after
            // the totals.
            double fuelPct = surcharger.applyFuelSurcharge(accountNumber, iprl, grw);

            rate.setPackageRates(iprl);
            rate.setTotalBillingWeight(new Weight(totalBillingWeight, "LBS"));
            rate.setTotalDimWeight(new Weight(totalDimWeight, "LBS"));
            // Totals run after fuel, so applyTotalShipmentRate sums the package rates as
            // applyFuelSurcharge left them.
            this.applyTotalShipmentRate(rate, grw, surcharger);
            rate.setFuelPercent(fuelPct);

            // The parallel rate is finished the same way only if an earned discount actually
            // applied; otherwise it is a copy of the finished rate. Either way it is labelled
            // PAYOR CUSTOM PACKAGE and returned second.
            if (grw.hasEDExclusion())
            {
                if (hasEarnedDiscount)
                {
                    this.assessAutomaticShipmentSurcharges(surchargeListFinalED, es, grw, dataRepositoryFactory);
                    rateFinalED.setShipmentSurcharges((Surcharge[])surchargeListFinalED.ToArray(typeof(Surcharge)));

                    double fuelPctFinalED = surcharger.applyFuelSurcharge(accountNumber, packageRatesFinalED, grw);

                    rateFinalED.setPackageRates(packageRatesFinalED);
                    rateFinalED.setTotalBillingWeight(new Weight(totalBillingWeight, "LBS"));
                    rateFinalED.setTotalDimWeight(new Weight(totalDimWeight, "LBS"));
                    this.applyTotalShipmentRate(rateFinalED, grw, surcharger);
                    rateFinalED.setFuelPercent(fuelPctFinalED);
                }
                else
                {
                    rateFinalED = new Rate(rate);
                }

                rateFinalED.setRateType("PAYOR CUSTOM PACKAGE");
            }

            if (grw.hasEDExclusion())
                return new Rate[] { rate, rateFinalED };
            else
                return new Rate[] { rate };
        }

        /// <summary>
        /// Gets the multiweight rate if it is applicable.
        /// validatePackages() is called and the package list
        /// and package count are used from that.
        /// </summary>
        /// <param name="grw">Work data of the current request</param>
        /// <param name="accountNumber">The account number</param>
        /// <param name="dataRepositoryFactory">Data access for the request</param>
        /// <returns>The rate, and the rate without earned discount when that is excluded;
        /// null if no multiweight rate applies</returns>
        /// <exception cref="RatingException"></exception>
        private Rate[] getMultiWeightRate(GroundRateWork grw, String accountNumber, DataRepositoryFactory dataRepositoryFactory)
        {
            // Setup variables
                        
            grw.ed = null;
            // Clears the earned-discount cache that getDiscountRate filled, because this pass
            // looks up discount code M.
            grw.skipEd = false;
            GroundSurcharger surcharger = new GroundSurcharger(dataRepositoryFactory);
            SurchargeData ssd = new SurchargeData(dataRepositoryFactory, grw.gc.extraServiceCode, 
                                                    grw.sli.getOperatingCompany(), grw.originCC, 
                                                    grw.destCC, grw.listGc.extraServiceCode);
                                                   
            
            // Always priced with the account customer, never the list one.
            Rate rate = validatePackages(grw, accountNumber, false, dataRepositoryFactory);
            PackageRate[] prl = rate.getPackageRates();

            Rate rateFinalED = null;
            PackageRate[] packageRatesFinalED = null;

            // The parallel rate for excluded earned discounts starts as a copy of these package
            // rates.
            if (grw.hasEDExclusion())
            {
                rateFinalED = new Rate(rate);
                packageRatesFinalED = rateFinalED.getPackageRates();
            }

            double totalDeclaredValue = 0;
            int totalBillingWeight = 0;
            ArrayList surchargeList = new ArrayList();

            // Prices each package's surcharges under MULTIWEIGHT caps; the running total kept in
            // totalDeclaredValue is a surcharge sum, not a declared value.
            for( int i = 0 ; i < prl.Length ; i++ )
            {
                InternalPackageRate ipr = (InternalPackageRate)prl[i];
                int ipWt = Utilities.doubleToInt(Conversions.toLbs(ipr.getBillingWeight()).getAmount());

                totalDeclaredValue += processSurcharges(ssd, grw, ipr, "MULTIWEIGHT", surchargeList, prl.Length, (i == (prl.Length - 1)));
                totalBillingWeight += ipWt;
            }

            // COD-type and signature charges are then capped across the shipment, and the total
            // drops by the same amounts.
            totalDeclaredValue = applyMwtCaps(prl, ssd, totalDeclaredValue, grw);

            this.assessAutomaticShipmentSurcharges(surchargeList, ssd, grw, dataRepositoryFactory);

            rate.setShipmentSurcharges((Surcharge[])surchargeList.ToArray(typeof(Surcharge)));

            // The parallel rate shares the same shipment surcharges array.
            if (grw.hasEDExclusion())
                rateFinalED.setShipmentSurcharges(rate.getShipmentSurcharges());
            

            for( int i = 0 ; i < rate.getShipmentSurcharges().Length ; i++ )
                totalDeclaredValue += rate.getShipmentSurcharges()[i].getAmount();

            double rateMultiWt = 0 ;
            double rateSerializedZT_finalED = 0;
            double newRateZDN = 0 ;
            int numPkgs = prl.Length;
            bool weightWasBumpedForPkgs = false;

            // originalTotalWeight keeps the unbumped weight, which the per-package shares are
            // measured against.
            int mwtTotalWeight = totalBillingWeight;
            int originalTotalWeight = totalBillingWeight;
            totalBillingWeight = 0; //variable reused for new pkg billing weight distribution

            Discount earnedDiscount = null;
    
            try
            {
                // Average weight per package by integer division: 95 lbs over 4 packages is 23.
                int lspWt1 = mwtTotalWeight / numPkgs;

                MultiWeightDataComponent _mdc = new MultiWeightDataComponent(dataRepositoryFactory);
                MultiWeightCollection mwc = _mdc.lookUpMultiWeight(accountNumber, grw.sli.getGroundServiceCode(),
                                                                    grw.originCC, GroundDiscounter.decorateZone(grw.request.getService(), grw.zone));

                // Finds the tier and the cheapest qualifying rate; null means the weight fits no
                // tier, and no multiweight rate is offered.
                MwtCalc mwtdata = calculateBestMultiweightRate(mwtTotalWeight, lspWt1, numPkgs, mwc, grw, accountNumber, true, dataRepositoryFactory);
                if (mwtdata == null)
                {
                    logger.warn("Multiweight invalid for reqeust.", 924);
                    return null;
                }

                // The tier may have raised the total weight; weightBumped tells the loop below to
                // scale package weights.
                mwtTotalWeight = mwtdata.totalWeight;
                rateMultiWt = mwtdata.rate;
                weightWasBumpedForPkgs = mwtdata.weightBumped;
                earnedDiscount = mwtdata.earnedDiscount;

                // rate without ED is only used in later FinalEd processing
                rateSerializedZT_finalED = mwtdata.rateWithoutEd;
            }
            catch (RatingException e )
            {
                logger.error(e);
                throw;
            }

            // A rate of 0 means the shipment reached no minimum within the tier, so no multiweight
            // rate is returned.
            if( rateMultiWt > 0 )
            {
                newRateZDN = 0;
                double newRateFinalED = 0;

                for (int i = 0; i < prl.Length; i++)
                {
                    InternalPackageRate ipr = (InternalPackageRate)prl[i];
                    Weight pkgWT = ipr.getBillingWeight();
                    bool isKg = (System.String.Equals(pkgWT.getUnitOfMeasure(),
                                         "KGS"));
                    int pipWt;
                    if (isKg)
                        pipWt = Utilities.doubleToInt(Conversions.kgToLbs(pkgWT.getAmount()));
                    else
                        pipWt = Utilities.doubleToInt(pkgWT.getAmount());

                    // Each package's share is its weight over the original total. When the tier
                    // bumped the total, weights are scaled too: 30 and 70 lbs bumped to 150 become
                    // 45 and 105.
                    double pipDem = (double)pipWt / (double)originalTotalWeight;

                    if (weightWasBumpedForPkgs)
                    {
                        pipWt = Utilities.doubleToInt(mwtTotalWeight * pipDem);

                        if (isKg)
                            pkgWT.setAmount(Conversions.lbsToKg(pipWt));
                        else
                            pkgWT.setAmount(pipWt);
                    }

                    totalBillingWeight += pipWt;


                    ipr.setBillingWeight(pkgWT);

                    // Freight is split by share and rounded to cents: a 100.00 rate over packages
                    // of 10 and 20 lbs gives 33.33 and 66.67. The earned discount is split the
                    // same way.
                    double pkgCharge = Math.Round(100 * pipDem * rateMultiWt) / 100;
                    ipr.setNetFreight(pkgCharge);
                    ipr.setBaseCharge(pkgCharge);

                    if (earnedDiscount != null)
                    {
                        double pkgDiscountAmt = Math.Round(100 * pipDem * earnedDiscount.getAmount()) / 100;

                        ipr.setDiscounts(new Discount[] {new Discount(pkgDiscountAmt,
                                                                             earnedDiscount.getType(),
                                                                             earnedDiscount.getPercent()) });
                        ipr.setTotalFreightDiscount(pkgDiscountAmt);
                    }
                    newRateZDN += pkgCharge;

                    // Net charge is the package's base charge, set to its freight share above,
                    // plus its surcharges.
                    ipr.setNetCharge(calculateNetCharge(ipr));

                    if (grw.hasEDExclusion())
                    {
                        // process final ED
                        InternalPackageRate iprFinalED = new InternalPackageRate(ipr);
                        // When the rate without earned discount differs, the parallel package is
                        // split again from it with no discounts; otherwise it stays a copy of the
                        // main package.
                        if (rateSerializedZT_finalED != rateMultiWt)
                        {
                            iprFinalED = new InternalPackageRate(ipr);
                            pkgCharge = Math.Round(100 * pipDem * rateSerializedZT_finalED) / 100;
                            iprFinalED.setNetFreight(pkgCharge);
                            iprFinalED.setBaseCharge(pkgCharge);
                            iprFinalED.setDiscounts(new Discount[0]);
                            iprFinalED.setTotalFreightDiscount(0);

                            newRateFinalED += pkgCharge;
                            iprFinalED.setNetCharge(calculateNetCharge(iprFinalED));
                        }

                        packageRatesFinalED[i] = iprFinalED;
                    }
                }

                // Rounding leftovers of weight and freight go to the first package, despite the
                // variable's name: three equal packages of a 100.00 rate get 33.33 each, and the
                // first gets the 0.01 left over in its net freight.
                int weightDiff = mwtTotalWeight - totalBillingWeight;
                double rateDiff = rateMultiWt - newRateZDN;

                InternalPackageRate lastRateAdjustments = (InternalPackageRate)prl[0];
                //add any rounding diffs to first package
                lastRateAdjustments.setNetFreight(lastRateAdjustments.getNetFreight() + rateDiff);
                lastRateAdjustments.setNetCharge(calculateNetCharge(lastRateAdjustments));
                Weight lastPkgWt = lastRateAdjustments.getBillingWeight();
                if (System.String.Equals(lastPkgWt.getUnitOfMeasure(),
                                         "KGS"))
                    lastPkgWt.setAmount(lastPkgWt.getAmount() +
                                        Conversions.lbsToKg(weightDiff));
                else
                    lastPkgWt.setAmount(lastPkgWt.getAmount() + weightDiff);

                // The parallel rate takes the same rounding leftover when both rates are equal,
                // otherwise its own leftover against its summed shares.
                if (grw.hasEDExclusion())
                {
                    double rateActualMinusEd = 0;
                    if (rateSerializedZT_finalED == rateMultiWt)
                        rateActualMinusEd = rateDiff;
                    else
                        rateActualMinusEd = (rateSerializedZT_finalED - newRateFinalED);

                    InternalPackageRate firstPkgedFinal = (InternalPackageRate)packageRatesFinalED[0];
                    //add any rounding diffs to first package
                    firstPkgedFinal.setNetFreight(firstPkgedFinal.getNetFreight() + rateActualMinusEd);
                    firstPkgedFinal.setNetCharge(calculateNetCharge(firstPkgedFinal));

                    // The parallel first package takes the adjusted billing weight of the main
                    // one.
                    firstPkgedFinal.setBillingWeight(new Weight(lastRateAdjustments.getBillingWeight()));
                }

                rate.setPackageRates(prl);
                rate.setTotalBillingWeight(new Weight(mwtTotalWeight, "LBS"));
                rate.setTotalDimWeight(new Weight(0, "LBS"));
                rate.setRateZone(Convert.ToString(grw.zone));

                // Fuel is applied before applyTotalShipmentRate, in the same order as
                // getDiscountRate.
                double fuelPct = surcharger.applyFuelSurcharge(accountNumber, prl, grw);
                rate.setFuelPercent(fuelPct);

                this.applyTotalShipmentRate(rate, grw, surcharger);

                if (grw.hasEDExclusion())
                {
                    // The parallel rate shares weights and zone with the main one and gets its own
                    // fuel and totals, labelled PAYOR CUSTOM SHIPMENT.
                    rateFinalED.setPackageRates(packageRatesFinalED);
                    rateFinalED.setTotalBillingWeight(new Weight(rate.getTotalBillingWeight()));
                    rateFinalED.setTotalDimWeight(new Weight(rate.getTotalDimWeight()));
                    rateFinalED.setRateZone(rate.getRateZone());

                    double fuelPctFinalED = surcharger.applyFuelSurcharge(accountNumber, packageRatesFinalED, grw);
                    rateFinalED.setFuelPercent(fuelPctFinalED);

                    this.applyTotalShipmentRate(rateFinalED, grw, surcharger);

                    rateFinalED.setRateType("PAYOR CUSTOM SHIPMENT");
                }

            }
            else
                return null;

            if(grw.hasEDExclusion())
                return new Rate[]{rate, rateFinalED};
            else                
                return new Rate[]{rate};
        }

        /// <summary>
        /// Uses the first tier whose high weight is at least the total and whose low weight, or
        /// positive deficit weight, is at most the total. If that tier's bumps push the weight past
        /// its high weight, the search repeats at the bumped weight and the result is marked
        /// bumped; otherwise, when checkNextTier is set, the rate at one pound above the tier is
        /// tried and kept if cheaper, so a 90 lb shipment with tiers ending at 100 is also priced
        /// at 101 lbs.
        /// </summary>
        private MwtCalc calculateBestMultiweightRate(int totalWeight, int avgPkgweight, int totalPackages, MultiWeightCollection mwc, GroundRateWork grw, String accountNumber, bool checkNextTier, DataRepositoryFactory dataRepositoryFactory)
        {
            MwtCalc mwtRtn = null;
            int mwtTier = 0;
            IEnumerator it = mwc.GetEnumerator();
            while (it.MoveNext())
            {
                MultiWeight mw = (MultiWeight)it.Current;
                if (mw.getHighWeight() >= totalWeight &&
                    ((totalWeight >= mw.getDeficitWeight() && mw.getDeficitWeight() > 0) ||
                        totalWeight >= mw.getLowWeight()))
                {
                    mwtRtn = this.calculateMultiweightRate(totalWeight, avgPkgweight, totalPackages, mw, grw, accountNumber, dataRepositoryFactory);
                    mwtTier = mw.getHighWeight();
                    if (mwtRtn.totalWeight > mw.getHighWeight()) {
                        avgPkgweight = mwtRtn.totalWeight / totalPackages;
                        mwtRtn = this.calculateBestMultiweightRate(mwtRtn.totalWeight, avgPkgweight, totalPackages, mwc, grw, accountNumber, true, dataRepositoryFactory);
                        if (mwtRtn != null)
                            mwtRtn.weightBumped = true;
                        return mwtRtn;
                    }
                    // Only the first qualifying tier in collection order is used.
                    break;
                }
            }
            if (mwtRtn != null)
            {
                if (checkNextTier)
                {
                    // The attempt one pound above the tier passes checkNextTier false, so that
                    // call skips this next-tier step itself.
                    avgPkgweight = (mwtTier + 1) / totalPackages;
                    MwtCalc mwtNxt = this.calculateBestMultiweightRate(mwtTier + 1, avgPkgweight, totalPackages, mwc, grw, accountNumber, false, dataRepositoryFactory);
                    if (mwtNxt != null && mwtNxt.rate < mwtRtn.rate)
                    {
                        mwtRtn = mwtNxt;
                        mwtRtn.weightBumped = true; //set here because next tier as multiweight tier CAN and SHOULD have weight bumped if crossed onto new tier
                    }
                }
            }
            return mwtRtn;
        }

        /// <summary>
        /// Qualifies when the total reaches the tier's minimum shipment weight or its positive
        /// deficit weight; otherwise the result keeps rate 0. A qualifying weight is raised to
        /// average package weight times package count when the average is low, then to the low
        /// weight.
        /// </summary>
        private MwtCalc calculateMultiweightRate(int totalWeight, int avgPkgweight, int totalPackages, MultiWeight mw, GroundRateWork grw, String accountNumber, DataRepositoryFactory dataRepositoryFactory)
        {
            MwtCalc mwtRtn = new MwtCalc(this);

            // adjust discount rate if there are lots of packages and not
            // much weight on them
            mwtRtn.totalWeight = totalWeight;         //set to total weight here, updated in if stmt below if we hit bumped weight

            int minShipWeight = mw.getMinShipWeight();
            int avgPkgWeight = mw.getAvgPkgWeight();
            int deficitWeight = mw.getDeficitWeight();
            double netRate = mw.getNetRate();
            double minShipCharge = mw.getMinShipCharge();
            int lowWeight = mw.getLowWeight();

            // If it is less than the minimum, it gets bumped
            if (mwtRtn.totalWeight >= minShipWeight ||
                ((mwtRtn.totalWeight >= deficitWeight) && (deficitWeight > 0)))
            {
                // bump up weight only if average pkg weight is too low
                if (avgPkgweight < avgPkgWeight)
                {
                    // overwrite computed lb wt for shipment
                    mwtRtn.totalWeight = avgPkgWeight * totalPackages;
                    mwtRtn.weightBumped = true;
                }

                // bump up wt only if ship weight is too low
                if (mwtRtn.totalWeight < lowWeight)
                {
                    // overwrite computed lb wt for shipment
                    mwtRtn.totalWeight = lowWeight;
                    mwtRtn.weightBumped = true;
                }

                // Total weight times the tier net rate, rounded and divided by 100, so the net
                // rate acts as cents per pound: 200 lbs at 45.5 is round(9100) / 100 = 91.00.
                mwtRtn.rate = Math.Round(mwtRtn.totalWeight * netRate, MidpointRounding.AwayFromZero) / 100;
                // The base rate is computed the same way; the earned discount with code M is taken
                // from it, not from the net rate.
                mwtRtn.baseRate = Math.Round(mwtRtn.totalWeight * mw.getBaseRateAmt(), MidpointRounding.AwayFromZero) / 100;
                mwtRtn.rateWithoutEd = mwtRtn.rate;
                mwtRtn.earnedDiscount = this.calculateEarnedDiscount(grw, accountNumber, "M", mwtRtn.baseRate, dataRepositoryFactory);
                if (mwtRtn.earnedDiscount != null)
                {
                    logger.debug(transId, "ED applied for Multi Piece : Type= " + mwtRtn.earnedDiscount.getType() +
                                             " Percent= " + mwtRtn.earnedDiscount.getPercent() + " Amount= " + mwtRtn.earnedDiscount.getAmount());

                    logger.debug(transId, "discountAmount=" + mwtRtn.earnedDiscount.getAmount());
                    logger.debug(transId, "rate=" + mwtRtn.rate);
                    logger.debug(transId, "discountAmount=" + mwtRtn.earnedDiscount.getAmount());
                    // The earned discount is subtracted from the net rate, while rateWithoutEd
                    // keeps the rate before it.
                    mwtRtn.rate = mwtRtn.rate - mwtRtn.earnedDiscount.getAmount();
                    logger.debug(transId, "rate after applying discount=" + mwtRtn.rate);
                }
                logger.debug(transId, "minShipCharge=" + minShipCharge);
                // Below the minimum shipment charge the rate becomes the minimum and the earned
                // discount shrinks by the shortfall: 40.00 after a 10.00 discount with a 45.00
                // minimum leaves a 5.00 discount.
                if (mwtRtn.rate < minShipCharge)
                {
                    if (mwtRtn.earnedDiscount != null)
                    {
                        ArrayList discounts = new ArrayList();
                        discounts.Add(mwtRtn.earnedDiscount);
                        discounts = this.adjustDiscounts(discounts, minShipCharge, mwtRtn.rate);
                        mwtRtn.earnedDiscount = (Discount)discounts[0];
                    }
                    mwtRtn.rate = minShipCharge;
                }

                // The rate without earned discount gets the same minimum.
                if(mwtRtn.rateWithoutEd < minShipCharge)
                    mwtRtn.rateWithoutEd = minShipCharge;
            }

            return mwtRtn;
        }

        /// <summary>
        /// MWT Surchages can only be applied to a max of the cap amount per shipment
        /// 
        /// </summary>
        /// <param name="prl"></param>
        /// <param name="es"></param>
        /// <param name="totalSurcharges"></param>
        /// <param name="grw"></param>
        /// <returns></returns>
        private double applyMwtCaps(PackageRate[] prl, SurchargeData es, double totalSurcharges, GroundRateWork grw) {

            //cap levels
            const int SurchargeCap_COD = 1;
            // Cap levels rank within each group; the highest level seen anywhere in the shipment
            // chooses which cap applies to the whole group.
            const int SurchargeCap_ECOD = 2;
            const int SurchargeCap_Cash_COD = 3;
            const int SurchargeCap_Indirect_Sig = 1;
            const int SurchargeCap_Direct_Sig = 2;
            const int SurchargeCap_Adult_Sig = 3;

            //No cap for canadian origin
            if(!System.String.Equals(grw.request.getOrigin().getCountryCode(), "CA") && prl != null) {
                int caps = 0;
                double codRate = 0;
                int codCount = 0;
                int sigs = 0;
                double sigRate = 0;
                int sigCount = 0;

                //get surcharge counts and caplevel
                for (int i = 0; i < prl.Length; i++) {
                    if(prl[i].getSurcharges() != null) {
                        for (int j = 0; j < prl[i].getSurcharges().Length; j++) {
                            Surcharge scharge = prl[i].getSurcharges()[j];
                            SurchargeMap.SurchargeMapEntry sme = SurchargeMap.getSurchargeInfo(grw.originCC, grw.sli.getOperatingCompany(), scharge.getCode());
                            if (sme != null) {
                                // Cash COD counts toward the group sum at the COD rate plus the
                                // cash minimum rather than its own amount, and always sets the top
                                // COD level; the other types add their priced amounts and only
                                // raise the level.
                                if (System.String.Equals(sme.capType, "CASH_COD")) {
                                    caps = SurchargeCap_Cash_COD;
                                    codRate += es.getCodRate() + es.getCashCodPctMin();
                                    codCount++;
                                } else if(System.String.Equals(sme.capType, "CA_CASH_COD")) {
                                    caps = SurchargeCap_Cash_COD;
                                    codRate += scharge.getAmount();
                                    codCount++;
                                } else if(System.String.Equals(sme.capType, "ECOD")) {
                                    if(caps < SurchargeCap_ECOD) caps = SurchargeCap_ECOD;
                                    codRate += scharge.getAmount();
                                    codCount++;
                                } else if(System.String.Equals(sme.capType, "COD")) {
                                    if(caps < SurchargeCap_COD) caps = SurchargeCap_COD;
                                    codRate += scharge.getAmount();
                                    codCount++;
                                } else if(System.String.Equals(sme.capType, "ADULT_SIG")) {
                                    sigs = SurchargeCap_Adult_Sig;
                                    sigRate += scharge.getAmount();
                                    sigCount++;
                                } else if(System.String.Equals(sme.capType, "DIRECT_SIG")) {
                                    if(sigs < SurchargeCap_Direct_Sig) sigs = SurchargeCap_Direct_Sig;
                                    sigRate += scharge.getAmount();
                                    sigCount++;
                                } else if(System.String.Equals(sme.capType, "INDIRECT_SIG")) {
                                    if(sigs < SurchargeCap_Indirect_Sig) sigs = SurchargeCap_Indirect_Sig;
                                    sigRate += scharge.getAmount();
                                    sigCount++;
                                }
                            }
                        }
                    }

                }

                // Each group's cap follows its highest level; a group with no entries keeps cap 0
                // and is not adjusted.
                double cap = 0;
                if(codCount > 0) {
                    switch(caps) {
                        case (SurchargeCap_Cash_COD):
                            cap = es.getCashCodCap();
                            break;
                        case (SurchargeCap_ECOD):
                            cap = es.getElectronicCodCap();
                            break;
                        case (SurchargeCap_COD):
                            cap = es.getCodCap();
                            break;
                    }
                }

                double sigCap = 0;
                if(sigCount > 0) {
                    switch(sigs) {
                        case (SurchargeCap_Adult_Sig):
                            sigCap = es.getAdultSignatureCap();
                            break;
                        case (SurchargeCap_Direct_Sig):
                            sigCap = es.getDirectSignatureCap();
                            break;
                        case (SurchargeCap_Indirect_Sig):
                            sigCap = es.getIndirectSignatureCap();
                            break;
                    }
                }

                // If a group's sum exceeds its cap, each of its entries is repriced to an even
                // share of the cap and the last entry takes the leftover cents: three COD charges
                // of 15.00 against a 40.00 cap become 13.33, 13.33 and 13.34, and the total drops
                // by 5.00.
                if((codCount > 0 && codRate > cap) || (sigCount > 0 && sigRate > sigCap)) {
                    int ecod_cnt = 0, ehld_cnt = 0;
                    //go through and cap all cod surcharges that need it
                    for (int i = 0; i < prl.Length; i++) {
                        if(prl[i].getSurcharges() != null) {
                            for (int j = 0; j < prl[i].getSurcharges().Length; j++) {
                                double adj_amt = 0;
                                bool adjusted = false;
                                SurchargeMap.SurchargeMapEntry sme = SurchargeMap.getSurchargeInfo(grw.originCC, grw.sli.getOperatingCompany(), prl[i].getSurcharges()[j].getCode());
                                if(sme == null) continue;
                                if(codCount > 0 && codRate > cap && System.String.Equals(sme.capType, "CASH_COD")) {
                                    ecod_cnt++;
                                    adj_amt = calculateMwtPkgChargeUnderCap(codCount, (ecod_cnt == codCount), cap);
                                    // Cash COD keeps its part above the COD rate plus cash minimum
                                    // on top of its share.
                                    adj_amt += prl[i].getSurcharges()[j].getAmount() - (es.getCodRate() + es.getCashCodPctMin());
                                    adjusted = true;
                                } else if(codCount > 0 && codRate > cap && (System.String.Equals(sme.capType, "ECOD") || System.String.Equals(sme.capType, "COD") || System.String.Equals(sme.capType, "CA_CASH_COD")) ) {
                                    ecod_cnt++;
                                    adj_amt = calculateMwtPkgChargeUnderCap(codCount, (ecod_cnt == codCount), cap);
                                    adjusted = true;
                                } else if(sigCount > 0 && sigRate > sigCap && (System.String.Equals(sme.capType, "ADULT_SIG") || System.String.Equals(sme.capType, "DIRECT_SIG") || System.String.Equals(sme.capType, "INDIRECT_SIG")) ) {
                                    ehld_cnt++;
                                    adj_amt = calculateMwtPkgChargeUnderCap(sigCount, (ehld_cnt == sigCount), sigCap);
                                    adjusted = true;
                                }
                                if (adjusted) {
                                    // The returned total falls by each reduction so it matches the
                                    // repriced amounts.
                                    totalSurcharges -= prl[i].getSurcharges()[j].getAmount() - adj_amt;
                                    prl[i].getSurcharges()[j].setAmount(adj_amt);
                                }
                            }
                        }
                    }
                }
            }
            return totalSurcharges;
        }

        /// <summary>
        /// Calculates net charge from base plus all surcharges
        /// </summary>
        /// <param name="ipr"></param>
        /// <returns></returns>
        private double calculateNetCharge(InternalPackageRate ipr) {
            // Base charge plus every non-null surcharge amount; discounts are not subtracted here,
            // so callers set the base charge to the discounted freight share first.
            Surcharge[] sc = ipr.getSurcharges();
            double sum = 0;
            if (sc != null) {
                for (int i = 0; i < sc.Length; i++)
                    if(sc[i] != null)
                        sum += sc[i].getAmount();
            }
            return ipr.getBaseCharge() + sum;
        }

        private bool isValidAccountNumber(String accountNumber)
        {
            // False for null or blank input; otherwise the text must parse as a positive long, and
            // a non-numeric value makes long.Parse throw.
            return (accountNumber != null &&
                        accountNumber.Trim().Length > 0 &&
                        long.Parse(accountNumber) > 0);
        }

        /// <summary>
        /// Hook for refreshing the rating data; does nothing here.
        /// </summary>
        /// <param name="force"></param>
        public virtual void checkForDataRefresh(Boolean force)
        {
        }

        /// <summary>
        /// Checks the packages of a request to see if it is a call tag request
        /// </summary>
        /// <param name="up">the UserPackage array</param>
        /// <returns></returns>
        private Boolean checkCallTag(UserPackage[] up)
        {
            // True when any special service on any package ends in CT or CTR; a null package array
            // and null codes are skipped.
            String[] sA = null;
            if (up != null)
            {
                for (int i = 0; i < up.Length; i++)
                {
                    sA = up[i].getSpecialServices();
                    if (sA != null)
                    {
                        for (int j = 0; j < sA.Length; j++)
                        {
                            String s = sA[j];
                            if (s != null)
                            {
                                if (s.EndsWith("CT"))
                                    return true;
                                else if (s.EndsWith("CTR"))
                                    return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets zone for a rate request
        /// </summary>
        /// <param name="request">The request</param>
        /// <returns>String representation of zone</returns>
        public override String getZone(RateRequest request)
        {
            // Passes no factory, so findZone builds one from the connection and this request.
            return Convert.ToString(findZone(request, null).getZoneNumber());
        }

        /// <summary>
        /// Gets zone either uses given data container and loads zone or
        /// goes to the database directly
        /// </summary>
        /// <param name="request">the rate request</param>
        /// <param name="dataRepositoryFactory">the request data</param>
        /// <returns></returns>
        private Zone findZone(RateRequest request, DataRepositoryFactory dataRepositoryFactory)
        {
            // A null factory is replaced by one built from the connection and the request; a
            // missing zone fails with 905.
            if (dataRepositoryFactory == null)
                dataRepositoryFactory = DataRepositoryFactoryBuilder.getDataRepositoryFactory(dataAccessConnection, request);

            ZoneDataComponent _zdc = new ZoneDataComponent(dataRepositoryFactory);

            Zone zone = _zdc.getZone(request.getOrigin().getCountryCode(),
                                        request.getDestination().getCountryCode(),
                                        request.getOrigin().getPostalCode(),
                                        request.getDestination().getPostalCode());

            if (zone == null)
                throw new RatingException(905, "Could not look up zone.");

            return zone;
        }

        private ServiceLevelInfo lookUpServiceLevel(String originCountry,
                                                    String destCountry,
                                                    String serviceCode,
                                                    DataRepositoryFactory dataRepositoryFactory)
        {
            // Uses no variation and throws when no service level is found.
            return lookUpServiceLevel(originCountry, destCountry, serviceCode, "", true, dataRepositoryFactory);
        }

        private ServiceLevelInfo lookUpServiceLevel(String originCountry,
                                                    String destCountry,
                                                    String serviceCode,
                                                    String serviceVariation,
                                                    bool throwException,
                                                    DataRepositoryFactory dataRepositoryFactory)
        {
            // The key drops the first two characters of the service code: origin US, destination
            // CA, service AB12 and variation TD give USCA12TD. The first match is returned;
            // otherwise it throws 905 or returns null, as throwException says.
            String service = serviceCode.Substring(2);
		    String lookupKey  = originCountry + destCountry + service + serviceVariation;
            logger.debug(transId, "lookUpServiceLevel: input = " + lookupKey);
            ServiceLevelInfoDataComponent _scd = new ServiceLevelInfoDataComponent(dataRepositoryFactory);
            ServiceLevelInfoCollection slic = _scd.lookUpServiceLevelInfo(lookupKey);
            if (slic.size() > 0)
                return slic[0];
            else if (throwException)
                throw new RatingException(905, "Could not determine service level");

            return null;
        }

        /// <summary>
        /// Uses ISO codes to lookup state code from country and postal code
        /// </summary>
        /// <param name="countryCode">Right now, US or CA</param>
        /// <param name="postalCode">the postal code</param>
        /// <returns>the state code</returns>
        private string getStateCode(String countryCode, String postalCode, DataRepositoryFactory dataRepositoryFactory)
        {
            CountryStateZipDataComponent _cszdc = new CountryStateZipDataComponent(dataRepositoryFactory);
            CountryStateZipCollection cszc = _cszdc.lookupCountryStateZip(countryCode, postalCode);

            if (cszc.size() > 0)
                return cszc[0].getStateCode();

            // Two spaces stand for an unknown state, so comparisons against real codes simply fail
            // instead of meeting null.
            return "  ";
        }

        /// <summary>
        /// Gets country code used by ground system
        /// </summary>
        /// <param name="origCC">the origin country code</param>
        /// <param name="destCC">the dest country code</param>
        /// <param name="origZip">the origin postal code</param>
        /// <param name="destZip">the dest postal code</param>
        /// <param name="dataRepositoryFactory">Data access for the request</param>
        /// <returns>String[2] containing the ground country codes</returns>
        private String[] getEffectiveCountryCodes(String origCC, String destCC, String origZip, String destZip, DataRepositoryFactory dataRepositoryFactory)
        {
            // Both ends must resolve or the request fails with 905; index 0 holds the origin code
            // and index 1 the destination code.
            String[] arr = new String[2];
            CountryStateZipDataComponent _cszdc = new CountryStateZipDataComponent(dataRepositoryFactory);
            CountryStateZipCollection cszc = _cszdc.lookupCountryStateZip(origCC, origZip);

            if (cszc.size() > 0)
                arr[0] = cszc[0].getEffectiveCountryCode();
            else
                throw new RatingException(905, "Could not get effective origin country code");

            cszc = _cszdc.lookupCountryStateZip(destCC, destZip);

            if (cszc.size() > 0)
                arr[1] = cszc[0].getEffectiveCountryCode();
            else
                throw new RatingException(905, "Could not get effective destination country code");

            return arr;
        }

        /// <summary>
        /// Installs new input files in the account directories
        /// </summary>
        /// <param name="meter">Not used</param>
        /// <param name="account">The account number, or * for all account directories</param>
        /// <param name="dirName">The working directory of the rater</param>
        /// <returns>Always 0</returns>
        [Obsolete(null, false)]
        public override int implementRates(String meter, String account, String dirName)
        {
            // The * account treats each subdirectory name as an account and installs its files;
            // otherwise only the named account's directory is handled. A missing data directory
            // fails with 927. The method always returns 0.
            if (System.String.Equals(account, "*"))
            {
                // check all subdirs of dirName, and update all of them
                // this is just like calling implementRates on each subdir individually.
                System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(dirName);
                if (!dirInfo.Exists)
                {
                    throw new RatingException(927,
                         "Could not import data." +
                         ": directory '" + dirName + "' does not exist.");
                }

                System.IO.DirectoryInfo[] dirs = dirInfo.GetDirectories();
                for (int i = 0; i < dirs.Length; i++)
                {
                    if (dirs[i].Exists)
                    {
                        implementRates(dirs[i].Name, dirName);
                    }
                }
            }
            else
            {
                // Directory name = AccountNumber
                implementRates(account, dirName);
            }

            return 0;
        }

        /// <summary>
        /// Updates the directory with a new data file
        /// </summary>
        /// <param name="account">The account number</param>
        /// <param name="dataDirectory">The data directory</param>
        private void implementRates(String account, String dataDirectory)
        {
            logger.debug("ground implement rates: account number '"
                                    + account + "'.");

            // Pending files end in .txt.new or .txt.bin.new; installing one drops the trailing
            // .new and replaces any file already under that name.
            String[] extension = new String[2];
            extension[0] = ".txt.new";
            extension[1] = ".txt.bin.new";
            
            String sourceFileDir =
                    dataDirectory + "/" + account + "/";

            System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(sourceFileDir);
            // A missing account directory is created, so the search then simply finds nothing.
            if (!dirInfo.Exists) { dirInfo.Create(); }

            for (int i = 0; i < extension.Length; i++)
            {
                System.IO.FileInfo[] fileInfo = dirInfo.GetFiles("*"+extension[i] );
                logger.debug( fileInfo.Length + " file(s) to update.");

                for (int j = 0; j < fileInfo.Length; j++)
                {
                    String dstName = fileInfo[j].Name;

                    // Removes the last four characters, .new: rates.txt.new becomes rates.txt.
                    dstName = dstName.Substring(0, 
                                       dstName.Length - 4);

                    System.IO.FileInfo newFileInfo = new System.IO.FileInfo(dirInfo.FullName + "/" + dstName);
                    logger.debug( "\tstat file '" + newFileInfo.FullName + "'");
                    if ( newFileInfo.Exists )
                    {
                        logger.debug( "\tdelete '" + newFileInfo.FullName + "'");
                        newFileInfo.Delete();
                    }

                    logger.debug( "\trename '" + fileInfo[j].FullName + "' to '" + newFileInfo.FullName + "'");
                    fileInfo[j].MoveTo(newFileInfo.FullName);

                    // Derives a path string with no drive or extension: backslashes become
                    // slashes, a colon drops everything up to it and restarts the scan, and the
                    // first dot cuts the rest, so C:\data\123\rates.txt gives /data/123/rates.
                    StringBuilder cString = new StringBuilder(newFileInfo.FullName);
                    for (int z = 0; z < cString.Length; z++)
                    {
                        char c = cString[z];
                        if (c == '\\')
                            cString[z] = '/';
                        else if (c == '.')
                        {
                            cString.Remove(z, cString.Length - z);
                            break;
                        }
                        else if (c == ':')
                        {
                            cString.Remove(0, z + 1);
                            z = -1;
                        }
                    }

                    // Shared or list files clear the list cache and run the refresh hook with
                    // force; any other account clears only its own cache. This runs once per
                    // installed file.
                    if (System.String.Equals(account, "*") ||
                        System.String.Equals(account, "shared") ||
                        System.String.Equals(account, "000000000"))
                    {
                        logger.debug("removing list/shared from ground cache.");
                        dataAccessConnection.dumpListCache();
                        this.checkForDataRefresh(true);
                    }
                    else
                    {
                        logger.debug("removing account '" + account + "' from ground cache.");
                        dataAccessConnection.dumpAccountCache(account);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the directory with a new data file
        /// </summary>
        /// <param name="meter">The meter</param>
        /// <param name="account">The account number</param>
        /// <param name="date">The date in YYYMMDD</param>
        /// <param name="type">The type as specified as a bit array</param>
        /// <param name="dllComponentFilename">The file name of the dll</param>
        [Obsolete(null, false)]
        public virtual DllHeader implementRates(String meter, String account, String date, char type,
            String dllComponentFilename)
        {
            DllHeader dllHeader = null;
            // Imports the meter file into the data directory; file types 080, 082, 120 and 122 are
            // installed for the account, any other type for the list and shared directories, then
            // the refresh hook runs before the header gets status 1.
            ImportMeter importMeter = new ImportMeter(type, dataAccessConnection.getDataDirectory());

            dllHeader = importMeter.importMeter(meter, account, date, type, dllComponentFilename);

            if (System.String.Equals(dllHeader.getFileType(), "080") ||
                System.String.Equals(dllHeader.getFileType(), "082") ||
                System.String.Equals(dllHeader.getFileType(), "120") ||
                System.String.Equals(dllHeader.getFileType(), "122"))
            {
                implementRates(account, dataAccessConnection.getDataDirectory());
            }
            else
            {
                implementRates("000000000", dataAccessConnection.getDataDirectory());
                implementRates("shared", dataAccessConnection.getDataDirectory());
            }

            checkForDataRefresh(true);
            dllHeader.setStatus(1);

            return dllHeader;
        }

        /// <summary>
        /// US Central time under its Windows id, or under its IANA id where the system knows only
        /// those (Mono on Linux).
        /// </summary>
        public static TimeZoneInfo centralTimeZone()
        {
            // Windows id first; a TimeZoneNotFoundException falls back to the IANA id, and a
            // failure there propagates to the caller.
            try
            {
                return TimeZoneInfo.FindSystemTimeZoneById("Central Standard Time");
            }
            catch (TimeZoneNotFoundException)
            {
                return TimeZoneInfo.FindSystemTimeZoneById("America/Chicago");
            }
        }

        /// <summary>
        /// Determines if an account number has multiweight enabled
        /// </summary>
        /// <param name="accountNumber">The account number</param>
        /// <returns>true if and only if the account has multiweight enabled</returns>
        /// <exception cref="RatingException">Database connection problem or coding bug</exception>
        public virtual bool getMultiWeightEnabled(String accountNumber)
        {
            // Uses a factory built for an empty request; any matching record means multiweight is
            // enabled for the account.
            DataRepositoryFactory dataRepositoryFactory = DataRepositoryFactoryBuilder.getDataRepositoryFactory(dataAccessConnection, new RateRequest());
            MultiWeightEnabledDataComponent _mwedc = new MultiWeightEnabledDataComponent(dataRepositoryFactory);

            // query the database
            MultiWeightEnabledCollection mwedc = _mwedc.lookUpMultiWeightEnabled(accountNumber);

            if (mwedc.size() > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Replicates the Java importMant and multiplyMant methods
        /// </summary>
        /// <param name="a">First operand</param>
        /// <param name="b">Second operand</param>
        /// <param name="p">Precision</param>
        /// <returns>Result of multiplication</returns>
        public static double impMult(double a, double b, int p)
        {
            // Converts both operands to p-place implied decimals, truncating further digits,
            // before the integer multiply.
            return impMult(toImpliedDecimal(a, p),
                    toImpliedDecimal(b, p), p);
        }

        /// <summary>
        /// Replicates the Java importMant and multiplyMant methods
        /// </summary>
        /// <param name="a">First operand</param>
        /// <param name="b">Second operand</param>
        /// <param name="p">Precision</param>
        /// <returns>Result of multiplication</returns>
        public static double impMult(long a, long b, int p)
        {
            // The product carries 2p implied places; adding 5 * 10^(p-1) rounds half up at place p
            // and the slicing keeps p places. With p 2, 20.00 x 15.00 is 2000 * 1500 + 50 =
            // 3000050, read as 300.00.
            long p1 = a * b;
            p1 += 5L * pt[p - 1];
            String s1 = Convert.ToString(p1);
            int i1 = s1.Length;

            // Short products are left-padded with 2p zeros so the slicing always has digits before
            // the dot: 1 * 1 + 50 = 51 becomes 000051, read as 00.00.
            if (i1 < p * 2)
            {
                for (int k1 = 0; k1 < p * 2; k1++)
                {
                    s1 = "0" + s1;
                    i1++;
                }
            }

            String s2 = s1.Substring(0, i1 - p * 2) + "." +
                           s1.Substring(i1 - p * 2, p);

            return Text.parseDouble(s2);
        }

        /// <summary>
        /// Converts a double to an implied decimal
        /// </summary>
        /// <param name="d">double to convert to long (implied decimal)</param>
        /// <param name="p">precision</param>
        /// <returns>Implied decimal of the given floating point</returns>
        public static long toImpliedDecimal(double d, int p)
        {
            // Pads the invariant-culture text with zeros so enough fraction digits exist, then
            // joins the integral digits with the first p fraction digits and drops the rest:
            // 12.349 with p 2 gives 1234.
            String strAmt = Convert.ToString(d, System.Globalization.CultureInfo.InvariantCulture) + "00000000000000000000"; // pad with 20 zeros            
            
            int dp = strAmt.IndexOf('.');
            String integralDigits = null;
            // A whole number prints without a dot and becomes its integer value followed by 00, so
            // 15 gives 1500 and -3 gives -300.
            if (dp == -1)
                integralDigits = Utilities.doubleToLong(d) + "00";
            else
                integralDigits =
                    (strAmt.Substring(0, dp) 
                     + strAmt.Substring(dp + (p-1)))
                     .Substring(0,(dp) + p);
            return Text.parseLong(integralDigits);
        }

        /// <summary>
        /// Takes implied decimals and does division on them.
        /// </summary>
        /// <param name="qa">Dividend</param>
        /// <param name="qb">Divisor</param>
        /// <param name="p">Implied decimal places</param>
        /// <returns>Double of the two operands divided</returns>
        public static double impDiv(double qa, double qb, int p)
        {
            // Scales the dividend by 10^(p+1) so the quotient has one extra place, adds 5 to
            // round, and slices p places: with p 2, 10.00 / 4.00 gives 1000000 / 400 + 5 = 2505,
            // read as 2.50.
            long a = toImpliedDecimal(qa,p);
            long b = toImpliedDecimal(qb,p);
            a *= pt[(p+1)];
            long x = (a / b) + 5;
            
            String pStr = Convert.ToString(x);
            int pl = pStr.Length;
            String replica = (pStr.Substring(0, 1 + (pl - p * 2)) + "." + pStr.Substring(1 + pl - (p * 2), p));
            return Text.parseDouble(replica);
        }

        /// <summary>
        /// Implied decimal of fixed value
        /// </summary>
        /// <param name="a">The long, designed to be used with <see cref="toImpliedDecimal"/></param>
        /// <param name="p">The precision used for conversion</param>
        /// <returns>Double that is equal to the implied decimal</returns>
        public static double fromImpliedDecimal(long a, int p)
        {
            // Left-pads to at least p digits and puts a dot p places from the right: 12000 with p
            // 2 gives 120.00.
            String cents = Convert.ToString(a);
            int i2 = cents.Length;
            for (int j = i2; j < p; j++)
            {
                cents = "0" + cents;
                i2++;
            }

            return Text.parseDouble( cents.Substring(0, i2 - p) + "." +  cents.Substring(i2 - p) );
        }

        /// <summary>
        /// Adds two doubles with implied decimal
        /// </summary>
        /// <param name="a">the first double</param>
        /// <param name="b">the second double</param>
        /// <param name="p">the precision</param>
        /// <returns>(a + b)</returns>
        public static double impAdd(double a, double b, int p)
        {
            // Adds exactly in implied units; a negated b subtracts, so 20.00 and -3.00 give 2000 -
            // 300 = 1700, that is 17.00.
            long c = toImpliedDecimal(a, p);
            long d = toImpliedDecimal(b, p);
            long x = c + d;
            return fromImpliedDecimal(x, p);
        }

        /// <summary>
        /// Returns the grace or earned discount active on the ship date for discount code S (single
        /// piece) or M (multiweight), computed from the given freight, or null when neither
        /// applies.
        /// </summary>
        private Discount calculateEarnedDiscount(GroundRateWork grw, string accountNumber, string discountCd, double freight, DataRepositoryFactory dataRepositoryFactory)
        {
            Discount discount = null;
            String type = "";
            double mp = 0, gp = 0;
            String currentDate = grw.getShipDate();
            String gsd = "00000000", ged = "00000000", esd = "00000000";
            double discAmt = 0;
            double gdAmt = 0;

            // Returns get no earned discount when account-specific returns are enabled.
            if (VersionController.isEnabled("account.specific.returns") && grw.isReturn)
                return null;

            // Try to find the ED in existing cache. If not found, and it wasn't not found before, check database.
            EarnedDiscount ed = grw.ed;
            // The record is cached on grw, and a miss sets skipEd so later packages of the same
            // pass skip the lookup; callers reset both before a pass that uses another discount
            // code.
            if (grw.ed == null && !grw.skipEd)
            {
                logger.debug(transId, "doing ED lookup for discountCD = " + discountCd);
                EarnedDiscountDataComponent _edd = new EarnedDiscountDataComponent(dataRepositoryFactory);
                EarnedDiscountCollection edc = _edd.lookUpEarnedDiscount(accountNumber, discountCd, 
                    grw.sli.getGroundServiceCode());

                if (edc.size() > 0)
                {
                    ed = edc[0];
                    grw.ed = ed;
                }
                else
                {
                    grw.skipEd = true;
                }
            }

            if (ed != null)
            {
                mp = ed.getGraceDiscountPercent();
                gp = ed.getEarnedDiscountPercent();

                gsd = ed.getGraceDiscountStartDate();
                ged = ed.getGraceDiscountEndDate();
                esd = ed.getEarnedDiscountStartDate();

                // Flat amounts are read in US or Canadian dollars by origin country; any other
                // origin keeps 0.
                if (System.String.Equals(grw.originCC, "US", StringComparison.CurrentCultureIgnoreCase))
                {
                    discAmt = ed.getUsdDiscountAmount();
                    gdAmt = ed.getUsdGraceDiscountAmount();
                }
                else if (System.String.Equals(grw.originCC, "CA", StringComparison.CurrentCultureIgnoreCase))
                {
                    discAmt = ed.getCadDiscountAmount();
                    gdAmt = ed.getCadGraceDiscountAmount();
                }
            }

            // Dates are yyyyMMdd strings compared ordinally. A grace window containing the ship
            // date wins over the earned start; with no record the placeholder dates match neither,
            // so the type stays empty and null is returned.
            if (String.CompareOrdinal(gsd, currentDate) <= 0 &&
                String.CompareOrdinal(ged, currentDate) >= 0)
            {
                type = "GRACE";            
            }
            else if (String.CompareOrdinal(esd, currentDate) <= 0 &&
                        !String.Equals(esd, "00000000", StringComparison.CurrentCultureIgnoreCase))
            {
                type = "EARNED";
            }

            double discountAmt = 0;
            double discountPct = 0;

            // A percentage wins over a flat amount and gives freight times percent, then times
            // 0.01, rounded to the cent.
            if(String.Equals(type, "GRACE"))
            {
                if (mp > 0)
                {
                    discountAmt = impMult(freight, mp, 2);
                    discountAmt = impMult(discountAmt, 0.01, 2);
                    discountPct = mp;

                }
                else if (gdAmt > 0)
                {
                    discountAmt = gdAmt;

                    // For code M the grace amount is read as a percent of freight: 200.00 with 5
                    // gives round(1000) / 100 = 10.00; code S uses the amount as is.
                    if (System.String.Equals(discountCd, "M"))
                        discountAmt = Math.Round(freight * gdAmt, MidpointRounding.AwayFromZero) / 100;
                }
            }
            else if (String.Equals(type,"EARNED"))
            {
                if (gp > 0)
                {
                    discountAmt = impMult(freight, gp, 2);
                    discountAmt = impMult(discountAmt, 0.01, 2);
                    discountPct = gp;
                }
                else if (discAmt > 0)
                {
                    discountAmt = discAmt;

                    // The earned amount follows the same rule: a percent of freight for code M, a
                    // flat amount for code S.
                    if (System.String.Equals(discountCd, "M"))
                        discountAmt = Math.Round(freight * discAmt, MidpointRounding.AwayFromZero) / 100;
                }

            }

            // A discount is returned whenever a type was chosen, even if its amount came to 0.
            if (!String.Equals(type, ""))
                discount = new Discount(discountAmt, type, discountPct);

            return discount;
        }

        /// <summary>
        /// Shrinks discounts by the gap between the minimum charge and the net freight, in order:
        /// the first earned or grace discount, then the first matrix, then the first base. Each
        /// stage absorbs the rest and returns, or is zeroed and passes on the remainder; base 3.00,
        /// matrix 2.00, earned 1.50, minimum 16.00, freight 13.50 zeroes earned and leaves matrix
        /// at 1.00.
        /// </summary>
        private ArrayList adjustDiscounts(ArrayList discounts, double minCharge, double netFreight)
        {
            Discount discount = null;
            double adjPct = 0, adj = 0;

            adj = minCharge - netFreight;

            //first the GRACE/ED
            if (adj > 0)
            {
                for (int i = 0; i <= (discounts.Count - 1); i++)
                {
                    discount = (Discount)discounts[i];
                    if (System.String.Equals(discount.getType().ToUpper(), "EARNED") || System.String.Equals(discount.getType().ToUpper(), "GRACE"))
                    {
                        if (adj <= discount.getAmount())
                        {
                            logger.debug(transId, "ED old amt=" + discount.getAmount() + "%=" + discount.getPercent());
                            if (discount.getPercent() > 0)
                            {
                                // The earned percentage shrinks in proportion to its amount: 1.50
                                // at 3 reduced by 0.50 becomes 1.00 at 2.
                                adjPct = ((discount.getAmount() - adj) * discount.getPercent()) / discount.getAmount();
                                discount.setPercent(adjPct);
                            }
                            discount.setAmount(discount.getAmount() - adj);
                            logger.debug(transId, "new adjusted amt=" + discount.getAmount() + "%=" + discount.getPercent());
                            return discounts;
                        }
                        else
                        {
                            adj = adj - discount.getAmount();
                            discount.setAmount(0);
                            discount.setPercent(0);
                            break;
                        }
                    }
                }
            }

            //if still not done, then matrix
            if (adj > 0)
            {
                for (int i = 0; i <= (discounts.Count - 1); i++)
                {
                    discount = (Discount)discounts[i];
                    if (System.String.Equals(discount.getType().ToUpper(), "MATRIX"))
                    {
                        if (adj <= discount.getAmount())
                        {
                            logger.debug(transId, "mat-old amt=" + discount.getAmount() + "%=" + discount.getPercent());
                            discount.setAmount(discount.getAmount() - adj);
                            logger.debug(transId, "mat-new amt=" + discount.getAmount() + "%=" + discount.getPercent());
                            return discounts;
                        }
                        else
                        {
                            adj = adj - discount.getAmount();
                            discount.setAmount(0);
                            break;
                        }
                    }
                }
            }

            //if still not done, then base disc
            if (adj > 0)
            {
                for (int i = 0; i <= (discounts.Count - 1); i++)
                {
                    discount = (Discount)discounts[i];
                    if (System.String.Equals(discount.getType().ToUpper(), "BASE"))
                    {
                        if (adj <= discount.getAmount())
                        {
                            logger.debug(transId, "bas-old amt=" + discount.getAmount() + "%=" + discount.getPercent());
                            discount.setAmount(discount.getAmount() - adj);
                            logger.debug(transId, "bas-new amt=" + discount.getAmount() + "%=" + discount.getPercent());
                            return discounts;
                        }
                        else
                        {
                            adj = adj - discount.getAmount();
                            logger.debug(transId, "Discount amt not adjusted=" + adj);
                            discount.setAmount(0);
                            break;
                        }
                    }
                }
            }

            // The same list is returned with its Discount objects changed in place; a gap of 0 or
            // less changes nothing.
            return discounts;
        }

        /// <summary>
        /// Checks to see if the current request, contains a special 
        /// service package for L.T.L. or call tag
        /// </summary>
        /// <param name="req">Rate to check for LTL/Call Tag</param>
        /// <returns></returns>
        private Boolean requestIsTDCA(RateRequest req)
        {
            // True when any package has a special service that is all digits after trimming and
            // parses to 5000; getRate then asks for the TD service level variation.
            if (req.getUserPackages() == null)
                return false;

            for (int i = 0; i < req.getUserPackages().Length; i++)
            {
                if (req.getUserPackages()[i].getSpecialServices() == null)
                    continue;

                for (int j = 0; j < req.getUserPackages()[i].getSpecialServices().Length; j++)
                {
                    String specialService = req.getUserPackages()[i].getSpecialServices()[j];
                    if (specialService != null &&
                        Text.isAllNumeric(specialService.Trim()) &&
                        Text.parseInt(specialService.Trim()) == 5000)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private bool checkCef(RateRequest request)
        {
            // The fee is skipped when getPreEIG is true, for NRI shipper D in either case, and
            // when any package has the BSO special service.
            bool valid = true;
            if (request.getPreEIG())
                valid = false;
            else if (request.getNriShipper() == 'D' || request.getNriShipper() == 'd')
                valid = false;
            else if (request.getUserPackages() != null)
            {
                for (int i = 0; i < request.getUserPackages().Length; i++)
                {
                    if (request.getUserPackages()[i].getSpecialServices() != null)
                    {
                        for (int j = 0; j < request.getUserPackages()[i].getSpecialServices().Length; j++)
                        {
                            if (System.String.Equals(request.getUserPackages()[i].getSpecialServices()[j],"BSO"))
                            {
                                valid = false;
                                break;
                            }
                        }
                    }
                    if (!valid)
                        break;
                }
            }
            return valid;
        }

        /// <summary>
        /// Gets the delivery option surcharges of a request
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public override RateDeliveryOptionsReply getDeliveryOptions(RateDeliveryOptionsRequest request)
        {
            // Prices delivery options for a constant account profile in the US: its extra service
            // code prices each option from US to US, multiplied by the total package count and
            // reported in USD; a missing profile throws.
            DataRepositoryFactory dataRepositoryFactory = DataRepositoryFactoryBuilder.getDataRepositoryFactory(dataAccessConnection, new RateRequest());

            String operatingCompanyCode = "G";
            // Services starting with FXH use operating company H, every other service G.
            if (request.getService().StartsWith("FXH"))
                operatingCompanyCode = "H";

            GroundCustomerProfileDataComponent _gcpdc = new GroundCustomerProfileDataComponent(dataRepositoryFactory);
            GroundCustomerProfileCollection gcpc = _gcpdc.lookUpGroundCustomerProfile("874100005","US");
            if (gcpc == null || gcpc.size() == 0)
            {
                string s = "getting the 874100005 customer profile return zero results";
                logger.error(s);
                throw new RatingException(s);
            }
            String extraServiceCode = null; 

            if (System.String.Equals(operatingCompanyCode, "H"))
                extraServiceCode = gcpc[0].getFhdExtraServiceCode();                
            else
                extraServiceCode = gcpc[0].getExtraServiceCode();

            GroundExtraServiceDataComponent _gedc = new GroundExtraServiceDataComponent(dataRepositoryFactory);
            ArrayList surchargeList = new ArrayList();
            for (int j = 0; j < request.getDeliveryOptions().Length; ++j)
            {
                String dov = request.getDeliveryOptions()[j];

                Surcharge s = new Surcharge();
                s.setCode(dov);

                s.setAmount(
                    _gedc.getSurchargeAmount(extraServiceCode, 
                                            operatingCompanyCode, "US", "US", dov) * 
                                            request.getTotalPackageCount());
                surchargeList.Add(s);
            }

            RateDeliveryOptionsReply reply = new RateDeliveryOptionsReply();
            reply.setCurrencyCode("USD");
            reply.setDeliveryOptionRates((Surcharge[])surchargeList.ToArray(typeof(Surcharge)));
            reply.setTotalPackageCount(request.getTotalPackageCount());
            return reply;
        }

        /// <summary>
        /// Per-request state shared by all pricing helpers; one instance lives through one getRate
        /// call, while its earned-discount cache, flags and divisor are overwritten by each pass.
        /// </summary>
        public class GroundRateWork
        {
            public String originCC, destCC, originSC, destSC, originZip3, destZip3;
            public Hashtable surchargeMap;
            public int caSurchargeCode;
            public ServiceLevelInfo sli;
            public int zone;
            public String accountNumber;
            public RateRequest request;

            public Boolean isReturn;
            public Boolean callTagSet;
            /// <summary>
            /// Divisor of the last package getWeightedPackage handled, 0 when that package did not
            /// bill on dimensional weight.
            /// </summary>
            public int dimDivisorUsed;

            /// <summary>
            /// Earned-discount record cached by calculateEarnedDiscount, and the flag that records
            /// a failed lookup.
            /// </summary>
            public EarnedDiscount ed;
            public bool skipEd;
            public bool calcCef;
            /// <summary>
            /// Null until hasEDExclusion first runs, then its cached answer.
            /// </summary>
            public bool? edExcluded;

            public Boolean skipMatrixDiscounts;
            /// <summary>
            /// Set by getRate when any package has USHAZMAT; processSurcharges uses it for direct
            /// signature.
            /// </summary>
            public Boolean mpsHasHazMat;
            public Boolean over70LbPackageExists;

            public GroundCustomer gc, listGc;
            public Hashtable dcCache;
            private String currentDate;
            private String shipDate;

            public MatrixDiscountCollection matrixDiscounts;


            /// <summary>
            /// Ship date taken once from the request; a missing or empty one falls back to today's
            /// date in Central time, in yyyyMMdd form.
            /// </summary>
            public virtual String getShipDate()
            {
                if (this.shipDate == null)
                {
                    if (request != null)
                        this.shipDate = request.getShipDate();
                    if (this.shipDate == null || System.String.Equals(this.shipDate, ""))
                        this.shipDate = getCurrentDate();
                }

                return this.shipDate;
            }
        
            public virtual String getCurrentDate()
            {
                // Computed once per instance, so every use within one request sees the same day.
                if (this.currentDate == null)
                {
                    // The current date is always taken in US Central time,
                    // regardless of origin.
		            DateTime newCal = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, RateEngine.centralTimeZone());
                    this.currentDate = newCal.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                }
	            return this.currentDate;
            }

            /// <summary>
            /// Inserts dashes after the fourth and sixth characters of the ship date; the date must
            /// be at least six characters long.
            /// </summary>
            public virtual String getShipDateInDBFormat()
            {
                String shipDate = getShipDate();
                shipDate = shipDate.Substring(0, 4) + "-" + shipDate.Substring(4, 2) + "-" + shipDate.Substring(6);
                return shipDate;
            }

            /// <summary>
            /// True only when the rate type contains 03 and the excluded discounts include EARNED
            /// in any case; the answer is computed once and cached.
            /// </summary>
            public virtual Boolean hasEDExclusion()
            {
                if (edExcluded == null)
                {
                    if (request != null && request.getRateType() != null 
                        && request.getRateType().IndexOf("03")>=0 
                        && request.getExcludedDiscounts() != null && request.getExcludedDiscounts().Length > 0)
                    {
                        for (int i = 0; i < request.getExcludedDiscounts().Length; i++)
                            if (System.String.Equals(request.getExcludedDiscounts()[i], "EARNED", StringComparison.CurrentCultureIgnoreCase))
                            {
                                edExcluded = true;
                                break;
                            }
                    }
                    if (edExcluded == null)
                        edExcluded = false;
                }
                return edExcluded.Value;
            }

            /// <summary>
            /// Starts with empty values, calcCef true and a new dcCache; getRate fills in the rest
            /// before any pricing.
            /// </summary>
            public GroundRateWork(RateEngine _ptr) 
            {
                this.originCC = null;
                this.destCC = null;
       
                this.originSC = null;
                this.destSC = null;
       
                this.originZip3 = null;
                this.destZip3 = null;
            
                this.surchargeMap = null;
                this.caSurchargeCode = 0;
                this.sli = null;
            
                this.zone = 0;
                this.accountNumber = null;
                this.request = null;
            
                this.isReturn = false;

                this.callTagSet = false;
                this.dimDivisorUsed = 0;
            
                this.ed = null;

                this.skipEd = false;
                this.calcCef = true;

                this.edExcluded = null;

                this.gc = null;
                this.listGc = null;

                this.currentDate = null;
                this.shipDate = null;

                this.matrixDiscounts = null;

                this.skipMatrixDiscounts = false;
                this.mpsHasHazMat = false;
                this.over70LbPackageExists = false;

                this.dcCache = new Hashtable();
            }
        }

        /// <summary>
        /// Result of one multiweight tier calculation: the possibly bumped weight, the rate after
        /// earned discount and minimum, the rate without earned discount, the base rate the
        /// discount came from, and the discount itself.
        /// </summary>
        public class MwtCalc {
            public int totalWeight;
            public bool weightBumped;
            public Discount earnedDiscount;
            public double rate;
            public double rateWithoutEd;
            public double baseRate;

            public MwtCalc(RateEngine _ptr) 
            {
                this.totalWeight = 0;
                this.weightBumped = false;
                this.earnedDiscount = null;
                this.rate = 0.0;
                this.rateWithoutEd = 0.0;
                this.baseRate = 0.0;
            }
        }

        public class GroundFileFilter : java.io.FilenameFilter
        {
            public String pattern = "";

            public GroundFileFilter(String pattern)
            {
                this.pattern = pattern;
            }
            /// <summary>
            /// Accepts names ending with the pattern; the default empty pattern accepts every name.
            /// </summary>
            public virtual bool accept(java.io.File dir, String name)
            {
                if (name.EndsWith(pattern))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Rating profile values of one account: rating table, extra service code, dimensional
        /// divisors and thresholds, oversize flag and drop-ship data.
        /// </summary>
        public class GroundCustomer
        {
            public String ratingTableCode,
                   extraServiceCode;
            public int domDimDivisor, intlDimDivisor, fhdDimDivisor;
            public String osDimFlag;
            public int domDimThreshold, intlDimThreshold;
            public String dropShipCode;
            public String postalAreaCode;
            public String billCountryCode;

            public GroundCustomer(RateEngine _ptr) 
            {
                this.ratingTableCode = null;
                this.extraServiceCode = null;

                this.domDimDivisor = 0;
                this.intlDimDivisor = 0;
                this.fhdDimDivisor = 0;

                this.osDimFlag = null;
                this.domDimThreshold = 0;
                this.intlDimThreshold = 0;

                this.dropShipCode = null;
                this.postalAreaCode = null;
                this.billCountryCode = null;
            }
            /// <summary>
            /// Copies every value of another customer; getRateAndExtraServiceCodes uses it to hand
            /// out the list customer's values for an account without its own profile.
            /// </summary>
            public GroundCustomer(RateEngine _ptr, GroundCustomer gc) 
            {
                this.ratingTableCode = null;
                this.extraServiceCode = null;

                this.domDimDivisor = 0;
                this.intlDimDivisor = 0;
                this.fhdDimDivisor = 0;

                this.osDimFlag = null;
                this.domDimThreshold = 0;
                this.intlDimThreshold = 0;

                this.dropShipCode = null;
                this.postalAreaCode = null;
                this.billCountryCode = null;

                this.ratingTableCode = gc.ratingTableCode;
                this.extraServiceCode = gc.extraServiceCode;
                this.domDimDivisor = gc.domDimDivisor;
                this.intlDimDivisor = gc.intlDimDivisor;
                this.fhdDimDivisor = gc.fhdDimDivisor;
                this.osDimFlag = gc.osDimFlag;
                this.domDimThreshold = gc.domDimThreshold;
                this.intlDimThreshold = gc.intlDimThreshold;
                this.dropShipCode = gc.dropShipCode;
                this.postalAreaCode = gc.postalAreaCode;
                this.billCountryCode = gc.billCountryCode;

            }
        }
    }

}
