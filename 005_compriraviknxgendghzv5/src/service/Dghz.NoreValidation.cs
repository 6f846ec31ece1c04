/*
 * Checks one hazardous commodity in a validation request, picked out by package, container and
 * commodity indexes, against hazard reference data. processHCV_ICAAO_Validation checks that the
 * commodity's hazard class is present and can be mapped. processHCVNOREValidationReply narrows a
 * list of IATA rows by proper shipping name, requires exactly one survivor, and turns it into a
 * validated description when that row allows a NORE packing instruction.
 * setCommodity_AccessibleTally adds to a running counter based on the row's hazard class and the
 * commodity ID. Failures go through noteHelper into the shared DghzErrorHolder, with 1-based
 * indexes, and the reply method also clears the shared successfulPkg field.
 */
namespace com.priravik.nxgen.dghz.v5.service {
    
    
    public partial class Dghz : com.priravik.nxgen.@base.v3.service.BaseService, com.priravik.nxgen.dghz.v5.ientities.DghzInterface {
        
        /// <summary>
        /// Returns accessibleTally plus 0 or 1. Class "2.2" counts only when the packing details
        /// mark it cargo aircraft only. The listed classes count only when the trimmed commodity ID
        /// is not one of the five excluded IDs. No class passes both tests, so one call never adds
        /// 2. For example, class "3" with ID "1203" and a tally of 4 returns 5, while class "2.2"
        /// without the cargo-only flag returns 4 unchanged.
        /// </summary>
        private int setCommodity_AccessibleTally(com.priravik.nxgen.dghz.v5.ientities.HazardousCommoditiesValidationRequest request, IataTableHolder iataRec, int accessibleTally, int pkginx, int continx, int comminx) {
            string method = "setCommodity_AccessibleTally";
            string debugID = (new java.lang.StringBuffer()).append(className).append(".setCommodity_AccessibleTally").ToString();
            this.getLogger().info("Inside method", "0", debugID);
            // The row's hazard class is compared case-insensitively but is not trimmed, so a
            // padded value such as "2.2 " fails this test.
            if ((com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(iataRec.getHazClass(), "2.2") && request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingDetails().getCargoAircraftOnly())) {
                accessibleTally = (accessibleTally + 1);
            }
            // Any of these five trimmed IDs skips the class test below entirely, even when the
            // class would otherwise count.
            if (((((com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "1845") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "2908")) 
                        || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "2909")) 
                        || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "2910")) 
                        || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()), "2911"))) {
                //do nothing
            }
            else {
                // The tests for "1.", "4." and "5." are substring matches, so "1.4S" and "4.1"
                // count, while "2.1", "3" and "8" must match the whole value.
                if ((((((com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(iataRec.getHazClass(), "1.") 
                            || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(iataRec.getHazClass(), "2.1")) 
                            || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(iataRec.getHazClass(), "3")) 
                            || com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(iataRec.getHazClass(), "4.")) 
                            || com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(iataRec.getHazClass(), "5.")) 
                            || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(iataRec.getHazClass(), "8"))) {
                    
                    accessibleTally = (accessibleTally + 1);
                }
            }
            this.getLogger().info("Leaving method - ", "000", debugID);
            return accessibleTally;
        }
        
        /// <summary>
        /// Returns false at the first failed check, after recording one error, and returns true
        /// when both checks pass. It reads the request but never changes it.
        /// </summary>
        private bool processHCV_ICAAO_Validation(com.priravik.nxgen.dghz.v5.ientities.HazardousCommoditiesValidationRequest request, DghzErrorHolder dghzErr, int pkginx, int continx, int comminx) {
            string method = "processHCV_ICAAO_Validation";
            string debugID = (new java.lang.StringBuffer()).append(className).append(".processHCV_ICAAO_Validation").ToString();
            this.getLogger().info("Inside method", "0", debugID);
            bool okToProceed = true;
            //validate hazardClass   
            if (com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.isStrNullOrEmpty(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getHazardClass())) {
                // Error "072" is raised when the hazard class is null or empty. Each index is
                // shown 1-based, so pkginx 0 appears as "1", and the parameter names pair with the
                // values in the same order.
                this.noteHelper.setDghzErr("072", this.noteHelper.newMultipleNoteParam(new string [] {
                                "COMMODITY_INDEX", 
                                "CONTAINER_INDEX", 
                                "PACKAGE_INDEX"}, new string [] {
                                com.ms.vjsharp.lang.StringImpl.valueOf(comminx + 1), 
                                com.ms.vjsharp.lang.StringImpl.valueOf(continx + 1), 
                                com.ms.vjsharp.lang.StringImpl.valueOf(pkginx + 1)}), "ERROR", dghzErr);
                okToProceed = false;
                return okToProceed;
            }
            string hazardClass = com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getHazardClass());
            // Any class containing "1.4" collapses to "1.4" unless its upper-cased form contains
            // "1.4S". So "1.4B" is looked up as "1.4", but "1.4s" is looked up as written, because
            // only the test is upper-cased, not the value.
            if (com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(hazardClass, "1.4")) {
                if (!com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(com.ms.vjsharp.lang.StringImpl.toUpperCase(hazardClass), "1.4S")) {
                    hazardClass = "1.4";
                }
            }
            // Validate hazard class
            string hazardLocNbr = this.iataSegHandler.getHazMapLocNbr(hazardClass);
            // An empty map location from iataSegHandler means the class is not known to the
            // mapping, and error "016" is recorded.
            if (com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.isStrNullOrEmpty(hazardLocNbr)) {
                this.noteHelper.setDghzErr("016", this.noteHelper.newMultipleNoteParam(new string [] {
                                "COMMODITY_INDEX", 
                                "CONTAINER_INDEX", 
                                "PACKAGE_INDEX"}, new string [] {
                                com.ms.vjsharp.lang.StringImpl.valueOf(comminx + 1), 
                                com.ms.vjsharp.lang.StringImpl.valueOf(continx + 1), 
                                com.ms.vjsharp.lang.StringImpl.valueOf(pkginx + 1)}), "ERROR", dghzErr);
                okToProceed = false;
                return okToProceed;
            }
            this.getLogger().info("Leaving method", "0", debugID);
            return okToProceed;
        }
        
        /// <summary>
        /// Returns null on every failure, after setting successfulPkg to false and recording
        /// exactly one error. It removes rows from iataRecsArr in place, so the caller's list is
        /// left filtered. On success it returns a description built from the single remaining row.
        /// </summary>
        private com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityDescription processHCVNOREValidationReply(com.priravik.nxgen.dghz.v5.ientities.HazardousCommoditiesValidationRequest request, com.priravik.nxgen.dghz.v5.ientities.HazardousCommoditiesValidationReply reply, java.util.ArrayList iataRecsArr, DghzErrorHolder dghzErr, int pkginx, int continx, int comminx) {
            string method = "processHCVNOREValidationReply";
            string debugID = (new java.lang.StringBuffer()).append(className).append(".processHCVNOREValidationReply").ToString();
            this.getLogger().info("entering method", "0", debugID);
            com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityDescription validHazDesc = new com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityDescription();
            IataTableHolder iataRec = null;
            int iataRecsTally = iataRecsArr.size();
            // An empty candidate list fails straight away with error "015", before any name is
            // compared.
            if (iataRecsTally == 0) {
                this.noteHelper.setDghzErr("015", this.noteHelper.newMultipleNoteParam(new string [] {
                                "COMMODITY_INDEX", 
                                "CONTAINER_INDEX", 
                                "PACKAGE_INDEX"}, new string [] {
                                com.ms.vjsharp.lang.StringImpl.valueOf(comminx + 1), 
                                com.ms.vjsharp.lang.StringImpl.valueOf(continx + 1), 
                                com.ms.vjsharp.lang.StringImpl.valueOf(pkginx + 1)}), "ERROR", dghzErr);
                successfulPkg = false;
                validHazDesc = null;
                return validHazDesc;
            }
            // "N" means the request name has no suffix, "M" that it ends in MIXTURE and "S" that
            // it ends in SOLUTION, checked after trimming and upper-casing. When the name is null
            // or empty, no filtering happens and the size check below sees the whole list.
            string manFlag = "N";
            if (!com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.isStrNullOrEmpty(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName())) {
                if (com.ms.vjsharp.lang.StringImpl.endsWith(com.ms.vjsharp.lang.StringImpl.toUpperCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName())), "MIXTURE")) {
                    manFlag = "M";
                }
                if (com.ms.vjsharp.lang.StringImpl.endsWith(com.ms.vjsharp.lang.StringImpl.toUpperCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName())), "SOLUTION")) {
                    manFlag = "S";
                }
                // Each removal steps i and the tally back by one, so the row that shifts into slot
                // i is still examined. For example, with rows [A,B,C], removing B at i=1 sets i
                // back to 0, and the next pass checks C at i=1.
                for (int i = 0; (i < iataRecsTally); i++) {
                    iataRec = ((IataTableHolder)(iataRecsArr.get(i)));
                    // A trimmed, case-insensitive exact match on the name always keeps the row,
                    // whatever the suffix flag is.
                    if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName()), com.ms.vjsharp.lang.StringImpl.trim(iataRec.getProperShippingName()))) {
                        continue;
                    }
                    else {
                        // Without a MIXTURE or SOLUTION suffix, only an exact name match survives.
                        if ((manFlag == "N")) {
                            iataRecsArr.remove(i);
                            i--;
                            iataRecsTally--;
                        }
                        else {
                            // With a suffix, a row survives when its trimmed name plus the suffix
                            // equals the request name. For example, row "ACID" and request "acid
                            // mixture" match, but row "ACID" and request "acid solution" do not
                            // under flag "M".
                            string tempS = com.ms.vjsharp.lang.StringImpl.trim(iataRec.getProperShippingName());
                            if ((manFlag == "M")) {
                                tempS = (tempS + " MIXTURE");
                                if (!com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName()), tempS)) {
                                    iataRecsArr.remove(i);
                                    i--;
                                    iataRecsTally--;
                                }
                            }
                            if ((manFlag == "S")) {
                                tempS = (tempS + " SOLUTION");
                                if (!com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName()), tempS)) {
                                    iataRecsArr.remove(i);
                                    i--;
                                    iataRecsTally--;
                                }
                            }
                        }
                    }
                }
                // When every row was filtered out, error "065" is recorded. This check only runs
                // when a request name was given.
                if ((iataRecsTally == 0)) {
                    this.noteHelper.setDghzErr("065", this.noteHelper.newMultipleNoteParam(new string [] {
                                    "COMMODITY_INDEX", 
                                    "CONTAINER_INDEX", 
                                    "PACKAGE_INDEX"}, new string [] {
                                    com.ms.vjsharp.lang.StringImpl.valueOf(comminx + 1), 
                                    com.ms.vjsharp.lang.StringImpl.valueOf(continx + 1), 
                                    com.ms.vjsharp.lang.StringImpl.valueOf(pkginx + 1)}), "ERROR", dghzErr);
                    successfulPkg = false;
                    validHazDesc = null;
                    return validHazDesc;
                }
            }
            // More than one surviving row means the description is ambiguous, and error "010" is
            // recorded. This also happens when no name was given and the list held several rows.
            if ((iataRecsTally > 1)) {
                this.noteHelper.setDghzErr("010", this.noteHelper.newMultipleNoteParam(new string [] {
                                "COMMODITY_INDEX", 
                                "CONTAINER_INDEX", 
                                "PACKAGE_INDEX"}, new string [] {
                                com.ms.vjsharp.lang.StringImpl.valueOf(comminx + 1), 
                                com.ms.vjsharp.lang.StringImpl.valueOf(continx + 1), 
                                com.ms.vjsharp.lang.StringImpl.valueOf(pkginx + 1)}), "ERROR", dghzErr);
                successfulPkg = false;
                validHazDesc = null;
                return validHazDesc;
            }
            // From here on, exactly one row remains.
            iataRec = ((IataTableHolder)(iataRecsArr.get(0)));
            // "WASTE" is a substring test on the upper-cased row name, so any row whose name
            // contains the word is rejected with error "062".
            if ((iataRec.getProperShippingName() != null) && com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(com.ms.vjsharp.lang.StringImpl.toUpperCase(iataRec.getProperShippingName()), "WASTE")) {
                this.noteHelper.setDghzErr("062", this.noteHelper.newMultipleNoteParam(new string [] {
                                "COMMODITY_INDEX", 
                                "CONTAINER_INDEX", 
                                "PACKAGE_INDEX"}, new string [] {
                                com.ms.vjsharp.lang.StringImpl.valueOf(comminx + 1), 
                                com.ms.vjsharp.lang.StringImpl.valueOf(continx + 1), 
                                com.ms.vjsharp.lang.StringImpl.valueOf(pkginx + 1)}), "ERROR", dghzErr);
                successfulPkg = false;
                validHazDesc = null;
                return validHazDesc;
            }
            // validate Packing Instructions for NORE
            if (((com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(iataRec.getPackingGroupInfo()[0].getLtdPackingInstr()), "NORE") 
                        || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(iataRec.getPackingGroupInfo()[0].getPasPackingInstr()), "NORE")) 
                        || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(iataRec.getPackingGroupInfo()[0].getCarPackingInstr()), "NORE"))) {
                // Reached only when at least one of the limited, passenger or cargo packing
                // instructions in the first packing-group entry trims to "NORE". Later entries are
                // never consulted.
                validHazDesc.setId(iataRec.getUnIdNbr());
                validHazDesc.setSequenceNumber(iataRec.getSequenceNbr());
                // The packing group and instruction are fixed values, not copied from the row.
                validHazDesc.setPackingGroup("DEFAULT");
                validHazDesc.setPackingInstructions("NORE");
                validHazDesc.setProperShippingName(iataRec.getProperShippingName());
                validHazDesc.setHazardClass(iataRec.getHazClass());
                string [] vArray;
                if (((iataRec.getSubsidiaryRisk2() == null) 
                            || (iataRec.getSubsidiaryRisk2().Length == 0))) {
                    // Subsidiary classes are set only when at least one risk is present: two
                    // entries when risk 2 is present, one entry when only risk 1 is present, and
                    // not set at all when both are null or empty.
                    if (((iataRec.getSubsidiaryRisk1() == null) 
                                || (iataRec.getSubsidiaryRisk1().Length == 0))) {
                    }
                    else {
                        vArray = new string [1];
                        vArray[0] = iataRec.getSubsidiaryRisk1();
                        validHazDesc.setSubsidiaryClasses(vArray);
                    }
                }
                else {
                    // When risk 2 is present, index 0 takes risk 1 exactly as stored, even if it
                    // is null or empty.
                    vArray = new string [2];
                    vArray[0] = iataRec.getSubsidiaryRisk1();
                    vArray[1] = iataRec.getSubsidiaryRisk2();
                    validHazDesc.setSubsidiaryClasses(vArray);
                }
                validHazDesc.setSpecialProvisions(iataRec.getSpecialProvisions());
                validHazDesc.setLabelText(iataRec.getLabelText());
                // The technical name comes from the request, not the reference row, while every
                // other field here is taken from the row.
                validHazDesc.setTechnicalName(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getTechnicalName());
            }
            else {
                // A row whose first packing-group entry has no NORE instruction in any of the
                // three fields fails with error "117".
                this.noteHelper.setDghzErr("117", this.noteHelper.newMultipleNoteParam(new string [] {
                                "COMMODITY_INDEX", 
                                "CONTAINER_INDEX", 
                                "PACKAGE_INDEX"}, new string [] {
                                com.ms.vjsharp.lang.StringImpl.valueOf(comminx + 1), 
                                com.ms.vjsharp.lang.StringImpl.valueOf(continx + 1), 
                                com.ms.vjsharp.lang.StringImpl.valueOf(pkginx + 1)}), "ERROR", dghzErr);
                successfulPkg = false;
                validHazDesc = null;
                return validHazDesc;
            }
            // On success successfulPkg is left untouched, so an earlier false value set by another
            // commodity persists.
            this.getLogger().info("Leaving method - ", "000", debugID);
            return validHazDesc;
        }
    }
}
