/*
 * Computes ground-shipment taxes and fuel surcharges and writes them into rate objects. applyTaxes
 * looks up tax rows for the origin and destination country pair and keeps rows whose date window
 * holds the ship date and whose base charge lies within the row's limits. For each tax type and
 * subtype it keeps the row with the best state or province match, then appends one Surcharge per
 * kept row and raises the rate's total surcharges. Subtype 1 taxes are computed last, over the
 * running total. applyFuelSurcharge resolves one fuel percentage from the account's fuel record
 * and the indexed list fuel table, then adds an SFUEL surcharge to each package and raises its net
 * charge. Both paths read data through components built from the repository factory passed to the
 * constructor.
 */
using System;
using System.Collections;

namespace com.priravik.rate.ground {
    using System;
    using System.Collections;
    using DataRepositoryFactory = com.priravik.rate.dao.DataRepositoryFactory;
    using GroundTaxCollection = com.priravik.rate.ground.Entities.GroundTaxCollection;
    using GroundTax = com.priravik.rate.ground.Entities.GroundTax;
    using GroundFuelSurcharge = com.priravik.rate.ground.Entities.GroundFuelSurcharge;
    using GroundFuelSurchargeCollection = com.priravik.rate.ground.Entities.GroundFuelSurchargeCollection;
    using GroundIndexedListFuel = com.priravik.rate.ground.Entities.GroundIndexedListFuel;
    using GroundIndexedListFuelCollection = com.priravik.rate.ground.Entities.GroundIndexedListFuelCollection;
    using GroundTaxDataComponent = com.priravik.rate.ground.dao.GroundTaxDataComponent;
    using GroundFuelSurchargeDataComponent = com.priravik.rate.ground.dao.GroundFuelSurchargeDataComponent;
    using GroundIndexedListFuelDataComponent = com.priravik.rate.ground.dao.GroundIndexedListFuelDataComponent;
    using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;
    using Logger = com.priravik.rate.logging.Logger;

    public class GroundSurcharger {
        private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(GroundSurcharger)).getName());
        /// <summary>
        /// Surcharge codes that also attract fuel surcharge. Any other code on a package is ignored
        /// when fuel is computed. Matching is exact and case-sensitive, and the codes are all
        /// distinct, so a surcharge is counted at most once.
        /// </summary>
        private static readonly string[] fuelSurchargeIncludeList = new string[] { "USRS", "CARS", "SFHDUSRS", "SUSDAS", "SUSAK", "SUSCA", "SUSHI", "SCACAA0K", "SCACAA0P", "SCACAA0R", "SCACAA2V", "SHIHI", "USAHSWGT", "USAHSDIM", "USFHDAHSWGT", "USFHDAHSDIM", "CAAHSWGT", "CAAHSDIM", "SOS3" };
        /// <summary>
        /// Action codes on an account fuel record. calculateDiscountedFuelPct compares them without
        /// regard to case and maps each one to a rule for deriving the account's fuel value.
        /// </summary>
        private static string FS_WAIVED = "WAIVED";
        private static string FS_FIXED = "FIXED";
        private static string FS_DECR = "P_DECR";
        private static string FS_CAP = "CAP";
        private static string FS_SUB = "P_SUB";
        private static string FS_INDEX = "INDEX_DT";
        private DataRepositoryFactory dataRepositoryFactory;

        public GroundSurcharger(DataRepositoryFactory dataRepositoryFactory) {
            this.dataRepositoryFactory = null;
            this.dataRepositoryFactory = dataRepositoryFactory;
        }

        /// <exception cref="RatingException">indirectly</exception>
        public virtual void applyTaxes(Rate r, RateEngine.GroundRateWork grw) {
            // If the lookup returns null or no row qualifies, the rate is left untouched.
            // Otherwise the rate's surcharge array is replaced by a new one: the old entries come
            // first, followed by the taxes. Total surcharges becomes the old total plus every tax
            // added.
            GroundSurcharger gSurcharger = this;

            GroundTaxDataComponent taxDataComponent = new GroundTaxDataComponent(dataRepositoryFactory);
            GroundTaxCollection groundTaxes = taxDataComponent.lookupGroundTax(grw.originCC, grw.destCC);
            if (groundTaxes != null) {
                // Null state or province codes are compared as empty strings. Such a shipment can
                // then match a row only through an empty code on the row or the "**" wildcard.
                string originSP = (grw.originSC != null) ? grw.originSC : "";
                string destSP = (grw.destSC != null) ? grw.destSC : "";
                java.util.Iterator it = groundTaxes.iterator();
                // Keys join the tax type code, "~" and the subtype, for example "GST~0". This
                // means at most one row survives per type and subtype pair.
                java.util.HashMap bestMatchTax = new java.util.HashMap();
                while (it.hasNext()) {
                    GroundTax gt = (GroundTax)it.next();
                    // The window is inclusive at both ends. Dates are compared by character code,
                    // so they order correctly when all of them share one fixed-width,
                    // most-significant-first format.
                    if (String.CompareOrdinal(gt.getStartDate(), grw.getShipDate()) <= 0 && String.CompareOrdinal(gt.getEndDate(), grw.getShipDate()) >= 0) {
                        string key = gt.getTaxTypeCode() + "~" + gt.getTaxSubTypeCode().ToString();
                        double tbCharge = gSurcharger.getTaxBaseChargeFromSubTypeCode(r, gt.getTaxSubTypeCode());
                        // Subtype 2 rows are skipped when there is no positive SCEF amount.
                        // Subtypes 0 and 1, and any other subtype code, go on to the range check
                        // even when the base is zero.
                        switch (gt.getTaxSubTypeCode()) {
                        case 0: case 1:
                            break;
                        case 2:
                            if (tbCharge <= 0.0) {
                                continue;
                            }
                            break;
                        }
                        // The limits are inclusive. For subtypes 0 and 1 the base checked here is
                        // net freight alone, without surcharges.
                        if (tbCharge >= gt.getChargeMinimumAmount() && tbCharge <= gt.getChargeMaximumAmount()) {
                            GroundTax oldBestMatch = null;
                            if (bestMatchTax.containsKey(key)) {
                                oldBestMatch = (GroundTax)bestMatchTax.get(key);
                            }
                            int matchStrength = gSurcharger.stateProvinceMatchStrength(originSP, destSP, gt);
                            // A row replaces the current best only with a strictly higher
                            // strength, so among rows of equal strength the first one iterated
                            // wins, and a score of -1 never qualifies. For example, a kept row
                            // scoring 2 is replaced by a later row scoring 3 but not by another
                            // scoring 2.
                            if (matchStrength >= 0 && matchStrength > ((oldBestMatch != null) ? gSurcharger.stateProvinceMatchStrength(originSP, destSP, oldBestMatch) : -1)) {
                                bestMatchTax.put(key, gt);
                            }
                        }
                    }
                }
                if (!bestMatchTax.isEmpty()) {
                    // New surcharges are gathered in a separate list and only written back to the
                    // rate once all taxes are computed.
                    java.util.ArrayList shipSurcharges = (r.getShipmentSurcharges() != null) ? new java.util.ArrayList(java.util.Arrays.asList(r.getShipmentSurcharges())) : new java.util.ArrayList();
                    java.util.ArrayList taxCompounders = new java.util.ArrayList();
                    // The running total starts from the rate's total and grows with each tax, so
                    // the compounding taxes below see every earlier tax.
                    double runningTotalSurcharges = r.getTotalSurcharges();
                    // HashMap value order is not defined. The order does not affect the subtype 0
                    // and 2 results, because their bases read the rate, and the rate is not
                    // changed until the end.
                    it = bestMatchTax.values().iterator();
                    while (it.hasNext()) {
                        GroundTax gt = (GroundTax)it.next();
                        double tbCharge = gSurcharger.getTaxBaseChargeFromSubTypeCode(r, gt.getTaxSubTypeCode());
                        double taxableBase = 0.0;
                        // Subtype 0 taxes freight plus the surcharges that existed before any tax.
                        // Subtype 2 taxes only the SCEF amount. Subtype 1 is deferred, leaving the
                        // base at zero so nothing is added here. Any other subtype code also
                        // leaves the base at zero.
                        switch (gt.getTaxSubTypeCode()) {
                        case 0:
                            taxableBase = tbCharge + r.getTotalSurcharges();
                            break;
                        case 2:
                            taxableBase = tbCharge;
                            break;
                        case 1:
                            taxCompounders.add(gt);
                            break;
                        }
                        if (taxableBase > 0.0) {
                            // Rounds to cents. For example, 5 percent of 123.45 gives 617.25,
                            // which rounds to 617 and becomes 6.17.
                            double taxCharge = java.lang.Math.round(gt.getTaxPercentage() * taxableBase) / 100.0;
                            string taxDescription = "";
                            if (RateDefs.GROUND_TAX_DESCRIPTION_MAP.containsKey(gt.getTaxTypeCode())) {
                                taxDescription = (string)RateDefs.GROUND_TAX_DESCRIPTION_MAP.get(gt.getTaxTypeCode());
                            }
                            shipSurcharges.add(new Surcharge(gt.getTaxTypeCode(), taxDescription, taxCharge));
                            runningTotalSurcharges += taxCharge;
                        }
                    }
                    // Compounders are taxed in list order on net freight plus the running total.
                    // Example: freight 100 and surcharges 10 with a 5 percent subtype 0 tax adds
                    // 5.50. A 10 percent compounder then takes 10 times 115.50, which is 1155,
                    // giving 11.55. Compounders get an empty description.
                    for (int i = 0; i < taxCompounders.size(); i++) {
                        GroundTax gt = (GroundTax)taxCompounders.get(i);
                        double tbCharge = gSurcharger.getTaxBaseChargeFromSubTypeCode(r, gt.getTaxSubTypeCode());
                        double taxCharge = java.lang.Math.round(gt.getTaxPercentage() * (tbCharge + runningTotalSurcharges)) / 100.0;
                        shipSurcharges.add(new Surcharge(gt.getTaxTypeCode(), "", taxCharge));
                        runningTotalSurcharges += taxCharge;
                    }
                    r.setShipmentSurcharges((Surcharge[])shipSurcharges.toArray(new Surcharge[0]));
                    r.setTotalSurcharges(runningTotalSurcharges);
                }
            }
        }

        /// <summary>
        /// Subtypes 0 and 1 use net freight. Subtype 2 uses the amount of the first shipment
        /// surcharge whose code is SCEF in any case, or 0 if there is none. Any other code gives 0.
        /// </summary>
        private double getTaxBaseChargeFromSubTypeCode(Rate r, int subTypeCode) {
            switch (subTypeCode) {
            case 0: case 1:
                return r.getTotalNetFreight();
            case 2:
                java.util.ArrayList surcharges = (r.getShipmentSurcharges() != null) ? new java.util.ArrayList(java.util.Arrays.asList(r.getShipmentSurcharges())) : new java.util.ArrayList();
                java.util.Iterator it = surcharges.iterator();
                while (it.hasNext()) {
                    Surcharge s = (Surcharge)it.next();
                    if (String.Compare(s.getCode(), "SCEF", StringComparison.OrdinalIgnoreCase) == 0) {
                        return s.getAmount();
                    }
                }
                return 0.0;
            }
            return 0.0;
        }

        /// <summary>
        /// Scores are 3 when both codes match, 2 when the destination matches and the origin is
        /// "**", 1 when the destination is "**" and the origin matches, and 0 when both are "**".
        /// Anything else scores -1. Code matches ignore case, but the wildcard must be exactly
        /// "**".
        /// </summary>
        private int stateProvinceMatchStrength(string origSP, string destSP, GroundTax gt) {
            if (String.Compare(gt.getDestinationStateOrProvince(), destSP, StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(gt.getOriginStateOrProvince(), origSP, StringComparison.OrdinalIgnoreCase) == 0) {
                return 3;
            }
            if (String.Compare(gt.getDestinationStateOrProvince(), destSP, StringComparison.OrdinalIgnoreCase) == 0 && 0 == String.CompareOrdinal(gt.getOriginStateOrProvince(), "**")) {
                return 2;
            }
            if (0 == String.CompareOrdinal(gt.getDestinationStateOrProvince(), "**") && String.Compare(gt.getOriginStateOrProvince(), origSP, StringComparison.OrdinalIgnoreCase) == 0) {
                return 1;
            }
            if (0 == String.CompareOrdinal(gt.getDestinationStateOrProvince(), "**") && 0 == String.CompareOrdinal(gt.getOriginStateOrProvince(), "**")) {
                return 0;
            }
            return -1;
        }

        /// <exception cref="RatingException">indirectly</exception>
        public virtual double applyFuelSurcharge(string accountNumber, PackageRate[] prl, RateEngine.GroundRateWork grw) {
            // The percentage is looked up once, even for an empty array, and applied unchanged to
            // every package. The lookup may throw RatingException before any package is changed.
            GroundSurcharger gSurcharger = this;
            double fuelPct = 0.0;
            fuelPct = gSurcharger.getFuelSurchargePercentage(accountNumber, grw);
            for (int i = 0; i < prl.Length; i++) {
                gSurcharger.applySinglePkgFuelSurcharge(accountNumber, prl[i], fuelPct);
            }
            return fuelPct;
        }

        /// <summary>
        /// For each listed code, fuel equals the amount rounded to whole cents, times the
        /// percentage, divided by 100, then rounded to cents. For example, 4.35 at 12.5 gives 435 ×
        /// 12.5 = 5437.5, then 54.375, which rounds to 54 and becomes 0.54. The four buckets are
        /// only summed, so grouping does not change the result.
        /// </summary>
        private void applySinglePkgFuelSurcharge(string accountNumber, PackageRate pr, double fuelPct) {
            double otherFuel = 0;
            double residentialFuel = 0;
            double deliveryAreaFuel = 0;
            double remoteAreaFuel = 0;
            if (pr.getSurcharges() != null && pr.getSurcharges().Length > 0) {
                for (int j = 0; j < pr.getSurcharges().Length; j++) {
                    if (pr.getSurcharges()[j] == null) {
                        continue;
                    }
                    String code = pr.getSurcharges()[j].getCode();
                    for (int k = 0; k < fuelSurchargeIncludeList.Length; k++) {
                        if (String.CompareOrdinal(code, fuelSurchargeIncludeList[k]) == 0) {
                            double chargeInCentsRounded = java.lang.Math.round(pr.getSurcharges()[j].getAmount() * 100) * fuelPct;
                            if (String.CompareOrdinal(code, "SFHDUSRS") == 0 || String.CompareOrdinal(code, "CARS") == 0 || String.CompareOrdinal(code, "USRS") == 0) {
                                residentialFuel += java.lang.Math.round(chargeInCentsRounded / 100) / 100.0;
                            } else if (String.CompareOrdinal(code, "SUSDAS") == 0) {
                                deliveryAreaFuel += java.lang.Math.round(chargeInCentsRounded / 100) / 100.0;
                            } else if (String.CompareOrdinal(code, "SUSAK") == 0 || String.CompareOrdinal(code, "SUSCA") == 0 || String.CompareOrdinal(code, "SUSHI") == 0 || String.CompareOrdinal(code, "SCACAA0K") == 0 || String.CompareOrdinal(code, "SCACAA0P") == 0 || String.CompareOrdinal(code, "SCACAA0R") == 0 || String.CompareOrdinal(code, "SCACAA2V") == 0 || String.CompareOrdinal(code, "SHIHI") == 0) {
                                remoteAreaFuel += java.lang.Math.round(chargeInCentsRounded / 100) / 100.0;
                            } else {
                                otherFuel += java.lang.Math.round(chargeInCentsRounded / 100) / 100.0;
                            }
                        }
                    }
                }
            }
            // Net freight uses the same rounding. For example, 20.00 at 12.5 gives 2000 × 12.5 =
            // 25000, then 250, which becomes 2.50.
            double netFreightInCentsRounded = java.lang.Math.round(pr.getNetFreight() * 100) * fuelPct;
            netFreightInCentsRounded = java.lang.Math.round(netFreightInCentsRounded / 100) / 100.0;
            // The sum is rounded to cents once more to remove floating-point residue from adding
            // the parts.
            double netSurchargeInDollarsRounded = java.lang.Math.round((residentialFuel + deliveryAreaFuel + remoteAreaFuel + otherFuel + netFreightInCentsRounded) * 100) / 100.0;
            // The percentage appears in the description as Java formats a double, for example
            // "FUEL SURCHARGE 12.5%".
            Surcharge fuelSurcharge = new Surcharge("SFUEL", ("FUEL SURCHARGE " + java.lang.Double.toString(fuelPct)) + "%", netSurchargeInDollarsRounded);
            // A package with a null surcharge array is treated as having no surcharges, so the
            // new array holds only the fuel surcharge.
            Surcharge[] existing = (pr.getSurcharges() != null) ? pr.getSurcharges() : new Surcharge[0];
            // The fuel surcharge is always the last entry, and net charge grows by exactly its
            // amount.
            Surcharge[] fsl = new Surcharge[(existing.Length + 1)];
            if (existing.Length > 0) System.Array.Copy(existing, 0, fsl, 0, existing.Length);
            fsl[existing.Length] = fuelSurcharge;
            pr.setSurcharges(fsl);
            pr.setNetCharge(pr.getNetCharge() + netSurchargeInDollarsRounded);
        }

        /// <exception cref="RatingException">indirectly</exception>
        private double getFuelSurchargePercentage(string accountNumber, RateEngine.GroundRateWork grw) {
            GroundSurcharger gSurcharger = this;
            double fuelPct = RateEngine.fuelPct;
            GroundFuelSurcharge accountFuelSurchargeRecord = null;
            // An account record is sought only for an account number that is non-null, non-empty
            // and not nine zeros. Otherwise list fuel applies.
            if (accountNumber != null && String.CompareOrdinal(accountNumber, "") != 0 && String.CompareOrdinal(accountNumber, "000000000") != 0) {
                string opCoToSearch = grw.sli.getOperatingCompany();
                // For operating company "G" in any case, the search uses "C" when both countries
                // are CA. It uses "I" when either country is not US, so CA to US gives "I". US to
                // US keeps "G".
                if (String.Compare(opCoToSearch, "G", StringComparison.OrdinalIgnoreCase) == 0) {
                    if (String.Compare(grw.originCC, "CA", StringComparison.OrdinalIgnoreCase) == 0 && String.Compare(grw.destCC, "CA", StringComparison.OrdinalIgnoreCase) == 0) {
                        opCoToSearch = "C";
                    } else if (String.Compare(grw.originCC, "US", StringComparison.OrdinalIgnoreCase) != 0 || String.Compare(grw.destCC, "US", StringComparison.OrdinalIgnoreCase) != 0) {
                        opCoToSearch = "I";
                    }
                }
                GroundFuelSurchargeDataComponent fuelDataComponent = new GroundFuelSurchargeDataComponent(dataRepositoryFactory);
                GroundFuelSurchargeCollection records = fuelDataComponent.lookUpGroundFuelSurcharge(accountNumber, opCoToSearch, grw.getShipDate());
                // Only a single row is used. Zero rows fall back to list fuel silently, while
                // several rows log a warning first.
                if (records.size() == 1) {
                    accountFuelSurchargeRecord = records.get(0);
                } else if (records.size() > 1) {
                    logger.warn("Too many GroundFuelSurcharge records for account[" + accountNumber + "] opco[" + opCoToSearch + "] shipDate[" + grw.getShipDate() + "]; falling back to list fuel!", 924);
                }
            }
            // FIXED and WAIVED results do not depend on list fuel, so the list lookup is skipped
            // for them and list fuel stays 0.
            bool isWaived = (accountFuelSurchargeRecord != null && (String.Compare(accountFuelSurchargeRecord.getActionCode(), FS_FIXED, StringComparison.OrdinalIgnoreCase) == 0 || String.Compare(accountFuelSurchargeRecord.getActionCode(), FS_WAIVED, StringComparison.OrdinalIgnoreCase) == 0));
            GroundIndexedListFuel listFuelRecord = null;
            if (!isWaived) {
                string shipDateSql = DataAccessHelper.crsvDateToSqlDateFormat(grw.getShipDate());
                string freezeDateToSearch = shipDateSql;
                // A non-empty freeze date on the account record replaces the ship date as the
                // freeze date. The ship date is still passed as the first date.
                if (accountFuelSurchargeRecord != null && accountFuelSurchargeRecord.getFreezeDate() != null && !accountFuelSurchargeRecord.getFreezeDate().Equals("")) {
                    freezeDateToSearch = accountFuelSurchargeRecord.getFreezeDate();
                }
                GroundIndexedListFuelDataComponent fuelListFuelDataComponent = new GroundIndexedListFuelDataComponent(dataRepositoryFactory);
                GroundIndexedListFuelCollection records = fuelListFuelDataComponent.lookUpGroundListFuel(grw.sli.getOperatingCompany(), shipDateSql, freezeDateToSearch);
                // Exactly one non-null row is required. Otherwise the lookup is retried once with
                // the current date as the ship date and the same freeze date, but only if the two
                // dates differ. A second failure, or identical dates, throws RatingException 924.
                if (records.size() == 1 && records.get(0) != null) {
                    listFuelRecord = records.get(0);
                } else {
                    String currentDateSql = DataAccessHelper.crsvDateToSqlDateFormat(grw.getCurrentDate());
                    if (0 != String.CompareOrdinal(currentDateSql, shipDateSql)) {
                        logger.warn("GroundIndexedListFuel lookup for opco[" + grw.sli.getOperatingCompany() + "] shipDate[" + shipDateSql + "] freezeDate[" + freezeDateToSearch + "] returned " + ((records.size() <= 1) ? "no" : "too many") + " rows; trying again with shipDate[" + currentDateSql + "].");
                        records = fuelListFuelDataComponent.lookUpGroundListFuel(grw.sli.getOperatingCompany(), currentDateSql, freezeDateToSearch);
                        if (records.size() == 1 && records.get(0) != null) {
                            listFuelRecord = records.get(0);
                        } else {
                            throw new RatingException(924, "GroundIndexedListFuel lookup for opco[" + grw.sli.getOperatingCompany() + "] shipDate[" + currentDateSql + "] freezeDate[" + freezeDateToSearch + "] returned " + ((records.size() <= 1) ? "no" : "too many") + " rows!");
                        }
                    } else {
                        throw new RatingException(924, "GroundIndexedListFuel lookup for opco[" + grw.sli.getOperatingCompany() + "] shipDate[" + shipDateSql + "] freezeDate[" + freezeDateToSearch + "] returned " + ((records.size() <= 1) ? "no" : "too many") + " rows!");
                    }
                }
            }
            int listFuelBasisPointsFrom10000 = 0;
            if (listFuelRecord != null) {
                listFuelBasisPointsFrom10000 = listFuelRecord.getFuelPercent();
            }
            int discountedFuelBasisPointsFrom10000 = gSurcharger.calculateDiscountedFuelPct(accountFuelSurchargeRecord, listFuelBasisPointsFrom10000);
            // A zero or negative discounted value yields a fuel percentage of exactly 0.0.
            if (discountedFuelBasisPointsFrom10000 > 0) {
                fuelPct = RateEngine.impDiv(discountedFuelBasisPointsFrom10000, 100.0, 2);
            } else {
                fuelPct = 0.0;
            }
            return fuelPct;
        }

        /// <summary>
        /// With no record, list fuel is returned unchanged. FIXED takes the record's value, WAIVED
        /// gives 0, and CAP or INDEX_DT keep list fuel. P_SUB subtracts the record's value. An
        /// unknown code logs an error and keeps list fuel.
        /// </summary>
        private int calculateDiscountedFuelPct(GroundFuelSurcharge accountFuelSurchargeRecord, int listFuel) {
            int discountedFuelPct = listFuel;
            if (accountFuelSurchargeRecord != null) {
                if (String.Compare(accountFuelSurchargeRecord.getActionCode(), FS_FIXED, StringComparison.OrdinalIgnoreCase) == 0) {
                    discountedFuelPct = accountFuelSurchargeRecord.getFuelPercent();
                } else if (String.Compare(accountFuelSurchargeRecord.getActionCode(), FS_WAIVED, StringComparison.OrdinalIgnoreCase) == 0) {
                    discountedFuelPct = 0;
                } else if (String.Compare(accountFuelSurchargeRecord.getActionCode(), FS_CAP, StringComparison.OrdinalIgnoreCase) == 0 || String.Compare(accountFuelSurchargeRecord.getActionCode(), FS_INDEX, StringComparison.OrdinalIgnoreCase) == 0) {
                    discountedFuelPct = listFuel;
                } else if (String.Compare(accountFuelSurchargeRecord.getActionCode(), FS_DECR, StringComparison.OrdinalIgnoreCase) == 0) {
                    // P_DECR scales list fuel by (10000 minus the record's value) over 10000, and
                    // adding half the divisor rounds half up. For example, list 1250 with record
                    // 2000 gives 8000 × 12500 = 100000000, plus 50000, divided by 100000, which is
                    // 1000.
                    discountedFuelPct = (10000 - accountFuelSurchargeRecord.getFuelPercent()) * (listFuel * 10);
                    discountedFuelPct += 50000;
                    discountedFuelPct /= 100000;
                } else if (String.Compare(accountFuelSurchargeRecord.getActionCode(), FS_SUB, StringComparison.OrdinalIgnoreCase) == 0) {
                    discountedFuelPct = listFuel - accountFuelSurchargeRecord.getFuelPercent();
                } else {
                    logger.error("Invalid fuel action code [" + accountFuelSurchargeRecord.getActionCode() + "]: defaulting to list!", 924);
                }
                // The result is clamped at 0, then limited by a positive cap amount whatever the
                // action. For example, CAP with list 1500 and cap 1200 gives 1200.
                discountedFuelPct = Math.Max(0, discountedFuelPct);
                if (accountFuelSurchargeRecord.getCapAmount() > 0) {
                    discountedFuelPct = Math.Min(discountedFuelPct, accountFuelSurchargeRecord.getCapAmount());
                }
            }
            return discountedFuelPct;
        }
    }
}
