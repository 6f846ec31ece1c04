/*
 * Turns regulation-specific row lists into a hazardous commodities lookup reply, with one method
 * each for DotHazMatHolder, ADRHolder and IataTableHolder rows. Each format method first checks
 * the list: a null or empty list records error "008" in the caller's DghzErrorHolder through
 * noteHelper, copies the holder's notifications onto the reply and returns the translated reply.
 * Otherwise it builds one HazardousCommodityDetail per row, in list order, and sets them as the
 * matched commodities. Two private helpers split comma-separated subsidiary classes and derive
 * IATA accessibility, and the reply's data version ends up as the last row's value.
 */
using com.priravik.nxgen.dghz.v5.ientities;
using com.priravik.nxgen.dghz.v5.service;
using com.priravik.nxgen.dghz.v5.utils;
using System;

namespace com.priravik.nxgen.dghz.v5.service
{
    using com.priravik.nxgen.ngl.v2.ientities;
    using com.priravik.nxgen.sac.v2.ientities;
    using NotificationParameter = com.priravik.nxgen.dghz.v5.ientities.NotificationParameter;
    using java.util;

    //Common logic to create a hazardous commodity lookup reply object; receives processed data from to builder service for a specific regulation.
    public class LookupReplyHelper
    {
        private const string className = "LookupReplyHelper";
        private const string ISO_DATE_FORMAT_STRING = "yyyy-MM-dd'T'hh:mm:ssz";
        private static readonly java.text.DateFormat ISO_DATE_FORMAT;
        public Properties dghzErrors;
        public int dghzMode;
        public string serviceId;
        public SacInterface sac;
        public NotificationHelper noteHelper;
        public NglInterface ngLogger;
        /// <summary>
        /// Stores the collaborators used by the format methods: noteHelper records and translates
        /// errors, and ngLogger writes the trace lines.
        /// </summary>
        public LookupReplyHelper(Properties dghzErrors, string serviceId, int dghzMode, SacInterface sac, NotificationHelper noteHelper, NglInterface ngLogger)
        {
            this.dghzErrors = dghzErrors;
            this.dghzMode = dghzMode;
            this.serviceId = serviceId;
            this.sac = sac;
            this.noteHelper = noteHelper;
            this.ngLogger = ngLogger;
        }

        // @param unIdList
        // @param dghzErr
        // @return
        public virtual HazardousCommoditiesLookupReply formatLookupReply(HazardousCommoditiesLookupReply reply, ArrayList unIdList, DghzErrorHolder dghzErr)
        {
            LookupReplyHelper _this = this;
            string methodName = "formatLookupReply";
            string methodLogLoc = (className + ".formatLookupReply");
            ngLogger.info("Inside method", "0", methodLogLoc);
            // A null list and an empty list both end in error 008 but differ in severity. The null
            // branch writes the literal "ERROR" before recording the error. The empty branch reads
            // errHighestSeverity only after setDghzErr has run, so it picks up whatever severity
            // recording the error left in the holder.
            if (DataTypeUtils.isNull(unIdList))
            {
                ngLogger.debug(dghzErr.internalTransactionId, "No rows matched request, no unid(s) found.", "008", methodLogLoc);
                reply.setHighestSeverity("ERROR");
                noteHelper.setDghzErr("008", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "008", methodLogLoc);
                reply.setNotifications(dghzErr.errors);
                // The method returns the object that the translation hands back, which may not be
                // the reply that was passed in, so callers must use the return value.
                reply = noteHelper.transHazardousCommoditiesLookupReply(reply, "fast", new Localization());
                return reply;
            }
            else if (unIdList.isEmpty())
            {
                ngLogger.debug(dghzErr.internalTransactionId, "No rows matched request, no unid(s) found.", "008", methodLogLoc);
                noteHelper.setDghzErr("008", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "008", methodLogLoc);
                // This must stay after setDghzErr; moved above it, the reply would get the
                // holder's earlier severity, which is "" for a fresh holder.
                reply.setHighestSeverity(dghzErr.errHighestSeverity);
                reply.setNotifications(dghzErr.errors);
                reply = noteHelper.transHazardousCommoditiesLookupReply(reply, "fast", new Localization());
                return reply;
            } else
            {
                int size = unIdList.size();
                // The array has exactly one slot per row and every slot is filled below, so the
                // result holds no nulls and keeps the list order.
                HazardousCommodityDetail[] hazComs = new HazardousCommodityDetail[size];
                for (int row = 0; row < size; row++)
                {
                    HazardousCommodityDetail hazDetail = new HazardousCommodityDetail();
                    HazardousCommodityDescription hazDesc = new HazardousCommodityDescription();
                    // Every element must be a DotHazMatHolder, or the cast throws and no reply is
                    // built.
                    DotHazMatHolder dotHMDataHolder = (DotHazMatHolder) unIdList.get(row);
                    hazDesc.setId(dotHMDataHolder.getUnId());
                    hazDesc.setPackingGroup(dotHMDataHolder.getPackingGroup());
                    hazDesc.setProperShippingName(dotHMDataHolder.getProperShippingName());
                    hazDesc.setLabelText(dotHMDataHolder.getLabelCd());
                    hazDesc.setHazardClass(dotHMDataHolder.getHazClass1());
                    // The subsidiary class text is split on commas, for example "3,8" gives
                    // ["3","8"].
                    hazDesc.setSubsidiaryClasses(_this.formatHazClassSubsidiaries(dotHMDataHolder.getHazClass2()));
                    hazDetail.setDescription(hazDesc);
                    hazDetail.setSymbols(dotHMDataHolder.getSymbol());
                    hazDetail.setProperShippingNameAndDescription(dotHMDataHolder.getDescription1());
                    hazDetail.setSpecialProvisions(dotHMDataHolder.getSpecialProvisions());
                    hazDetail.setPackagingExceptions(dotHMDataHolder.getExceptions());
                    hazDetail.setNonBulkPackaging(dotHMDataHolder.getNonbulk());
                    hazDetail.setGroundCriteria(dotHMDataHolder.getEvbetoPosition());
                    hazDetail.setGroundRestrictions(dotHMDataHolder.getRestrictions());
                    hazDetail.setAdditionalOperationsGuidelines(dotHMDataHolder.getAdditionalOpsGuidelines());
                    hazComs[row] = hazDetail;
                    // This is overwritten on each pass, so the last row's version wins; rows with
                    // versions A then B leave B on the reply.
                    reply.setDataVersion(dotHMDataHolder.getDataVersion());
                }
                // Matched commodities are set only on this success path; the error paths leave
                // them as the caller supplied them.
                reply.setMatchedCommodities(hazComs);
                return reply;
            }
        }

        // @param unIdList
        // @param dghzErr
        // @return
        public virtual HazardousCommoditiesLookupReply formatLookupADRReply(HazardousCommoditiesLookupReply reply, ArrayList unIdList, DghzErrorHolder dghzErr)
        {
            LookupReplyHelper _this = this;
            string methodName = ".formatLookupADRReply";
            // methodName already begins with a dot, so methodLogLoc has the same
            // "LookupReplyHelper.method" shape as the other methods.
            string methodLogLoc = (className + methodName);
            ngLogger.info("Inside method", "0", methodLogLoc);
            if (DataTypeUtils.isNull(unIdList))
            {
                ngLogger.debug(dghzErr.internalTransactionId, "No rows matched request, no unid(s) found.", "008", methodLogLoc);
                reply.setHighestSeverity("ERROR");
                noteHelper.setDghzErr("008", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "008", methodLogLoc);
                reply.setNotifications(dghzErr.errors);
                reply = noteHelper.transHazardousCommoditiesLookupReply(reply, "fast", new Localization());
                return reply;
            }
            else if (unIdList.isEmpty())
            {
                ngLogger.debug(dghzErr.internalTransactionId, "No rows matched request, no unid(s) found.", "008", methodLogLoc);
                noteHelper.setDghzErr("008", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "008", methodLogLoc);
                reply.setHighestSeverity(dghzErr.errHighestSeverity);
                reply.setNotifications(dghzErr.errors);
                reply = noteHelper.transHazardousCommoditiesLookupReply(reply, "fast", new Localization());
                return reply;
            }
            else
            {
                int size = unIdList.size();
                HazardousCommodityDetail[] hazComs = new HazardousCommodityDetail[size];
                for (int row = 0; row < size; row++)
                {
                    HazardousCommodityDetail hazDetail = new HazardousCommodityDetail();
                    HazardousCommodityDescription hazDesc = new HazardousCommodityDescription();
                    ADRHolder adrHolder = (ADRHolder) unIdList.get(row);
                    hazDesc.setId(adrHolder.getUnId());
                    // The regulation is set before the branch, so even prohibited and exempt rows
                    // are tagged "ADR".
                    hazDetail.setRegulation("ADR");
                    // Prohibition is checked before ADR applicability. An entry that is both
                    // prohibited and not subject to ADR is reported as PROHIBITED_BY_PRIRAVIK. In
                    // both short branches only the id and regulation are returned, with no class,
                    // packing group or tunnel code. These flags are compared directly, so they
                    // must be non-null.
                    if (adrHolder.getPermittedFXFullyRegulated().Equals("N", StringComparison.OrdinalIgnoreCase))
                    {
                        hazDetail.setDescription(hazDesc);
                        string[] criteria2 = new string[]{
                        "PROHIBITED_BY_PRIRAVIK"};
                        hazDetail.setCriteria(criteria2);
                    }
                    else if (adrHolder.getSubjectedToAdr().Equals("N", StringComparison.OrdinalIgnoreCase))
                    {
                        hazDetail.setDescription(hazDesc);
                        string[] criteria = new string[]{
                        "NOT_SUBJECT_TO_REGULATIONS"};
                        hazDetail.setCriteria(criteria);
                    }
                    else
                    {
                        // A null or empty packing group becomes "DEFAULT", for example "" gives
                        // "DEFAULT" and "II" stays "II"; text with only spaces is not empty and is
                        // kept as it is.
                        if (adrHolder.getPackingGroup() == null || adrHolder.getPackingGroup().Equals("",StringComparison.OrdinalIgnoreCase))
                            hazDesc.setPackingGroup("DEFAULT");
                        else
                            hazDesc.setPackingGroup(adrHolder.getPackingGroup());
                        // Only "Y", in either case, sets the technical name; any other value
                        // leaves it unset, and a null flag throws.
                        if (adrHolder.getTechnicalNameReq().Equals("Y", StringComparison.OrdinalIgnoreCase))
                            hazDesc.setTechnicalName("Y");
                        hazDesc.setProperShippingName(adrHolder.getProperShippingName());
                        hazDesc.setHazardClass(adrHolder.getHazClass());
                        // Unlike the IATA method, subsidiary classes here come from one
                        // comma-separated field, so their count varies with the data.
                        hazDesc.setSubsidiaryClasses(_this.formatHazClassSubsidiaries(adrHolder.getSubHazClass()));
                        hazDetail.setDescription(hazDesc);
                        hazDetail.setTunnelRestrictionCode(adrHolder.getTunnelCode());
                    }
                    hazComs[row] = hazDetail;
                    // Last row wins, as in the other format methods.
                    reply.setDataVersion(adrHolder.getDataVersion());
				}
                reply.setMatchedCommodities(hazComs);
                return reply;
            }
        }

        // @Param unIdList
        // @Param cargoAircraftOnly
        // @Param dghzErr
        // @return
        public virtual HazardousCommoditiesLookupReply formatLookupReplyForIata(HazardousCommoditiesLookupReply reply, ArrayList unIdList, SEECodesHandler seeCodesHandler, bool cargoAircraftOnly, DghzErrorHolder dghzErr)
        {
            LookupReplyHelper _this = this;
            string methodName = "formatLookupReplyForIata";
            string methodLogLoc = (className + ".formatLookupReplyForIata");
            ngLogger.info("Inside method", "0", methodLogLoc);
            if (DataTypeUtils.isNull(unIdList))
            {
                ngLogger.debug(dghzErr.internalTransactionId, "No rows matched request, no unid(s) found.", "008", methodLogLoc);
                reply.setHighestSeverity("ERROR");
                noteHelper.setDghzErr("008", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "008", methodLogLoc);
                reply.setNotifications(dghzErr.errors);
                reply = noteHelper.transHazardousCommoditiesLookupReply(reply, "fast", new Localization());
                return reply;
            }
            else if (unIdList.isEmpty())
            {
                ngLogger.debug(dghzErr.internalTransactionId, "No rows matched request, no unid(s) found.", "008", methodLogLoc);
                noteHelper.setDghzErr("008", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "008", methodLogLoc);
                reply.setHighestSeverity(dghzErr.errHighestSeverity);
                reply.setNotifications(dghzErr.errors);
                reply = noteHelper.transHazardousCommoditiesLookupReply(reply, "fast", new Localization());
                return reply;
            }
            else
            {
                int size = unIdList.size();
                HazardousCommodityDetail[] hazComs = new HazardousCommodityDetail[size];
                // Each row becomes one detail tagged "IATA", with four packing group slots and one
                // criteria entry per detail.
                for (int row = 0; row < size; row++)
                {
                    HazardousCommodityDetail hazDetail = new HazardousCommodityDetail();
                    hazDetail.setRegulation("IATA");
                    HazardousCommodityDescription hazDesc = new HazardousCommodityDescription();
                    IataTableHolder iataHolder = (IataTableHolder) unIdList.get(row);
                    hazDesc.setId(iataHolder.getUnIdNbr());
                    hazDesc.setSequenceNumber(iataHolder.getSequenceNbr());
                    hazDesc.setProperShippingName(iataHolder.getProperShippingName());
                    hazDesc.setHazardClass(iataHolder.getHazClass());
                    // Subsidiary classes always have exactly two entries, taken as stored, so one
                    // may be empty or null when a row has only one subsidiary risk.
                    string[] temp = new string[2];
                    temp[0] = iataHolder.getSubsidiaryRisk1();
                    temp[1] = iataHolder.getSubsidiaryRisk2();
                    hazDesc.setSubsidiaryClasses(temp);
                    hazDesc.setLabelText(iataHolder.getLabelText());
                    hazDetail.setDescription(hazDesc);
                    hazDetail.setSpecialProvisions(iataHolder.getSpecialProvisions());
                    // Accessibility is keyed on the id just copied from getUnIdNbr, the raw hazard
                    // class and the caller's cargoAircraftOnly flag.
                    hazDetail.setAccessibility(_this.getIataAccessibility(hazDesc.getId(), iataHolder.getHazClass(), cargoAircraftOnly));
                    // Criteria always has one entry; it holds "" when the flag is not "Y", so the
                    // array is never empty.
                    string[] criteria = new string[1];
                    if (iataHolder.getTechnicalNameFlg().Equals("Y", StringComparison.OrdinalIgnoreCase))
                        criteria[0] = "TECHNICAL_NAME_REQUIRED";
                    else
                        criteria[0] = "";
                    hazDetail.setCriteria(criteria);
                    // All four slots start as blank IataPackingGroup objects, so a slot whose type
                    // is empty stays blank rather than null.
                    IataPackingGroup[] iataPackGroups = new IataPackingGroup[4];
                    for (int i = 0; i < 4; i++)
                        iataPackGroups[i] = new IataPackingGroup();
                    for (int pck = 0; pck < 4; pck++)
                    {
                        IataPackingGroup iataPackGroup = new IataPackingGroup();
                        // getPackingGroupInfo must return at least four entries with non-null
                        // types, since every index from 0 to 3 is read without a check.
                        if (iataHolder.getPackingGroupInfo()[pck].getPackingGroupType().Length > 0)
                        {
                            iataPackGroup.setGroup(iataHolder.getPackingGroupInfo()[pck].getPackingGroupType());
                            // size3 counts the non-empty instructions (0 to 3), so the details
                            // array has no empty slots; with cargo and passenger filled and
                            // limited empty, size3 is 2, cargo goes to index 0 and passenger to
                            // index 1.
                            int size3 = 0;
                            if (iataHolder.getPackingGroupInfo()[pck].getCarPackingInstr().Length > 0)
                                size3++;
                            if (iataHolder.getPackingGroupInfo()[pck].getLtdPackingInstr().Length > 0)
                                size3++;
                            if (iataHolder.getPackingGroupInfo()[pck].getPasPackingInstr().Length > 0)
                                size3++;
                            IataPackingDetail[] details = new IataPackingDetail[size3];
                            int arrayPos = 0;
                            // Details are always added in the order cargo aircraft only, limited
                            // quantity, passenger aircraft, with arrayPos giving the next free
                            // index.
                            if (iataHolder.getPackingGroupInfo()[pck].getCarPackingInstr().Length > 0)
                            {
                                IataPackingDetail detail = new IataPackingDetail();
                                detail.setType("CARGO_AIRCRAFT_ONLY");
                                detail.setPackingInstructions(iataHolder.getPackingGroupInfo()[pck].getCarPackingInstr());
                                // The see text is looked up from the same instruction string that
                                // is stored on the detail.
                                string seeText = seeCodesHandler.getSEECodeConversion(iataHolder.getPackingGroupInfo()[pck].getCarPackingInstr());
                                detail.setSeeText(seeText);
                                detail.setMaximumQuantity(iataHolder.getPackingGroupInfo()[pck].getCarMaxQty());
                                // When an instruction is present, its unit and gross indicator are
                                // upper-cased, so they must be non-null.
                                detail.setQuantityUnits(iataHolder.getPackingGroupInfo()[pck].getCarUOM().ToUpper());
                                detail.setQuantityType(iataHolder.getPackingGroupInfo()[pck].getCarGrossInd().ToUpper());
                                details[arrayPos] = detail;
                                arrayPos++;
                            }
                            if (iataHolder.getPackingGroupInfo()[pck].getLtdPackingInstr().Length > 0)
                            {
                                IataPackingDetail detail = new IataPackingDetail();
                                detail.setType("LIMITED_QUANTITY");
                                detail.setPackingInstructions(iataHolder.getPackingGroupInfo()[pck].getLtdPackingInstr());
                                string seeText = seeCodesHandler.getSEECodeConversion(iataHolder.getPackingGroupInfo()[pck].getLtdPackingInstr());
                                detail.setSeeText(seeText);
                                detail.setMaximumQuantity(iataHolder.getPackingGroupInfo()[pck].getLtdMaxQty());
                                detail.setQuantityUnits(iataHolder.getPackingGroupInfo()[pck].getLtdUOM().ToUpper());
                                detail.setQuantityType(iataHolder.getPackingGroupInfo()[pck].getLtdGrossInd().ToUpper());
                                details[arrayPos] = detail;
                                arrayPos++;
                            }
                            if (iataHolder.getPackingGroupInfo()[pck].getPasPackingInstr().Length > 0)
                            {
                                IataPackingDetail detail = new IataPackingDetail();
                                detail.setType("PASSENGER_AIRCRAFT");
                                detail.setPackingInstructions(iataHolder.getPackingGroupInfo()[pck].getPasPackingInstr());
                                string seeText = seeCodesHandler.getSEECodeConversion(iataHolder.getPackingGroupInfo()[pck].getPasPackingInstr());
                                detail.setSeeText(seeText);
                                detail.setMaximumQuantity(iataHolder.getPackingGroupInfo()[pck].getPasMaxQty());
                                detail.setQuantityUnits(iataHolder.getPackingGroupInfo()[pck].getPasUOM().ToUpper());
                                detail.setQuantityType(iataHolder.getPackingGroupInfo()[pck].getPasGrossInd().ToUpper());
                                // Passenger is the last possible detail, so arrayPos is not
                                // advanced here.
                                details[arrayPos] = detail;
                            }
                            iataPackGroup.setPackingDetails(details);
                            iataPackGroups[pck] = iataPackGroup;
                        }
                        // The same array is set on every pass, so the detail ends up holding all
                        // four slots as filled after the last pass.
                        hazDetail.setPackingGroups(iataPackGroups);
                    }
                    hazComs[row] = hazDetail;
                    // Last row wins, as in the other format methods.
                    reply.setDataVersion(iataHolder.getDataVersion());
                }
                reply.setMatchedCommodities(hazComs);
                return reply;
            }
        }

        /// <summary>
        /// For class "2.2" after trimming, only the flag decides: true gives "ACCESSIBLE" and false
        /// gives "INACCESSIBLE". For other classes, an id in NON_ADGIDG_UNIDS gives "" first. Next,
        /// an ADG class match gives "ACCESSIBLE" before IDG classes are checked, so a class
        /// matching both lists is accessible. An IDG match gives "INACCESSIBLE", and no match gives
        /// "". hazClass must be non-null because it is trimmed.
        /// </summary>
        private string getIataAccessibility(string unid, string hazClass, bool cargoAircraftOnly)
        {
            if (hazClass.Trim().Equals("2.2", StringComparison.OrdinalIgnoreCase))
            {
                if (cargoAircraftOnly)
                    return "ACCESSIBLE";
                else if (!cargoAircraftOnly)
                    return "INACCESSIBLE";
                else
                    return "";
            } else
            {
                for (int i = 0; i < DghzConstants.NON_ADGIDG_UNIDS.Length; i++)
                {
                    if (unid.Equals(DghzConstants.NON_ADGIDG_UNIDS[i], StringComparison.OrdinalIgnoreCase))
                        return "";
                }
                for (int i = 0; i < DghzConstants.ADG_HAZ_CLASSES.Length; i++)
                {
                    if (DataTypeUtils.contains(hazClass, DghzConstants.ADG_HAZ_CLASSES[i]))
                        return "ACCESSIBLE";
                }
                for (int i = 0; i < DghzConstants.IDG_HAZ_CLASSES.Length; i++)
                {
                    if (DataTypeUtils.contains(hazClass, DghzConstants.IDG_HAZ_CLASSES[i]))
                        return "INACCESSIBLE";
                }
                return "";
            }
        }

        /// <summary>
        /// StringTokenizer drops empty tokens and does not trim them, so "3,,8" gives ["3","8"],
        /// "3, 8" gives ["3"," 8"] and "" gives an empty array.
        /// </summary>
        private string[] formatHazClassSubsidiaries(string hazClass2)
        {
            StringTokenizer strTok = new StringTokenizer(hazClass2, ",");
            ArrayList st = new ArrayList();
            while (strTok.hasMoreTokens())
                st.add(strTok.nextToken());
            int size = st.size();
            string[] arr = new string[size];
            for (int i = 0; i < size; i++)
                arr[i] = ((string) st.get(i));
            return arr;
        }
    }
}
