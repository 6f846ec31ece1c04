using System;
using System.Collections;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using java.lang;
using java.util;
using java.text;
using com.priravik.nxgen.dghz.v5.ientities;
using com.priravik.nxgen.dghz.v5.utils;
using com.priravik.nxgen.dghz.v5.valueList;

using com.priravik.nxgen.ngl.v2.ientities;
using com.priravik.nxgen.sac.v2.ientities;
using com.priravik.nxgen.sac.v2.service;
using com.priravik.nxgen.dghz.v5.mapping;
using com.priravik.nxgen.@base.v2.ientities;
using com.ms.vjsharp.util;
using com.ms.vjsharp.net;
using VersionId = com.priravik.nxgen.dghz.v5.ientities.VersionId;
using ClientDetail = com.priravik.nxgen.dghz.v5.ientities.ClientDetail;
using TransactionDetail = com.priravik.nxgen.dghz.v5.ientities.TransactionDetail;
using NotificationParameter = com.priravik.nxgen.dghz.v5.ientities.NotificationParameter;
using LoadResourceDetail = com.priravik.nxgen.@base.v2.ientities.LoadResourceDetail;
using LoadResourceParameter = com.priravik.nxgen.@base.v2.ientities.LoadResourceParameter;

namespace com.priravik.nxgen.dghz.v5.service{
    /**
     * Validation Methods for DGHZ v3.0
     */
    public partial class EditFieldHelper {
        const String className = "EditFieldHelper";
        /// <summary>
        /// With "hh" the hour is on a 12-hour clock with no AM/PM marker, so 13:00 and 01:00 format
        /// the same.
        /// </summary>
        private const String ISO_DATE_FORMAT_STRING = "yyyy-MM-dd'T'hh:mm:ssz";
        private static readonly DateFormat ISO_DATE_FORMAT;

        [JavaFlags(0)]
        public Properties dghzErrors;

        [JavaFlags(0)]
        public int dghzMode;

        [JavaFlags(0)]
        public String serviceId;

        [JavaFlags(0)]
        public SacInterface sac;

        [JavaFlags(0)]
        public NotificationHelper noteHelper;

        [JavaFlags(0)]
        public MapFormatConvertHelper mapHelper;

        [JavaFlags(0)]
        public NglInterface ngLogger;

        [JavaFlags(0)]
        public Set ssSet;

        DecimalFormat formIdFormat;
        String defaultInitControlManifestFile;

        public EditFieldHelper(Properties dghzErrors, String serviceId,
            int dghzMode, SacInterface sac, NotificationHelper noteHelper,
            MapFormatConvertHelper mapHelper, NglInterface ngLogger, String defaultInitControlManifestFile)
        {

            this.dghzErrors = dghzErrors;
            this.dghzMode = dghzMode;
            this.serviceId = serviceId;
            this.sac = sac;
            this.noteHelper = noteHelper;
            this.mapHelper = mapHelper;
            this.ngLogger = ngLogger;
            // The pattern "0000" pads form ids to four digits, so 7 formats as "0007".
            this.formIdFormat = new DecimalFormat("0000");
            this.defaultInitControlManifestFile = defaultInitControlManifestFile;
        }

        /**
         * checkApplicationId method
         * 
         * @param  applicationId  Pass by value, String containing the ID of the application making the request
         * @param  version  Pass by value, versionId object, required by the validateClient method
         * @param  methodName  Pass by value, String containing the name of the DGHZ method
         * @param  dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox
         * 
         */
        public virtual void checkApplicationId(String applicationId, VersionId versionId,
            String methodName, DghzErrorHolder dghzErr)
        {
            String tempClassName = className + ".checkApplicationId";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method",
                "0", tempClassName);
            ServiceAccessControlReply sacReply = null;
            // A missing application id gives error 100 and skips the access-control call entirely.
            if ((DataTypeUtils.isStrNullOrEmpty(applicationId)))
            {
                noteHelper.setDghzErr("100", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "100",
                    tempClassName);
            }
            else
            {
                sacReply = verifySacAppID(versionId, applicationId, methodName);
                // Any reply severity other than exactly "SUCCESS" (case-sensitive) is treated as a
                // denial and recorded as FFFF. This assumes validateClient does not return a null
                // reply.
                if (!StringImpl.equals(sacReply.getHighestSeverity(), "SUCCESS"))
                {
                    ngLogger.warn(dghzErr.internalTransactionId,
                     "SAC error received: " + sacReply.getHighestSeverity(),
                     new System.Object[] { "Inputs: version=", versionId, "applicationId=", applicationId, " methodName=", methodName }, "FFFF", tempClassName);
                    noteHelper.setDghzErr("FFFF", new NotificationParameter[0], "ERROR", dghzErr);
                    ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "FFFF",
                        tempClassName);
                }
                else
                {
                    ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                        tempClassName);
                }
            }
        }

        /**
         * verifySacAppID method
         * 
         * @param  version  Pass by value, versionId object, required by the validateClient method
         * @param  applicationId  Pass by value, String containing the ID of the application making the request
         * @param  methodName  Pass by value, String containing the name of the DGHZ method
         * 
         * @return ServiceAccessControlReply
         * 
         */
        public virtual ServiceAccessControlReply verifySacAppID(VersionId versionId,
            String applicationId,
            String methodName)
        {
            // The request carries the caller's client id, the version mapped to the access-control
            // format, and the method name; the reply is returned to the caller unchanged.
            ServiceAccessControlRequest sacRequest = new ServiceAccessControlRequest();
            sacRequest.setClientId(applicationId);
            sacRequest.setVersion(MapDghzSac.toSac(versionId));
            sacRequest.setMethodName(methodName);
            return sac.validateClient(sacRequest);
        }

        /**
         * 
         * checkServiceLevel
         * 
         * @param serviceLevel pass by value, String, service level code
         * @param dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox
         * 
         */
        public virtual void checkServiceLevel(String serviceLevel, DghzErrorHolder dghzErr)
        {
            String tempClassName = className + ".checkServiceLevel";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0", tempClassName);
            // An empty service level is rejected with the generic FFFF code, even though access
            // control has already succeeded.
            if ((DataTypeUtils.isStrNullOrEmpty(serviceLevel)))
            {
                ngLogger.debug(dghzErr.internalTransactionId, "Service Level not entered, but SAC access was granted.",
                    "FFFF", tempClassName);
                noteHelper.setDghzErr("FFFF", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method",
                    "FFFF", tempClassName);
            }
        }

        /**
         * checkCommonRequestFields method
         * 
         * @param  clientDetail  Pass by value, ClientDetail containing data needed for mappings
         * @param  versionId  Pass by value, VersionId containing the versionId for the mappings
         * @param  sacId  Pass by value, the SAC Client ID to be used to validate the caller
         * @param  methodName  Pass by value, the name of the DGHZ method to be used by SAC
         * @param  dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox                
         * 
         */
        public virtual void checkCommonRequestFields(ClientDetail clientDetail, VersionId versionId,
            String sacId, String methodName, DghzErrorHolder dghzErr)
        {
            String tempClassName = className + ".checkCommonRequestFields";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
                tempClassName);

            // The client and version checks only record errors and do not stop processing.
            // checkApplicationId still runs even when versionId is null, and the null is passed on
            // into the mapping.
            if ((DataTypeUtils.isNull(clientDetail)))
            {
                //CLIENT_NODE_ID must be supplied.
                noteHelper.setDghzErr("101", new NotificationParameter[0], "ERROR", dghzErr);
            }
            if ((DataTypeUtils.isNull(versionId)))
            {
                noteHelper.setDghzErr("104", new NotificationParameter[0], "ERROR", dghzErr);
            }
            checkApplicationId(sacId, versionId, methodName, dghzErr);
            ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                tempClassName);
        }

        /** 
         * checkTransactionDetail method
         * 
         * @param  tranDetail  Pass by value, TransactionDetail of the request
         * @param  dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox                
         * 
         */
        public virtual void checkTransactionDetail(TransactionDetail tranDetail, DghzErrorHolder dghzErr)
        {
            String tempClassName = className + ".checkTransactionDetail";

            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
                tempClassName);
            if ((DataTypeUtils.isNull(tranDetail)))
            {
                //Transaction detail  is not supplied.
                noteHelper.setDghzErr("103", new NotificationParameter[0], "ERROR", dghzErr);
            }
            ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
            tempClassName);
        }

        /**
         * verifyLookupDetail method
         * 
         * @param  detail  Pass by value, HazardousCommodityDescription containing the lookup details
         * @param  dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox                
         * 
         */
        public virtual void verifyLookupDetail(HazardousCommodityDescription detail, DghzErrorHolder dghzErr)
        {
            String tempClassName = className + ".verifyLookupDetail";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
                tempClassName);
            if ((DataTypeUtils.isNull(detail)))
            {
                noteHelper.setDghzErr("007", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                    "007", tempClassName);
            }
            else
            {
                // Non-short-circuit "&" evaluates both tests, which is harmless here since each
                // only reads a getter on a non-null detail. Error 007 is raised only when both id
                // and proper shipping name are null or empty; either one alone is enough.
                if ((DataTypeUtils.isStrNullOrEmpty(detail.getId())
                    & DataTypeUtils.isStrNullOrEmpty(detail.getProperShippingName())))
                {
                    noteHelper.setDghzErr("007", new NotificationParameter[0], "ERROR", dghzErr);
                    ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                        "007", tempClassName);
                }
                else
                {
                    ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0", tempClassName);
                }
            }
        }

        /**
         * verifyLoadResourceDetail method
         * 
         * @param  loadResourceDetail  Pass by value, LoadResourceDetail containing info on NEM mode
         * @param  dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox 
         * 
         * @return String
         * 
         */
        public virtual String verifyLoadResourceDetail(LoadResourceDetail detail, DghzErrorHolder dghzErr)
        {
            String tempClassName = className + ".verifyLoadResourceDetail";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
                tempClassName);
            // Return codes: "INIT" for no detail, "OLD" for a detail with no type, "LOAD" for a
            // valid load manifest, and null whenever an error was recorded. A caller must treat
            // null as failure, not as a mode.
            if ((DataTypeUtils.isNull(detail)))
            {
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method",
                    "0", tempClassName);
                return "INIT";
            }
            else
            {
                if ((DataTypeUtils.isStrNullOrEmpty(detail.getType())))
                {
                    return "OLD";
                }
                else
                {
                    // A type was given, so at least one parameter is required; a null or
                    // zero-length array gives 1072.
                    if ((DataTypeUtils.isNull(detail.getParameters())
                        || DataTypeUtils.isObjArrayZero(detail.getParameters())))
                    {
                        noteHelper.setDghzErr("1072", new NotificationParameter[0], "ERROR", dghzErr);
                        ngLogger.info(dghzErr.internalTransactionId,
                            "Leaving method - Error",
                            "1072",
                            tempClassName);
                        return null;
                    }
                    else
                    {
                        // Only "LOAD" (trimmed, any case) is accepted as a type; anything else
                        // gives 1071.
                        if ((StringImpl.equalsIgnoreCase(StringImpl.trim(detail.getType()),
                            "LOAD")))
                        { //load mode manifest
                            LoadResourceParameter[] loadResource = detail.getParameters();
                            for (int ctr = 0; ctr < loadResource.Length; ctr++)
                            {
                                // Parameters with a null or empty id are skipped without error. A
                                // named id must be ADR, DOT or IATA (1073 otherwise) and must
                                // carry a value (1074 otherwise). The first failing parameter ends
                                // the scan.
                                if (!(DataTypeUtils.isStrNullOrEmpty(loadResource[ctr].getId())))
                                {
                                    if ((StringImpl.equalsIgnoreCase(StringImpl.trim(loadResource[ctr].getId()),
                                        "ADR"))
                                        || (StringImpl.equalsIgnoreCase(StringImpl.trim(loadResource[ctr].getId()),
                                        "DOT"))
                                        || (StringImpl.equalsIgnoreCase(StringImpl.trim(loadResource[ctr].getId()),
                                        "IATA")))
                                    {
                                        if ((DataTypeUtils.isStrNullOrEmpty(loadResource[ctr].getValue())))
                                        {
                                            // The parameter index is reported 1-based, so the
                                            // third parameter (ctr 2) is reported as "3".
                                            noteHelper.setDghzErr("1074", noteHelper.newMultipleNoteParam(new String[] { "LOAD_RESOURCE_PARAMETER_INDEX" }, new String[] { StringImpl.valueOf(ctr + 1) }), "ERROR", dghzErr);
                                            ngLogger.info(dghzErr.internalTransactionId,
                                                "Leaving method - Error",
                                                "1074",
                                                tempClassName);
                                            return null;
                                        }
                                    }//end ADR, DOT, IATA if
                                    else
                                    {
                                        noteHelper.setDghzErr("1073", noteHelper.newMultipleNoteParam(new String[] { "LOAD_RESOURCE_PARAMETER_INDEX" },
                                            new String[] { StringImpl.valueOf(ctr + 1) }), "ERROR", dghzErr);
                                        ngLogger.info(dghzErr.internalTransactionId,
                                            "Leaving method - Error",
                                            "1073",
                                            tempClassName);
                                        return null;
                                    }//end else of ADR, DOT, IATA if
                                }//end !isStrNullOrEmpty if
                            }//end for loop
                            return "LOAD";
                        }//end Type LOAD if
                        else
                        {
                            noteHelper.setDghzErr("1071", new NotificationParameter[0], "ERROR", dghzErr);
                            ngLogger.info(dghzErr.internalTransactionId,
                                "Leaving method - Error",
                                "1071",
                                tempClassName);
                            return null;
                        }//end else of Type LOAD if
                    }//end non null or zero parameters if
                }//end non null or empty type if
            }//end non null detail if
        }//end method

        /**setDghzErr method
    * 
    * @param  errorCode  Pass by value, String containing the Eroor code that's been thrown
    * @param  messageParm  Pass by value, NotificationParameter[] containing the messages
    * @param  validation  Pass by value, boolean (flag as to what dghzErr type needs to be thrown - note or exception)
    * @param  dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox     
    * 
    */
        private void setDghzErr(String errorCode,
            NotificationParameter[] messageParm, bool validation, DghzErrorHolder dghzErr, java.util.ArrayList tempNote)
        {
            // A true validation flag marks a hard error and adds an ERROR notification. A false
            // flag sets availErrExists and adds a NOTE. The message text is looked up in
            // dghzErrors by code, and a code missing from the properties gives a null message.
            if (validation)
            {
                dghzErr.errExists = true;
                tempNote.add(noteHelper.singleNotification(serviceId, errorCode,
                                dghzErrors.getProperty(errorCode), messageParm, "ERROR"));
            }
            else
            {
                dghzErr.availErrExists = true;
               
                tempNote.add(noteHelper.singleNotification(serviceId, errorCode,
                                dghzErrors.getProperty(errorCode), messageParm, "NOTE"));
            }
        }//end setDghzErr method

        /**
         * verifyRegulation method
         * 
         * @param  regulation  Pass by value, String containing the regulation indicator
         * @param  iataAllowed  Pass by value, String containing the indicator of whether or not iata is allowable for package quantity
         * @param  dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox                
         * 
         * @return String
         * 
         */
        public virtual String verifyRegulation(String regulation, String iataAllowed, DghzErrorHolder dghzErr)
        {
            String tempClassName = className + ".verifyRegulation";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
                tempClassName);
            // An empty or missing regulation defaults to "DOT", so the return value is never null
            // or empty. An unknown value is still returned unchanged after error 052, and callers
            // must check the error holder rather than the return.
            if ((DataTypeUtils.isStrNullOrEmpty(regulation)))
            {
                regulation = "DOT";
            }

            // The comparison ignores case, so "adr" passes and is returned in the caller's casing,
            // not normalised.
            if ((!(regulation == null) && !StringImpl.equalsIgnoreCase(regulation,
                "ADR")
                && !StringImpl.equalsIgnoreCase(regulation, "IATA")
                && !StringImpl.equalsIgnoreCase(regulation, "DOT")))
            {
                noteHelper.setDghzErr("052", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                        "052", tempClassName);
                return regulation;
            }
            ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                tempClassName);
            return regulation;
        }

        /**
         * verifyServiceType method
         * 
         * @param  serviceType  Pass by value, String containing the service type
         * @param  dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox                
         * 
         */
        public virtual void verifyServiceType(String serviceType, DghzErrorHolder dghzErr)
        {
            String tempClassName = className + ".verifyServiceType";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
                tempClassName);
            if (DataTypeUtils.isStrNullOrEmpty(serviceType))
            {
                noteHelper.setDghzErr("001", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                    "001", tempClassName);
            }
            else
            {
                if (!ServiceTypeValueList.contains(serviceType))
                {
                    noteHelper.setDghzErr("002", new NotificationParameter[0], "ERROR", dghzErr);
                    ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                        "002", tempClassName);
                }
                else
                {

                    ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                        tempClassName);
                }
            }
        }

        /**
         * verifyOriginCountryCd method
         * 
         * @param  countryCode  Pass by value, String containing the country code
         * @param  dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox                
         * 
         */
        public virtual void verifyOriginCountryCd(String countryCode, DghzErrorHolder dghzErr, String serviceType,
            String regulation)
        {
            String tempClassName = className + ".verifyOriginCountryCd";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
                tempClassName);
            if (DataTypeUtils.isStrNullOrEmpty(countryCode))
            {
                noteHelper.setDghzErr("003", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                    "003", tempClassName);
            }
            else
            {
                // ADR takes precedence over service type. Under ADR the origin must be GB whatever
                // the service, and the PRIRAVIK_GROUND-to-US rule is applied only when the
                // regulation is not ADR.
                if (regulation != null && StringImpl.equalsIgnoreCase(regulation, "ADR"))
                {
                    if (!StringImpl.equalsIgnoreCase(countryCode, "GB"))
                    {
                        noteHelper.setDghzErr("005", new NotificationParameter[0], "ERROR", dghzErr);
                        ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                            "005", tempClassName);
                        return;
                    }
                }
                else if (StringImpl.equalsIgnoreCase(serviceType, "PRIRAVIK_GROUND")
                && !StringImpl.equalsIgnoreCase(countryCode, "US"))
                {
                    noteHelper.setDghzErr("005", new NotificationParameter[0], "ERROR", dghzErr);
                    ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                        "005", tempClassName);
                    return;
                }

                ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                    tempClassName);
            }
        }

        /**
         * verifyDestCountryCd method
         * 
         * @param  countryCode  Pass by value, String containing the country code
         * @param  dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox                
         * 
         */
        public virtual void verifyDestCountryCd(String countryCode, DghzErrorHolder dghzErr, String serviceType,
            String regulation)
        {
            String tempClassName = className + ".verifyDestCountryCd";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
                tempClassName);
            if (DataTypeUtils.isStrNullOrEmpty(countryCode))
            {
                noteHelper.setDghzErr("004", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                    "004", tempClassName);
            }
            else
            {
                // Same precedence as the origin check: ADR requires GB, otherwise PRIRAVIK_GROUND
                // requires US. Both failures share error 006.
                if (regulation != null && StringImpl.equalsIgnoreCase(regulation, "ADR"))
                {
                    if (!StringImpl.equalsIgnoreCase(countryCode, "GB"))
                    {
                        noteHelper.setDghzErr("006", new NotificationParameter[0], "ERROR", dghzErr);
                        ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                            "006", tempClassName);
                        return;
                    }
                }
                else if (StringImpl.equalsIgnoreCase(serviceType, "PRIRAVIK_GROUND")
                && !StringImpl.equalsIgnoreCase(countryCode, "US"))
                {
                    noteHelper.setDghzErr("006", new NotificationParameter[0], "ERROR", dghzErr);
                    ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                        "006", tempClassName);
                    return;
                }

                ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                    tempClassName);
            }
        }

        /**
         * verifyPackageArraySize method
         * 
         * @param  packages  Pass by value, DGHZ request packages array
         * @param  dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox       
         * 
         */
        public virtual void verifyPackageArraySize(HazardousCommodityPackage[] packages, DghzErrorHolder dghzErr)
        {
            String tempClassName = className + ".verifyPackageArraySize";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
            tempClassName);
            // A null packages array and an empty one both give the same error 009.
            if (DataTypeUtils.isNull(packages))
            {
                //no packages array in request
                noteHelper.setDghzErr("009", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                        "009", tempClassName);
            }
            else
            {
                if (DataTypeUtils.isObjArrayZero(packages))
                {
                    //the array is zero, so no packages array in request
                    noteHelper.setDghzErr("009", new NotificationParameter[0], "ERROR", dghzErr);
                    ngLogger.info(dghzErr.internalTransactionId,
                        "Leaving method - error",
                        "009",
                        tempClassName);
                }
                else
                {
                    ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                        tempClassName);
                }
            }
        }

        /**
         * verifyUnIdForSingle method
         * 
         * @param  id  Pass by value, String containing the UN id
         * @param  dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox                
         * 
         */
        public virtual void verifyUnIdForSingle(String id, DghzErrorHolder dghzErr)
        {
            String tempClassName = className + ".verifyUnIdForSingle";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
                tempClassName);
            if (DataTypeUtils.isStrNullOrEmpty(id))
            {
                noteHelper.setDghzErr("007", new NotificationParameter[0], "ERROR", dghzErr);
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                    "007", tempClassName);
            }
            else
            {
                int unLength = StringImpl.length(id);
                // Length is taken on the untrimmed id, so " 123" counts as four characters and
                // then fails the digit check. Up to four digits pass, so "1", "12" and "1234" are
                // all accepted.
                if (unLength > 4)
                {
                    noteHelper.setDghzErr("054", new NotificationParameter[0], "ERROR", dghzErr);
                    ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                        "054", tempClassName);
                }
                else
                {
                    for (int x = 0; x < unLength; x++)
                    {
                        if (!(DataTypeUtils.isDigit(StringImpl.charAt(id, x))))
                        {
                            noteHelper.setDghzErr("054", new NotificationParameter[0], "ERROR", dghzErr);
                            ngLogger.info(dghzErr.internalTransactionId, "Leaving method - error",
                                "054", tempClassName);
                            return;
                        }
                    }
                    ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                        tempClassName);
                }
            }
        }

        /**
         * verifyUnIdForHCV method
         * 
         * @param  id  Pass by value, String containing the UN id
         * @param  dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox                
         * 
         */
        public virtual void verifyUnIdForHCV(String id, DghzErrorHolder dghzErr, int pkginx, int continx, int comminx)
        {
            String tempClassName = className + ".verifyUnIdForHCV";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
                tempClassName);
            if (DataTypeUtils.isStrNullOrEmpty(id))
            {
                //its mandatory
                noteHelper.setDghzErr("017", noteHelper.newMultipleNoteParam(new String[] { "COMMODITY_INDEX",
                    "CONTAINER_INDEX",
                    "PACKAGE_INDEX" }, new String[] {
            StringImpl.valueOf(comminx + 1),
            StringImpl.valueOf(continx + 1),
            StringImpl.valueOf(pkginx + 1) }), "ERROR", dghzErr);
            }
            else
            {
                // Unlike the single check, the id is trimmed before measuring length. The digit
                // loop still reads the untrimmed id from position 0, so a leading space is
                // reported as a non-digit (112). A trailing space is not reached, so "123 "
                // passes.
                int unLength = StringImpl.length(StringImpl.trim(id));
                if (unLength > 4)
                {

                    //length is > 4
                    noteHelper.setDghzErr("112",
                        noteHelper.newMultipleNoteParam(new String[] { "COMMODITY_INDEX",
                    "CONTAINER_INDEX",
                    "PACKAGE_INDEX" },
                        new String[] {
                    StringImpl.valueOf(comminx + 1),
                    StringImpl.valueOf(continx + 1),
                    StringImpl.valueOf(pkginx + 1) }), "ERROR", dghzErr);
                    return;
                }
                else
                {
                    for (int x = 0; x < unLength; x++)
                    {
                        if (!(DataTypeUtils.isDigit(StringImpl.charAt(id, x))))
                        {
                            noteHelper.setDghzErr("112",
                                 noteHelper.newMultipleNoteParam(new String[] { "COMMODITY_INDEX", "CONTAINER_INDEX", "PACKAGE_INDEX" },
                            new String[] {
                    StringImpl.valueOf(comminx + 1),
                    StringImpl.valueOf(continx + 1),
                    StringImpl.valueOf(pkginx + 1) }),
                                    "ERROR", dghzErr);
                            // Only the first non-digit is reported, so one id yields at most one
                            // 112 error.
                            break;
                        }
                    }
                }
            }
            ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                tempClassName);
        }

        /**
         * verifyContainerSize method
         * 
         * @param  request  Pass by value, DGHZ request object
         * @param  dghzErr Pass    by value, DghzErrorHolder that contains the error handling toolbox    
         * 
         */
        public virtual void verifyContainerSize(HazardousCommoditiesValidationRequest request,
            DghzErrorHolder dghzErr, int pkginx)
        {
            String tempClassName = className + ".verifyContainerSize";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
                tempClassName);

            // This assumes the packages array is non-null and that pkginx is in range, for example
            // after verifyPackageArraySize passed. A null containers array gives 020; an empty one
            // gives the separate error 120.
            if (DataTypeUtils.isNull(request.getPackages()[pkginx].getContainers()))
            {//error
                noteHelper.setDghzErr("020", noteHelper.newMultipleNoteParam(new String[] { "PACKAGE_INDEX",
                                "OBJECT_NAME"}, new String[] {
                                StringImpl.valueOf(pkginx + 1),"DangerousGoodsContainer[]"}), "ERROR", dghzErr);
            }
            else
            {
                int contLength = request.getPackages()[pkginx].getContainers().Length;
                if (contLength == 0)
                {
                    noteHelper.setDghzErr("120",
                        noteHelper.newMultipleNoteParam(new String[] { "PACKAGE_INDEX" },
                        new String[] {
                StringImpl.valueOf(pkginx + 1) }), "ERROR", dghzErr);
                }
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                    tempClassName);
            }
        }

        /**
         * verifyCommodityArraySize method
         * 
         * @param  request Pass by value, DGHZ request
         * @param  dghzErr Pass by value, DghzErrorHolder that contains the error handling toolbox    
         * 
         */
        public virtual void verifyCommodityArraySize(HazardousCommoditiesValidationRequest request,
            DghzErrorHolder dghzErr, int pkginx, int continx)
        {
            String tempClassName = className + ".verifyContainerSize";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
                tempClassName);

            // This assumes the package and container indexes are valid. A null commodity array
            // gives 111; an empty one gives 064.
            if (DataTypeUtils.isNull(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()))
            {//error
                noteHelper.setDghzErr("111", noteHelper.newMultipleNoteParam(new String[] {
                    "CONTAINER_INDEX",
                    "PACKAGE_INDEX"
                    }, new String[] {
                    StringImpl.valueOf(continx + 1),
                    StringImpl.valueOf(pkginx + 1) }),
                    "ERROR", dghzErr);
            }
            else
            {
                int commLength = request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities().Length;
                if (commLength == 0)
                {
                    noteHelper.setDghzErr("064",
                        noteHelper.newMultipleNoteParam(new String[] {
                            "CONTAINER_INDEX",
                            "PACKAGE_INDEX" },
                        new String[] {
                            StringImpl.valueOf(continx + 1),
                            StringImpl.valueOf(pkginx + 1) }), "ERROR", dghzErr);
                }
                // More than 999 commodities in a single container is rejected with 077. The empty
                // and over-limit tests are independent ifs, but they cannot both be true.
                if (commLength > 999)
                {
                    noteHelper.setDghzErr("077",
                        noteHelper.newMultipleNoteParam(new String[] { "CONTAINER_INDEX", "PACKAGE_INDEX" },
                        new String[] {
                    StringImpl.valueOf(continx + 1), StringImpl.valueOf(pkginx + 1) }),
                    "ERROR", dghzErr);
                }
            }
            ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                tempClassName);
        }

        /**
         * validateContainerType method
         * 
         * @param  request a prepopulated DGHZ request
         * @param  dghzErr Pass by value, DghzErrorHolder that contains the error handling toolbox    
         * @param  pkginx index of current package
         * @param  continx index of current container
         * @param  numCommsInContainer number commodities in current container
         * @param  totalDryIceCommodities number of dry ice commodities in current container
         * @param  totalRadioactiveCommodities number of radioactive commodities in current container
         * 
         */
        public virtual void validateContainerType(HazardousCommoditiesValidationRequest request,
            DghzErrorHolder dghzErr, int pkginx, int continx, int numCommsInContainer, int totalDryIceCommodities, int totalRadioactiveCommodities)
        {
            String tempClassName = className + ".verifyContainerSize";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
                tempClassName);

            if (!(DataTypeUtils.isStrNullOrEmpty(request.getPackages()[pkginx].getContainers()[continx].getContainerType())))
            {
                ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                    tempClassName);
                return;
            }
            else
            {
                // A missing container type is accepted only when every commodity in the container
                // is dry ice, or when at least one is radioactive. For example, 2 of 3 commodities
                // being dry ice with none radioactive gives 075.
                if (totalDryIceCommodities == numCommsInContainer || totalRadioactiveCommodities > 0)
                {
                    ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                    tempClassName);
                    return;
                }
                else
                {
                    noteHelper.setDghzErr("075",
                        noteHelper.newMultipleNoteParam(new String[] {
                        "CONTAINER_INDEX", "PACKAGE_INDEX" },
                        new String[] {
                        StringImpl.valueOf(continx + 1), StringImpl.valueOf(pkginx + 1) }),
                        "ERROR", dghzErr);
                    ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                        tempClassName);
                }
            }
        }

        /**
         * verifyNRAC_KeyFieldsProvided method
         * verifies whether certain fields were provided only when a NRAC ID (NON-REGULATED AS CARRIED)
         * was provided as commodity ID, so that other keys constant from NRAC ID can be populated successfully
         * 
         * @param  request a prepopulated DGHZ request
         * @param  dghzErr Pass by value, DghzErrorHolder that contains the error handling toolbox            
         * @param  comminx index of current hazmat commodity
         * 
         */
        public virtual void verifyNRAC_KeyFieldsProvided(HazardousCommoditiesValidationRequest request,
            DghzErrorHolder dghzErr, int pkginx, int continx, int comminx)
        {
            String tempClassName = className + ".verifyContainerSize";
            ngLogger.info(dghzErr.internalTransactionId, "Inside method", "0",
                tempClassName);
            // Quantity is checked first. When it is null, error 021 names the missing object and
            // no other key field of this commodity is examined.
            if (DataTypeUtils.isNull(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity()))
            {
                noteHelper.setDghzErr("021",
                    noteHelper.newMultipleNoteParam(new String[] { "COMMODITY_INDEX", "CONTAINER_INDEX",
            "PACKAGE_INDEX", "OBJECT_NAME"}, new String[] {
                    StringImpl.valueOf(comminx + 1), StringImpl.valueOf(continx + 1),
            StringImpl.valueOf(pkginx + 1), "HazardousCommodityQuantityDetail"}),
                    "ERROR", dghzErr);
            }
            else
            {
                // These checks run in the order written, and each later getter relies on the
                // earlier null tests having passed. Description, then its id, then packing
                // details, then instructions, then quantity, units and a non-zero amount. Any one
                // missing field gives the single error 113.
                if ((DataTypeUtils.isNull(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription()))
                    || (DataTypeUtils.isStrNullOrEmpty(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getId()))
                    || (DataTypeUtils.isNull(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingDetails()))
                    || (DataTypeUtils.isStrNullOrEmpty(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getPackingDetails().getPackingInstructions()))
                    || (DataTypeUtils.isNull(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity()))
                    || (DataTypeUtils.isStrNullOrEmpty(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getUnits()))
                    || (0 == request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getAmount()))
                {
                    noteHelper.setDghzErr("113",
                    noteHelper.newMultipleNoteParam(new String[] { "COMMODITY_INDEX", "CONTAINER_INDEX",
            "PACKAGE_INDEX"}, new String[] {
                    StringImpl.valueOf(comminx + 1), StringImpl.valueOf(continx + 1),
            StringImpl.valueOf(pkginx + 1)}),
                    "ERROR", dghzErr);
                }
                else
                {
                    // A zero amount was already caught as 113 above, so this branch sees only
                    // non-zero amounts. A negative one gives 078; a positive one goes on to the
                    // packing instruction and name checks.
                    if (request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getQuantity().getAmount() < 0)
                    {
                        noteHelper.setDghzErr("078",
                            noteHelper.newMultipleNoteParam(new String[] { "COMMODITY_INDEX", "CONTAINER_INDEX",
                    "PACKAGE_INDEX"}, new String[] {
                    StringImpl.valueOf(comminx + 1), StringImpl.valueOf(continx + 1),
                    StringImpl.valueOf(pkginx + 1)}),
                            "ERROR", dghzErr);
                    }
                    else
                    {
                        // The packing instruction is trimmed and compared without regard to case,
                        // so " fbdn " also gives 081. When 081 is raised, the waste-name check is
                        // skipped for this commodity.
                        if (StringImpl.equalsIgnoreCase(StringImpl.trim(request.getPackages()[pkginx].getContainers()[continx].
                            getHazardousCommodities()[comminx].getDescription().getPackingDetails().getPackingInstructions()),
                            "FBDN"))
                        {
                            noteHelper.setDghzErr("081",
                                noteHelper.newMultipleNoteParam(new String[] { "COMMODITY_INDEX", "CONTAINER_INDEX",
                    "PACKAGE_INDEX"}, new String[] {
                    StringImpl.valueOf(comminx + 1), StringImpl.valueOf(continx + 1),
                    StringImpl.valueOf(pkginx + 1)}),
                                    "ERROR", dghzErr);
                        }
                        else
                        {
                            String waste;
                            waste = StringImpl.createString("waste");
                            // The proper shipping name is lower-cased before the search, so
                            // "WASTE" and "Waste" match too. The test is "< 0", so any
                            // occurrence raises 062, including a name that starts with "waste"
                            // (index 0) and a later one such as "acid waste" at index 5. A null name
                            // skips the check.
                            if (((request.getPackages()[pkginx].getContainers()[continx].
                                getHazardousCommodities()[comminx].getDescription().getProperShippingName()) == null
                       || StringImpl.indexOf(StringImpl.toLowerCase(request.getPackages()[pkginx].getContainers()[continx].getHazardousCommodities()[comminx].getDescription().getProperShippingName()), waste) < 0))
                            {

                            }
                            else
                            {
                                noteHelper.setDghzErr("062",
                                    noteHelper.newMultipleNoteParam(new String[] { "COMMODITY_INDEX", "CONTAINER_INDEX",
                    "PACKAGE_INDEX"}, new String[] {
                    StringImpl.valueOf(comminx + 1), StringImpl.valueOf(continx + 1),
                    StringImpl.valueOf(pkginx + 1)}),
                                    "ERROR", dghzErr);
                            }
                            ngLogger.info(dghzErr.internalTransactionId, "Leaving method", "0",
                            tempClassName);
                        }
                    }
                }
            }
        }

        public virtual bool isNEMDecoupled(ClientDetail clientDetail, String internalTranId)
        {
            String tempClassName = className + ". isNEMDecoupled";
            ngLogger.info(internalTranId, "Inside method", "0", tempClassName);
            // This delegates to isFeatureDecoupled with the single feature key "NEM.CLASS1_DG".
            return isFeatureDecoupled(clientDetail, new String[] { "NEM.CLASS1_DG" },
                        internalTranId);
        }
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual Object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
        public override String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
