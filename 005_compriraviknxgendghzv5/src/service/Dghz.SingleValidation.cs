/*
 * Validates one hazardous commodity request against a list of IataTableHolder records and narrows
 * the caller's iataRecsArr in place until exactly one record remains. It then checks quantity,
 * quantity type, percentage and technical name against that record. Request fields are checked
 * first, then successive passes remove records whose packing group, packing instruction, unit of
 * measure and proper shipping name do not fit, with an error returned whenever the list empties.
 * The first failing check sets severity ERROR with one coded notification, logs the reply and
 * returns; a request that passes everything is logged with code 000. A blank packing group or
 * quantity type is defaulted on the request itself, and packInd, nonRadioLtdFlg and
 * WeightCriteriaFlg set by earlier passes choose the Car, Ltd or Pas columns that later passes
 * read, so the order of the passes matters.
 */
using System;
using System.Collections;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.priravik.nxgen.dghz.v5.service
{
    public partial class Dghz : com.priravik.nxgen.@base.v3.service.BaseService, com.priravik.nxgen.dghz.v5.ientities.DghzInterface
    {
        /// <summary>
        /// Returns the reply object it was given, either carrying the notification from the first
        /// failing check or, when every check passes, with no severity or notification set by this
        /// method. The caller's iataRecsArr is filtered by index removal, so afterwards it holds
        /// only the records that survived the passes run before the method returned. Every pass
        /// reads getPackingGroupInfo()[packInd] on each record, so each record needs an entry at
        /// that index (up to 3 for packing group III).
        /// </summary>
        private com.priravik.nxgen.dghz.v5.ientities.SingleHazardousCommodityValidationReply processSingleNonRadioNuclideValidationReply(com.priravik.nxgen.dghz.v5.ientities.SingleHazardousCommodityValidationRequest request, com.priravik.nxgen.dghz.v5.ientities.SingleHazardousCommodityValidationReply reply, java.util.ArrayList iataRecsArr)
        {

            String methodName = "processNonSingleRadioNuclideValidationReply";
            // Passed to logReply and the logger on every exit path, success and error alike.
            String TransactionId = className + ".processNonSingleRadioNuclideValidationReply";
            DghzErrorHolder dghzErrHolder = new DghzErrorHolder();

            // Kept equal to the list size by a decrement at every removal; it bounds each
            // filtering loop and decides the final 035/036 outcome.
            int arraySize = iataRecsArr.size();
            // Stays 0 until the packing group is mapped; afterwards it selects which packing group
            // entry of each record every later stage reads.
            int packInd = 0;
            // Set by the packing-instruction pass when the request's instruction matches a
            // record's Ltd instruction (true) rather than its Pas instruction (false). There is
            // one flag for all records, so the last matching record in list order decides it, and
            // later passes read the Ltd or Pas columns for every record accordingly. It is not
            // read for cargo-aircraft-only requests.
            bool nonRadioLtdFlg = false;

            // Check required fields
            if (request.getCommodity().getDescription().getPackingDetails() == null ||
                request.getCommodity().getDescription().getPackingDetails().getPackingInstructions() == null ||
                request.getCommodity().getQuantity() == null ||
                request.getCommodity().getQuantity().getUnits() == null ||
                request.getCommodity().getDescription().getId() == null ||
                request.getCommodity().getDescription().getId().Trim().Length == 0 ||
                request.getCommodity().getDescription().getPackingDetails().getPackingInstructions().Trim().Length == 0 ||
                request.getCommodity().getQuantity().getAmount() == 0d ||
                request.getCommodity().getQuantity().getAmount() < 0d ||
                request.getCommodity().getQuantity().getUnits().Trim().Length == 0)
            {
                // Code 025 covers any missing or blank required field, and a zero or negative
                // amount. A null id is reported here as well.
                reply.setHighestSeverity("ERROR");
                // Every rejection follows this pattern: severity ERROR, a single notification
                // whose message is looked up in dghzErrors by its code with no parameters,
                // logReply called with "0", an info log naming the code, and an immediate return,
                // so no later check runs.
                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "025", dghzErrors.getProperty("025"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                base.getLogger().info("Leaving method - error", "025", TransactionId);
                return reply;
            }
            else if (request.getCommodity().getDescription().getPackingDetails().getPackingInstructions().Trim().Equals("FBDN", StringComparison.OrdinalIgnoreCase))
            {
                // Packing instruction FBDN is rejected with 026 whatever its case or surrounding
                // spaces, before any record is examined.
                reply.setHighestSeverity("ERROR");
                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "026", dghzErrors.getProperty("026"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                base.getLogger().info("Leaving method - error", "026", TransactionId);
                return reply;
            }
            // The proper shipping name is lowercased before DataTypeUtils.contains is asked about
            // "waste", so its capitalisation does not matter; a null name skips this check and
            // goes on to the packing group.
            String waste = StringImpl.createString("waste");

            // Check if waste
            if ((request.getCommodity().getDescription().getProperShippingName() != null) && (com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(request.getCommodity().getDescription().getProperShippingName().ToLower(), waste)))
            {
                reply.setHighestSeverity("ERROR");
                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "027", dghzErrors.getProperty("027"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                base.getLogger().info("Leaving method - error", "027", TransactionId);
                return reply;
            }
			
            // Packing Group Check
            if (request.getCommodity().getDescription().getPackingGroup() == null || request.getCommodity().getDescription().getPackingGroup().Trim().Length == 0)
                request.getCommodity().getDescription().setPackingGroup("DEFAULT");

            // A missing or blank group has just been stored on the request as DEFAULT. Anything
            // other than DEFAULT, I, II or III (trimmed, any case) goes to the else branch and
            // code 028.
            if (request.getCommodity().getDescription().getPackingGroup().Trim().Equals("DEFAULT", StringComparison.OrdinalIgnoreCase) ||
                request.getCommodity().getDescription().getPackingGroup().Trim().Equals("I", StringComparison.OrdinalIgnoreCase) ||
                request.getCommodity().getDescription().getPackingGroup().Trim().Equals("II", StringComparison.OrdinalIgnoreCase) ||
                request.getCommodity().getDescription().getPackingGroup().Trim().Equals("III", StringComparison.OrdinalIgnoreCase))
            {
                // 0=Default, 1=PG-I, 2=PG-II, 3=PG-III 
                if (request.getCommodity().getDescription().getPackingGroup().Trim().Equals("DEFAULT", StringComparison.OrdinalIgnoreCase)) packInd = 0;
                // Each test is an exact comparison after trimming, so "II" maps only to 2 and
                // never to 1; for example " ii " gives packInd 2.
                if (request.getCommodity().getDescription().getPackingGroup().Trim().Equals("I", StringComparison.OrdinalIgnoreCase)) packInd = 1;
                if (request.getCommodity().getDescription().getPackingGroup().Trim().Equals("II", StringComparison.OrdinalIgnoreCase)) packInd = 2;
                if (request.getCommodity().getDescription().getPackingGroup().Trim().Equals("III", StringComparison.OrdinalIgnoreCase)) packInd = 3;

                // Keeps only records whose packing group entry at packInd names the same group as
                // the request; for DEFAULT the entry at index 0 must itself carry the type
                // DEFAULT.
                for (int i1 = 0; i1 < arraySize; i1++)
                {
                    IataTableHolder iataRec = (IataTableHolder)iataRecsArr.get(i1);
                    // The request value is trimmed while the record's type is compared as stored,
                    // ignoring case.
                    if (!iataRec.getPackingGroupInfo()[packInd].getPackingGroupType().Equals(request.getCommodity().getDescription().getPackingGroup().Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        // remove(i1) shifts the following records one place left, so i1 steps back
                        // to re-examine the same index and arraySize shrinks to stay equal to the
                        // list size; the same three steps appear at every removal below.
                        iataRecsArr.remove(i1);
                        i1--;
                        arraySize--;
                        continue;
                    }
                }
            }
            else
            {
                reply.setHighestSeverity("ERROR");
                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "028", dghzErrors.getProperty("028"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                base.getLogger().info("Leaving method - error", "028", TransactionId);

                return reply;
            }

            // No record has the requested packing group; this reuses code 028, the same as an
            // unrecognised group.
            if (iataRecsArr.size() == 0)
            {
                reply.setHighestSeverity("ERROR");
                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "028", dghzErrors.getProperty("028"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                base.getLogger().info("Leaving method - error", "028", TransactionId);

                return reply;
            }

            bool isSeeCode = false;
            String seeCodeConversion = null;
            // Packing instruction pass. For cargo-aircraft-only requests a record survives only if
            // its Car instruction matches. Otherwise the Ltd instruction is tried before the Pas
            // instruction, and whichever matches sets nonRadioLtdFlg. The request's own
            // instruction is always compared first, and the SEE-code conversion only when that
            // fails.
            for (int i1 = 0; i1 < arraySize; i1++)
            {
                seeCodeConversion = null;

                IataTableHolder iataRec = (IataTableHolder)iataRecsArr.get(i1);
                // Looks up a conversion for the request's trimmed packing instruction in
                // seeCodesHandler; the input does not change between iterations, so every record
                // is tested against the same value.
                seeCodeConversion = seeCodesHandler.getSEECodeConversion(request.getCommodity().getDescription().getPackingDetails().getPackingInstructions().Trim());
                // isSeeCode is true whenever DataTypeUtils.isNull reports the conversion as
                // present; it guards every use of seeCodeConversion below.
                if (com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.isNull(seeCodeConversion)) isSeeCode = false; else isSeeCode = true;

                // The cargo-aircraft-only setting decides Car columns here and in every later
                // pass, including the final quantity and gross checks.
                if (request.getCommodity().getDescription().getPackingDetails().getCargoAircraftOnly())
                {
                    // An empty block keeps the record; only the else paths remove it.
                    if (request.getCommodity().getDescription().getPackingDetails().getPackingInstructions().Trim().Equals(iataRec.getPackingGroupInfo()[packInd].getCarPackingInstr().Trim(), StringComparison.OrdinalIgnoreCase))
                    { }
                    else if (isSeeCode)
                    {
                        // A converted instruction is compared with the Car column only; Ltd and
                        // Pas instructions are never consulted for cargo-aircraft-only requests.
                        if (seeCodeConversion.Equals(iataRec.getPackingGroupInfo()[packInd].getCarPackingInstr().Trim(), StringComparison.OrdinalIgnoreCase))
                        { }
                        else
                        {
                            iataRecsArr.remove(i1);
                            i1--;
                            arraySize--;
                        }
                    }
                    else
                    {
                        // No conversion exists and the direct instruction did not match the Car
                        // column.
                        iataRecsArr.remove(i1);
                        i1--;
                        arraySize--;
                    }
                }
                else if (request.getCommodity().getDescription().getPackingDetails().getPackingInstructions().Trim().Equals(iataRec.getPackingGroupInfo()[packInd].getLtdPackingInstr().Trim(), StringComparison.OrdinalIgnoreCase)) nonRadioLtdFlg = true;
                else if (request.getCommodity().getDescription().getPackingDetails().getPackingInstructions().Trim().Equals(iataRec.getPackingGroupInfo()[packInd].getPasPackingInstr().Trim(), StringComparison.OrdinalIgnoreCase)) nonRadioLtdFlg = false;
                else if (isSeeCode)
                {
                    // Ltd is tried before Pas here too, so a conversion equal to both sets the
                    // flag to true.
                    if (seeCodeConversion.Equals(iataRec.getPackingGroupInfo()[packInd].getLtdPackingInstr().Trim(), StringComparison.OrdinalIgnoreCase)) nonRadioLtdFlg = true;
                    else if (seeCodeConversion.Equals(iataRec.getPackingGroupInfo()[packInd].getPasPackingInstr().Trim(), StringComparison.OrdinalIgnoreCase)) nonRadioLtdFlg = false;
                    else
                    {
                        iataRecsArr.remove(i1);
                        i1--;
                        arraySize--;
                    }
                }
                else
                {
                    // Neither the direct nor a converted instruction matches this record's Ltd or
                    // Pas column.
                    iataRecsArr.remove(i1);
                    i1--;
                    arraySize--;
                }
            }
            // Code 029: no record accepts the packing instruction in the request's mode.
            if (iataRecsArr.size() == 0)
            {
                reply.setHighestSeverity("ERROR");
                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "029", dghzErrors.getProperty("029"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                base.getLogger().info("Leaving method - error", "029", TransactionId);

                return reply;
            }

            // Units Tally 
            bool WeightCriteriaFlg = false;
            // Unit family: a unit containing G after uppercasing counts as weight, otherwise one
            // containing L counts as volume, otherwise code 030. For example "kg" becomes "KG" and
            // is weight, and "ml" becomes "ML" and is volume. The G test runs first, so a unit
            // containing both letters counts as weight.
            if (com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(request.getCommodity().getQuantity().getUnits().ToUpper(), "G")) WeightCriteriaFlg = true;
            else if (com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(request.getCommodity().getQuantity().getUnits().ToUpper(), "L")) WeightCriteriaFlg = false;
            else
            {
                reply.setHighestSeverity("ERROR");
                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "030", dghzErrors.getProperty("030"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                base.getLogger().info("Leaving method - error", "030", TransactionId);
                return reply;
            }

            // Unit pass. A record whose criteria flag in the chosen column (Car, Ltd or Pas) is
            // "L" is kept without a unit check. Any other record is kept only when the request
            // unit and the record's UOM are both in the same exact list: G, KG or MG for weight, L
            // or ML for volume. For example "KGS" passes the family test as weight but equals none
            // of G, KG or MG, so every record not flagged "L" is removed.
            for (int i1 = 0; i1 < arraySize; i1++)
            {
                IataTableHolder iataRec = (IataTableHolder)iataRecsArr.get(i1);

                if (request.getCommodity().getDescription().getPackingDetails().getCargoAircraftOnly())
                {
                    // A Car criteria flag of "L" keeps the record without comparing units; the
                    // same flag later exempts it from the maximum quantity and gross/net checks.
                    if (iataRec.getPackingGroupInfo()[packInd].getCarCriteriaFlg().Equals("L", StringComparison.OrdinalIgnoreCase))
                    {
                        // do nothing here
                    }
                    else if (WeightCriteriaFlg)
                    {
                        // Both sides are trimmed and compared ignoring case; a weight request
                        // matched against a volume UOM, such as KG against L, removes the record.
                        if ((request.getCommodity().getQuantity().getUnits().Trim().Equals("G", StringComparison.OrdinalIgnoreCase) || request.getCommodity().getQuantity().getUnits().Trim().Equals("KG", StringComparison.OrdinalIgnoreCase) || request.getCommodity().getQuantity().getUnits().Trim().Equals("MG", StringComparison.OrdinalIgnoreCase)) &&
                            (iataRec.getPackingGroupInfo()[packInd].getCarUOM().Trim().Equals("G", StringComparison.OrdinalIgnoreCase) || iataRec.getPackingGroupInfo()[packInd].getCarUOM().Trim().Equals("KG", StringComparison.OrdinalIgnoreCase) || iataRec.getPackingGroupInfo()[packInd].getCarUOM().Trim().Equals("MG", StringComparison.OrdinalIgnoreCase)))
                        {
                            // do nothing here
                        }
                        else
                        {
                            iataRecsArr.remove(i1);
                            i1--;
                            arraySize--;
                        }
                    }
                    else
                    {

                        if ((request.getCommodity().getQuantity().getUnits().Trim().Equals("L", StringComparison.OrdinalIgnoreCase) || request.getCommodity().getQuantity().getUnits().Trim().Equals("ML", StringComparison.OrdinalIgnoreCase)) &&
                  (iataRec.getPackingGroupInfo()[packInd].getCarUOM().Trim().Equals("L", StringComparison.OrdinalIgnoreCase) || iataRec.getPackingGroupInfo()[packInd].getCarUOM().Trim().Equals("ML", StringComparison.OrdinalIgnoreCase)))
                        {
                            // do nothing here
                        }
                        else
                        {
                            iataRecsArr.remove(i1);
                            i1--;
                            arraySize--;
                        }
                    }
                }
                else
                {
                    // Passenger side: the single nonRadioLtdFlg left by the previous pass picks
                    // the Ltd or Pas columns for every record alike.
                    if (nonRadioLtdFlg)
                    {
                        if (iataRec.getPackingGroupInfo()[packInd].getLtdCriteriaFlg().Equals("L", StringComparison.OrdinalIgnoreCase))
                        {
                            // do nothing here
                        }
                        else if (WeightCriteriaFlg)
                        {
                            if ((request.getCommodity().getQuantity().getUnits().Trim().Equals("G", StringComparison.OrdinalIgnoreCase) || request.getCommodity().getQuantity().getUnits().Trim().Equals("KG", StringComparison.OrdinalIgnoreCase) || request.getCommodity().getQuantity().getUnits().Trim().Equals("MG", StringComparison.OrdinalIgnoreCase)) &&
                                (iataRec.getPackingGroupInfo()[packInd].getLtdUOM().Trim().Equals("G", StringComparison.OrdinalIgnoreCase) || iataRec.getPackingGroupInfo()[packInd].getLtdUOM().Trim().Equals("KG", StringComparison.OrdinalIgnoreCase) || iataRec.getPackingGroupInfo()[packInd].getLtdUOM().Trim().Equals("MG", StringComparison.OrdinalIgnoreCase)))
                            {
                                // do nothing here
                            }
                            else
                            {
                                iataRecsArr.remove(i1);
                                i1--;
                                arraySize--;
                            }
                        }
                        else
                        {

                            if ((request.getCommodity().getQuantity().getUnits().Trim().Equals("L", StringComparison.OrdinalIgnoreCase) || request.getCommodity().getQuantity().getUnits().Trim().Equals("ML", StringComparison.OrdinalIgnoreCase)) &&
      (iataRec.getPackingGroupInfo()[packInd].getLtdUOM().Trim().Equals("L", StringComparison.OrdinalIgnoreCase) || iataRec.getPackingGroupInfo()[packInd].getLtdUOM().Trim().Equals("ML", StringComparison.OrdinalIgnoreCase)))
                            {
                                // do nothing here
                            }
                            else
                            {
                                iataRecsArr.remove(i1);
                                i1--;
                                arraySize--;
                            }
                        }
                    }
                    else
                    {
                        // Skips the unit check for this record when its passenger criteria flag is
                        // "L". continue leaves i1 and arraySize as they are.
                        if (iataRec.getPackingGroupInfo()[packInd].getPasCriteriaFlg().Equals("L", StringComparison.OrdinalIgnoreCase)) continue;
                        // Only records without the "L" passenger criteria flag get here, and they
                        // are checked the same way as the Car and Ltd branches, using PasUOM.
                        if (WeightCriteriaFlg)
                        {
                            if ((request.getCommodity().getQuantity().getUnits().Trim().Equals("G", StringComparison.OrdinalIgnoreCase) || request.getCommodity().getQuantity().getUnits().Trim().Equals("KG", StringComparison.OrdinalIgnoreCase) || request.getCommodity().getQuantity().getUnits().Trim().Equals("MG", StringComparison.OrdinalIgnoreCase)) &&
                                (iataRec.getPackingGroupInfo()[packInd].getPasUOM().Trim().Equals("G", StringComparison.OrdinalIgnoreCase) || iataRec.getPackingGroupInfo()[packInd].getPasUOM().Trim().Equals("KG", StringComparison.OrdinalIgnoreCase) || iataRec.getPackingGroupInfo()[packInd].getPasUOM().Trim().Equals("MG", StringComparison.OrdinalIgnoreCase)))
                            {
                                // do nothing here
                            }
                            else
                            {
                                iataRecsArr.remove(i1);
                                i1--;
                                arraySize--;
                            }
                        }
                        else
                        {

                            if ((request.getCommodity().getQuantity().getUnits().Trim().Equals("L", StringComparison.OrdinalIgnoreCase) || request.getCommodity().getQuantity().getUnits().Trim().Equals("ML", StringComparison.OrdinalIgnoreCase)) &&
      (iataRec.getPackingGroupInfo()[packInd].getPasUOM().Trim().Equals("L", StringComparison.OrdinalIgnoreCase) || iataRec.getPackingGroupInfo()[packInd].getPasUOM().Trim().Equals("ML", StringComparison.OrdinalIgnoreCase)))
                            {
                                // do nothing here
                            }
                            else
                            {
                                iataRecsArr.remove(i1);
                                i1--;
                                arraySize--;
                            }
                        }
                    }
                        
                }

            }
            // Code 030 again, here meaning that no record's unit of measure fits the request unit.
            if (iataRecsArr.size() == 0)
            {
                reply.setHighestSeverity("ERROR");
                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "030", dghzErrors.getProperty("030"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                base.getLogger().info("Leaving method - error", "030", TransactionId);

                return reply;
            }

            // The request hazard class is optional. When it is given and DataTypeUtils.contains
            // finds 1.1, 1.2, 1.5 or 1.6 in it, the request is rejected with 031 before the name
            // pass. The surviving record's own class is checked the same way later.
            if (request.getCommodity().getDescription().getHazardClass() != null && request.getCommodity().getDescription().getHazardClass().Trim().Length > 0)
            {
                // Tally hazard classes 1.1, 1.2, 1.5, 1.6
                if (com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(request.getCommodity().getDescription().getHazardClass(), "1.1") ||
                    com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(request.getCommodity().getDescription().getHazardClass(), "1.2") ||
                    com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(request.getCommodity().getDescription().getHazardClass(), "1.5") ||
                    com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(request.getCommodity().getDescription().getHazardClass(), "1.6"))
                {
                    reply.setHighestSeverity("ERROR");
                    reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "031", dghzErrors.getProperty("031"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                    logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                    base.getLogger().info("Leaving method - error", "031", TransactionId);
                    return reply;
                }
            }

            // Name type: N for a plain name, M when the trimmed, uppercased name ends with
            // MIXTURE, S when it ends with SOLUTION. A record is kept on an exact name match or,
            // for M and S, on its own name followed by a space and that word. For example, request
            // "Acetone Mixture" and record "ACETONE" give "ACETONE MIXTURE", which is equal
            // ignoring case, so the record is kept.
            String nameType = "N";
            // A null or empty name skips the name pass, so all records left by the unit pass go on
            // to the count check. A name of only spaces still enters, because its length is not
            // zero.
            if (request.getCommodity().getDescription().getProperShippingName() != null && request.getCommodity().getDescription().getProperShippingName().Length != 0)
            {
                if (request.getCommodity().getDescription().getProperShippingName().Trim().ToUpper().EndsWith("MIXTURE")) nameType = "M";
                if (request.getCommodity().getDescription().getProperShippingName().Trim().ToUpper().EndsWith("SOLUTION")) nameType = "S";
                for (int i1 = 0; i1 < arraySize; i1++)
                {
                    IataTableHolder iataRec = (IataTableHolder)iataRecsArr.get(i1);

                    // A trimmed, case-insensitive exact match keeps the record for every name
                    // type.
                    if (request.getCommodity().getDescription().getProperShippingName().Trim().Equals(iataRec.getProperShippingName().Trim(), StringComparison.OrdinalIgnoreCase))
                        continue;
                    else
                    {
                        // nameType holds one of three literals, and == compares string contents in
                        // C#.
                        if (nameType == "N")
                        {
                            iataRecsArr.remove(i1);
                            i1--;
                            arraySize--;
                        }
                        else
                        {
                            // The record's name is trimmed before the suffix is appended, so
                            // trailing spaces on the record do not block a match.
                            String nameToCompare = iataRec.getProperShippingName().Trim();

                            if (nameType == "M")
                            {
                                nameToCompare = nameToCompare + " MIXTURE";
                                if (request.getCommodity().getDescription().getProperShippingName().Trim().Equals(nameToCompare, StringComparison.OrdinalIgnoreCase))
                                { }
                                else
                                {
                                    iataRecsArr.remove(i1);
                                    i1--;
                                    arraySize--;
                                }
                            }
                            // For type M this test is false, so the M branch ends here without a
                            // second comparison.
                            if (nameType == "S")
                            {
                                nameToCompare = nameToCompare + " SOLUTION";
                                if (request.getCommodity().getDescription().getProperShippingName().Trim().Equals(nameToCompare, StringComparison.OrdinalIgnoreCase))
                                    continue;
                                else
                                {
                                    iataRecsArr.remove(i1);
                                    i1--;
                                    arraySize--;
                                }
                            }
                        }
                    }
                }
            }
            // arraySize still equals the list size because every removal decremented it. Code 035
            // means no record matches the name; code 036 means more than one record survived, so
            // the request cannot be resolved to a single record.
            if (arraySize == 0)
            {
                reply.setHighestSeverity("ERROR");
                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "035", dghzErrors.getProperty("035"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                base.getLogger().info("Leaving method - error", "035", TransactionId);

                return reply;
            }
            else if (arraySize > 1)
            {
                reply.setHighestSeverity("ERROR");
                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "036", dghzErrors.getProperty("036"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                base.getLogger().info("Leaving method - error", "036", TransactionId);

                return reply;
            }
            else
            {
                // Exactly one record remains, and every check from here reads its packInd entry.
                IataTableHolder iataRec = (IataTableHolder)iataRecsArr.get(0);

                // Rejects with 031 when the remaining record's own hazard class contains 1.1, 1.2,
                // 1.5 or 1.6, even if the request gave no class.
                if (com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(iataRec.getHazClass(), "1.1") ||
                    com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(iataRec.getHazClass(), "1.2") ||
                    com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(iataRec.getHazClass(), "1.5") ||
                    com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.contains(iataRec.getHazClass(), "1.6"))
                {
                    reply.setHighestSeverity("ERROR");
                    reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "031", dghzErrors.getProperty("031"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                    logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                    base.getLogger().info("Leaving method - error", "031", TransactionId);
                    return reply;
                }

                // Columns are chosen by the same rule as the filtering passes: Car for
                // cargo-aircraft-only requests, otherwise Ltd when nonRadioLtdFlg is set, else
                // Pas. ltdExcpGrossCriteria becomes "L" when that column's criteria flag is "L".
                String ltdExcpTypeCriteria = "";
                String ltdExcpGrossCriteria = "";
                double maxQty = 0d;
                double calcMaxQty = 0d;
                if (request.getCommodity().getDescription().getPackingDetails().getCargoAircraftOnly())
                {
                    maxQty = iataRec.getPackingGroupInfo()[packInd].getCarMaxQty();
                    ltdExcpTypeCriteria = iataRec.getPackingGroupInfo()[packInd].getCarUOM();
                    if (iataRec.getPackingGroupInfo()[packInd].getCarCriteriaFlg().Equals("L", StringComparison.OrdinalIgnoreCase)) ltdExcpGrossCriteria = "L";
                }
                else
                {
                    if (nonRadioLtdFlg)
                    {
                        maxQty = iataRec.getPackingGroupInfo()[packInd].getLtdMaxQty();
                        ltdExcpTypeCriteria = iataRec.getPackingGroupInfo()[packInd].getLtdUOM();
                        if (iataRec.getPackingGroupInfo()[packInd].getLtdCriteriaFlg().Equals("L", StringComparison.OrdinalIgnoreCase)) ltdExcpGrossCriteria = "L";
                    }
                    else
                    {
                        maxQty = iataRec.getPackingGroupInfo()[packInd].getPasMaxQty();
                        ltdExcpTypeCriteria = iataRec.getPackingGroupInfo()[packInd].getPasUOM();
                        if (iataRec.getPackingGroupInfo()[packInd].getPasCriteriaFlg().Equals("L", StringComparison.OrdinalIgnoreCase)) ltdExcpGrossCriteria = "L";
                    }
                }

                // A criteria flag of "L" skips the maximum quantity, quantity type and gross/net
                // checks entirely, matching the unit pass, which skipped the unit check for such
                // records.
                if (ltdExcpGrossCriteria.Equals("L", StringComparison.OrdinalIgnoreCase))
                {
                    // do nothing for Ltd Qty Exception
                }
                else
                {
                    // Check for Max Qty
                    if (request.getCommodity().getQuantity().getUnits().Trim().Equals(ltdExcpTypeCriteria, StringComparison.OrdinalIgnoreCase))
                    {
                        // Same unit: a direct comparison with strict greater-than, so an amount
                        // equal to the maximum passes. For example 5 L against a maxQty of 5
                        // passes, while 5.1 gives 038.
                        if (request.getCommodity().getQuantity().getAmount() > maxQty)
                        {
                            reply.setHighestSeverity("ERROR");
                            reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "038", dghzErrors.getProperty("038"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                            logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                            base.getLogger().info("Leaving method - error", "038", TransactionId);
                            return reply;
                        }
                    }
                    else
                    {
                        // Different units in the same family, such as request ML and record L. The
                        // amount, the request's trimmed uppercased unit and the record's
                        // uppercased UOM are passed to convertRequestMaxQty, and its result is
                        // compared with maxQty using the same strict greater-than.
                        calcMaxQty = convertRequestMaxQty(request.getCommodity().getQuantity().getAmount(), request.getCommodity().getQuantity().getUnits().Trim().ToUpper(), ltdExcpTypeCriteria.ToUpper());
                        if (calcMaxQty > maxQty)
                        {
                            reply.setHighestSeverity("ERROR");
                            reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "038", dghzErrors.getProperty("038"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                            logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                            base.getLogger().info("Leaving method - error", "038", TransactionId);
                            return reply;
                        }
                    }

                    // A blank quantity type is stored on the request as NET, so it passes the
                    // value-list check only if NET is listed, and it is then treated as non-gross.
                    if (com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.isStrNullOrEmpty(request.getCommodity().getQuantity().getQuantityType()))
                        request.getCommodity().getQuantity().setQuantityType("NET");

                    // Code 039 when the trimmed type is not in
                    // HazardousCommodityQuantityTypeValueList.
                    if (!com.priravik.nxgen.dghz.v5.valueList.HazardousCommodityQuantityTypeValueList.contains(request.getCommodity().getQuantity().getQuantityType().Trim()))
                    {
                        reply.setHighestSeverity("ERROR");
                        reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "039", dghzErrors.getProperty("039"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                        logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                        base.getLogger().info("Leaving method - error", "039", TransactionId);
                        return reply;
                    }

                    // 56 (Gross)
                    if (request.getCommodity().getQuantity().getQuantityType().Trim().Equals("GROSS", StringComparison.OrdinalIgnoreCase))
                    {
                        // A GROSS quantity needs the chosen column's gross indicator to be "G";
                        // otherwise the request is rejected with 056.
                        if (request.getCommodity().getDescription().getPackingDetails().getCargoAircraftOnly())
                        {
                            if (!iataRec.getPackingGroupInfo()[packInd].getCarGrossInd().Equals("G", StringComparison.OrdinalIgnoreCase))
                            {
                                reply.setHighestSeverity("ERROR");
                                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "056", dghzErrors.getProperty("056"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                                base.getLogger().info("Leaving method - error", "056", TransactionId);
                                return reply;
                            }
                        }
                        else if (nonRadioLtdFlg)
                        {
                            if (!iataRec.getPackingGroupInfo()[packInd].getLtdGrossInd().Equals("G", StringComparison.OrdinalIgnoreCase))
                            {
                                reply.setHighestSeverity("ERROR");
                                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "056", dghzErrors.getProperty("056"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                                base.getLogger().info("Leaving method - error", "056", TransactionId);
                                return reply;
                            }
                        }
                        else
                        {
                            if (!iataRec.getPackingGroupInfo()[packInd].getPasGrossInd().Equals("G", StringComparison.OrdinalIgnoreCase))
                            {
                                reply.setHighestSeverity("ERROR");
                                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "056", dghzErrors.getProperty("056"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                                base.getLogger().info("Leaving method - error", "056", TransactionId);
                                return reply;
                            }
                        }

                        // 55 (Net)
                    }
                    else
                    {
                        // Any accepted type other than GROSS, NET included, is rejected with 055
                        // when the chosen column's gross indicator is "G". For example quantity
                        // type NET with a Pas gross indicator of "G" gives 055.
                        if (request.getCommodity().getDescription().getPackingDetails().getCargoAircraftOnly())
                        {
                            if (iataRec.getPackingGroupInfo()[packInd].getCarGrossInd().Equals("G", StringComparison.OrdinalIgnoreCase))
                            {
                                reply.setHighestSeverity("ERROR");
                                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "055", dghzErrors.getProperty("055"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                                base.getLogger().info("Leaving method - error", "055", TransactionId);
                                return reply;
                            }
                        }
                        else if (nonRadioLtdFlg)
                        {
                            if (iataRec.getPackingGroupInfo()[packInd].getLtdGrossInd().Equals("G", StringComparison.OrdinalIgnoreCase))
                            {
                                reply.setHighestSeverity("ERROR");
                                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "055", dghzErrors.getProperty("055"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                                base.getLogger().info("Leaving method - error", "055", TransactionId);
                                return reply;
                            }
                        }
                        else
                        {
                            if (iataRec.getPackingGroupInfo()[packInd].getPasGrossInd().Equals("G", StringComparison.OrdinalIgnoreCase))
                            {
                                reply.setHighestSeverity("ERROR");
                                reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "055", dghzErrors.getProperty("055"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                                base.getLogger().info("Leaving method - error", "055", TransactionId);
                                return reply;
                            }
                        }
                    }
                }

                // Percentage Bounds Check
                if (request.getCommodity().getDescription().getPercentage() < 0d || request.getCommodity().getDescription().getPercentage() > 100d)
                {
                    reply.setHighestSeverity("ERROR");
                    reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "041", dghzErrors.getProperty("041"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                    logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                    base.getLogger().info("Leaving method - error", "041", TransactionId);
                    return reply;
                }

                // These ids need a positive percentage, so a value of 0 or less gives 059. The 0
                // to 100 bounds check has already passed, so in practice only exactly 0 is caught
                // here.
                if (request.getCommodity().getDescription().getId().Trim().Equals("1796", StringComparison.OrdinalIgnoreCase) ||
                  request.getCommodity().getDescription().getId().Trim().Equals("1826", StringComparison.OrdinalIgnoreCase) ||
                  request.getCommodity().getDescription().getId().Trim().Equals("1873", StringComparison.OrdinalIgnoreCase) ||
                  request.getCommodity().getDescription().getId().Trim().Equals("2031", StringComparison.OrdinalIgnoreCase))
                {
                    if (request.getCommodity().getDescription().getPercentage() <= 0d)
                    {
                        reply.setHighestSeverity("ERROR");
                        reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "059", dghzErrors.getProperty("059"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                        logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                        base.getLogger().info("Leaving method - error", "059", TransactionId);
                        return reply;
                    }
                } 
                
                // The limit of 40 applies to these three ids only; 1873 gets its own limit of 50
                // below, with code 070. For example id 1796 at 45 gives 041, while id 1873 at 45
                // passes and at 51 gives 070.
                if (request.getCommodity().getDescription().getId().Trim().Equals("1796", StringComparison.OrdinalIgnoreCase) ||
                  request.getCommodity().getDescription().getId().Trim().Equals("1826", StringComparison.OrdinalIgnoreCase) ||
                  request.getCommodity().getDescription().getId().Trim().Equals("2031", StringComparison.OrdinalIgnoreCase))
                {
                    if (request.getCommodity().getDescription().getPercentage() > 40d)
                    {
                        reply.setHighestSeverity("ERROR");
                        reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "041", dghzErrors.getProperty("041"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                        logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                        base.getLogger().info("Leaving method - error", "041", TransactionId);
                        return reply;
                    }
                }

                if (request.getCommodity().getDescription().getId().Trim().Equals("1873", StringComparison.OrdinalIgnoreCase) && request.getCommodity().getDescription().getPercentage() > 50d)
                {
                    reply.setHighestSeverity("ERROR");
                    reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "070", dghzErrors.getProperty("070"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                    logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                    base.getLogger().info("Leaving method - error", "070", TransactionId);
                    return reply;
                }

                // A supplied technical name is limited to 100 characters, counted without
                // trimming, and gives 060 beyond that. With no name, a record whose technical-name
                // flag is "Y" requires one and gives 051.
                if (!com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.isStrNullOrEmpty(request.getCommodity().getDescription().getTechnicalName()))
                {
                    if (request.getCommodity().getDescription().getTechnicalName().Length > 100)
                    {
                        reply.setHighestSeverity("ERROR");
                        reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "060", dghzErrors.getProperty("060"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                        logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                        base.getLogger().info("Leaving method - error", "060", TransactionId);
                        return reply;
                    }
                }
                else
                {
                    // In this branch the name is already known to be null or empty, so the
                    // record's flag alone decides.
                    if (iataRec.getTechnicalNameFlg().Equals("Y", StringComparison.OrdinalIgnoreCase) && com.priravik.nxgen.dghz.v5.utils.DataTypeUtils.isStrNullOrEmpty(request.getCommodity().getDescription().getTechnicalName()))
                    {
                        reply.setHighestSeverity("ERROR");
                        reply.setNotifications(NotificationHelper.singleNotificationArray(dghzServiceId, "051", dghzErrors.getProperty("051"), new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[0], "ERROR"));
                        logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                        base.getLogger().info("Leaving method - error", "051", TransactionId);
                        return reply;
                    }
                }

                // Success path: the reply is logged with no severity or notification set here, and
                // the info log carries code 000.
                logReply(reply, reply.getTransactionDetail(), "0", TransactionId);
                base.getLogger().info("Leaving method - ", "000", TransactionId);
                return reply;
            }
        }
    }
}
