using System;

using NglIEntitiesNs = com.priravik.nxgen.ngl.v2.ientities;
using System.Collections;
using System.Text;
using com.priravik.nxgen.common.util;
using com.priravik.nxgen.ictl.v1.ientities;

namespace com.priravik.nxgen.ictl.v1.util {
/**
* Uses a {@link DecodedManifest} to respond to initiative status requests.
*/
public partial class InitiativeController: InitiativeControllerInterface {
  
    private class BrokenManifestEvent {
        private InitiativeStatusRequest request;
        private string classMethodName;
        private InitiativeController controller;

        //----------------------------------------------------------
        public BrokenManifestEvent(InitiativeController controller, InitiativeStatusRequest request,
                                                              string classMethodName) {
            this.controller = controller;
            this.request = request;
            this.classMethodName = classMethodName;

        }

        //----------------------------------------------------------
        /**
        * Create an InitiativeStatusReply for the situation where the manifest is broken.
        *
        * @return the InitiativeStatusReply
        */
        public virtual InitiativeStatusReply createInitiativeStatusReply() {

            //
            // The status is INVALID for all the initiatives since we can't retrieve their 
            // statuses from a broken manifest
            //
            Notification notification = createBrokenManifestNotification(classMethodName);

            InitiativeStatusReply reply = new InitiativeStatusReply();
            reply.setNotifications(new Notification[] {notification});
            reply.setHighestSeverity(notification.getSeverity());

            reply.setTransactionDetail(request.getTransactionDetail());
            reply.setVersion(controller.version);

            InitiativeContext[] requestList = request.getInitiativeContext();

            ArrayList replyList = new ArrayList();
            for (int i=0; i<requestList.Length; i++) {
                //
                // New objects for arguments to make sure that both objects
                // in these maps are not using the same objects in memory.
                //
                InitiativeContext context = new InitiativeContext();

                // Null request entries are skipped, so this reply can hold fewer statuses than the
                // request had contexts.
                if (requestList[i] != null) {

                    context.setInitiativeId(requestList[i].getInitiativeId());
                    context.setDomain(requestList[i].getDomain());

                    InitiativeContextStatus ro = new InitiativeContextStatus();
                    ro.setInitiativeContext(context);
                    // Every listed context gets INVALID, because no rule lookup is done while the
                    // manifest is broken.
                    ro.setInitiativeStatusType("INVALID");   

                    replyList.Add(ro);
                }
            }
            reply.setInitiativeContextStatus((InitiativeContextStatus[])replyList.ToArray(typeof(InitiativeContextStatus)));
            return reply;
            
        }
    }


    private class MismatchedClientDataEvent {
        private InitiativeStatusRequest request;
        private string classMethodName;
        private InitiativeController controller;

        //----------------------------------------------------------
        public MismatchedClientDataEvent(InitiativeController controller, InitiativeStatusRequest request,
                                                              string classMethodName) {
            this.controller = controller;
            this.request = request;
            this.classMethodName = classMethodName;

        }
        //----------------------------------------------------------
        /**
        * Create an InitiativeStatusReply for the situation where the request client data
        * does not match the manifest client data.
        *
        * @return the InitiativeStatusReply
        */
        public virtual InitiativeStatusReply createInitiativeStatusReply() {

            Notification notification = createMismatchedClientDataNotification(classMethodName);

            InitiativeStatusReply reply = new InitiativeStatusReply();
            reply.setNotifications(new Notification[] {notification});
            reply.setHighestSeverity(notification.getSeverity());

            reply.setTransactionDetail(request.getTransactionDetail());
            reply.setVersion(controller.version);

            // This reply carries no initiative statuses, only the ERROR 103 notification.
            return reply;
        }
    }


    private partial class InitiativeStatusRequestVerifier {
        private InitiativeStatusRequest request;
        private string classMethodName;
        private java.lang.Exception exception;
        private InitiativeController controller;

        //----------------------------------------------------------
        public InitiativeStatusRequestVerifier(InitiativeController controller, InitiativeStatusRequest request,
                                                              string classMethodName) {
            this.controller = controller;
            this.exception = null;
            this.request = request;
            this.classMethodName = classMethodName;
        }

        //----------------------------------------------------------
        /**
        * Create an InitiativeStatusReply for the situation where the request data is invalid.
        *
        * @return the InitiativeStatusReply
        */
        public virtual InitiativeStatusReply createInitiativeStatusReply() {

            // When no exception was recorded, the message is empty and only the code 102
            // identifies the cause.
            Notification notification = createNotification("ERROR", "102",
                exception == null ? "" : exception.getMessage());

            InitiativeStatusReply reply = new InitiativeStatusReply();
            reply.setNotifications(new Notification[] {notification});
            reply.setHighestSeverity(notification.getSeverity());

            reply.setTransactionDetail(request.getTransactionDetail());
            reply.setVersion(controller.version);

            return reply;
        }
    }

    // constants
    /**
     * MAJOR version number
     */
    private static int MAJOR;
    /**
     * Minor version number
     */
    private static int MINOR;
    /**
     * Unclassified prefix fo log messages
     */
    private static readonly string UNCLASS;
    /**
     * Unclassified prefix for log messages with extra DOT suffix
     */
    private static readonly string UNCLASSDOT;


    /**
     * Initiative status that is used when the status when the status of a retrieved initiative is MISSING.
     */
    private const string DEFAULT_STATUS = "ENABLED";
    
    /**
     * Initiative status that is used when the requested context is not found in the manifest.
     */
    private const string MISS = "MISS";
    

    /*
     * Keep a copy of the service identity to ignore manifest rules not destined for this service.
     */
    private const string SERVICE_ID = "ictl";

    /*
     * Delimiter used to when iterate over the levels of the initiative and domain id's to find 
     * the most specific one and the the most general one that matches
     */
    private const char DELIMITER = '.';


    /**
     * Logging identity used in all log messages that carry debug level.
     */
    private static readonly string ICTLDBG;

    /**
     * Logging identity used in all log messages that carry trace level.
     */
    private static readonly string ICTLTRC;

    /**
     * Logging identity used in all log messages that carry info level.
     */
    private static readonly string ICTLNFO;


    /**
     * Logging identity for log messages that describe when the manifest decode process fails.
     */
    private static readonly string DECODE_FAILED;

    /**
     * Logging identity for log messages that describe when the manifest is broken.
     */
    private static readonly string BROKEN_MANIFEST;

    /**
     * Logging identity for log messages the data sent by the client in the request does not match the
     * data stored in the manifest.
     */
    private static readonly string CLIENT_DATA_MISMATCH;

    /**
     * LEVEL message: Default status was used for a context.
     */
    private static readonly string DEFAULT_STATUS_SET;


    // member variables
    /**
     * Decoded manifest the provides the initiative rules
     */
    private DecodedManifest manifest;

    /**
     * Service identity, will be matched against the service identity in a manifest rule.
     */
    private string serviceId;

    /**
     * Version of this
     */
    private VersionId version = null;

   /**
    * Logger.
    */
    private com.priravik.nxgen.ngl.v2.ientities.NglInterface logger;

    /**
     * Maps initiative rules from the manifest into a query data structure.
     */
    private IDictionary initControlMap = new Hashtable();

 
    /**
     * True if the manifest is valid (no issues during decoding and all required fields were found)
     */
    private bool manifestValid = true;

    /**
     * Factory method for Notifications.
     *
     * @param severity a <code>String</code>
     * @param code a <code>String</code>
     * @param message a <code>String</code>
     */ 
    //----------------------------------------------------------
    private static Notification createNotification(string severity,
                    string code, string message) {
        Notification notification = new Notification();
        notification.setSeverity(severity);
        notification.setSource(SERVICE_ID);
        notification.setCode(code);
        notification.setMessage(message);
        return notification;
    }

    //----------------------------------------------------------
    private static Notification createNullRequestNotification(string unClassMethod) {
        return createNotification("ERROR", "101",
            "Null request object " + unClassMethod);
    }

    //----------------------------------------------------------
    private static Notification createDefaultStatusNotification (string addMessage) {
        return createNotification("NOTE", "301",
            "Default status returned " + addMessage);
    }

    //----------------------------------------------------------
    private static Notification createBrokenManifestNotification (string addMessage) {
        return createNotification("FAILURE", "002",
            "The manifest is broken " + addMessage);
    }

    //----------------------------------------------------------
    private static Notification createMismatchedClientDataNotification (string addMessage) {
        return createNotification("ERROR", "103",
            "Request client data does not match manifest client data " + addMessage);
    }
    
    //----------------------------------------------------------
    /**
     * The factory method for Success Notifications.
     */
    private static Notification createSuccessNotification() {
        return createNotification("SUCCESS", "0000",
            "Initiative status request completed successfully ");
    }

    //----------------------------------------------------------
    /**
     * Constructor
     *
     * @param manifest a <code>DecodedManifest</code>
     * @param serviceId a <code>String</code>
     * @param logger a <code>NglIEntitiesNs.NglInterface</code>
     * @exception java.lang.Exception if an error occurs
     */
    public InitiativeController(DecodedManifest manifest, string serviceId,
                                               NglIEntitiesNs.NglInterface logger) {
        Args.checkForNull(manifest, "manifest", "InitiativeController");
        Args.checkForContent(serviceId, "serviceId", "InitiativeController");
        this.manifest = manifest;
        this.serviceId = serviceId;
        // The logger may stay null. Every logging call in this class checks for null first, except
        // the LoggingUtil calls, which receive it as it is.
        if (logger != null) this.logger = logger;

        this.version = new VersionId();
        version.setServiceId(SERVICE_ID);
        version.setMajor(MAJOR);
        version.setMinor(MINOR);

        // The control map is built once, at construction. Later changes to the manifest object are
        // not picked up.
        this.consumeManifest();
    }

    //----------------------------------------------------------
    /**
     * The Business Method controller of this service 
     *
     * @param request a <code>InitiativeStatusRequest</code>
     * @return a <code>InitiativeStatusReply</code>
     */
    public virtual InitiativeStatusReply getInitiativeStatus(
                                             InitiativeStatusRequest request) { 

        string meth = "getInitiativeStatus";
        string unClassMethod = UNCLASSDOT + meth;
        LoggingUtil.logMethodEntry(UNCLASS, meth, null,logger);

        // A null request has no transaction detail or version to echo back, so this reply carries
        // only the ERROR 101 notification. Method exit is not logged on this path.
        if (request==null) {
            Notification nTemp = createNullRequestNotification(unClassMethod);

            InitiativeStatusReply requestErrorReply = new  InitiativeStatusReply();
            requestErrorReply.setNotifications(new Notification[] {nTemp});
            requestErrorReply.setHighestSeverity(nTemp.getSeverity());
            return requestErrorReply;
        }

        //
        // Check for trace mode in request. If in trace mode then add a bullet to the log 
        // for the reply
        // before returning
        //
        bool traceMode = (IctlConst.checkTraceMode (request.getTransactionDetail()) &&
            logger!=null);
        if (traceMode) logTraceBullet (
            "trace bullet (request)", 
            request,
            unClassMethod); 


        //
        // Check if the manifest is valid, if not then we can't decode the request.
        //
        if (!manifestValid) {
            BrokenManifestEvent brokenEvent = new BrokenManifestEvent(this, request, unClassMethod);
            InitiativeStatusReply brokenReply = brokenEvent.createInitiativeStatusReply();
            if (traceMode) logTraceBullet (
                "trace bullet (reply)", 
                brokenReply,
                unClassMethod);
            return brokenReply;
        }
        

        //
        // Check that the request data is structured and broken down properly
        //
        InitiativeStatusRequestVerifier verifier = new InitiativeStatusRequestVerifier(this,request, unClassMethod);
        // Verification runs before the client data check and before the loop below. The loop reads
        // requestList.Length and context fields without null checks, so it depends on the verifier
        // having rejected null arrays or entries.
        if (!verifier.verifyRequestData()) {
            
            InitiativeStatusReply substituteRequestReply = verifier.createInitiativeStatusReply();
            if (traceMode) logTraceBullet (
                "trace bullet (reply)", 
                substituteRequestReply,
                unClassMethod);
            return substituteRequestReply;
        }



        //
        // Verify the client detail data in the request matches the client data from the manifest
        // only if valid data is found in the manifest
        //
        if (!verifyClientData(request.getClientDetail())) {
            MismatchedClientDataEvent mismatchEvent = new MismatchedClientDataEvent(this, request, unClassMethod);
            InitiativeStatusReply mismatchReply = mismatchEvent.createInitiativeStatusReply();
            if (traceMode) logTraceBullet (
                "trace bullet (reply)", 
                mismatchReply,
                unClassMethod);
            return mismatchReply;
        }



        //
        // Prepare the reply 
        //
        InitiativeStatusReply reply = new  InitiativeStatusReply();
        reply.setTransactionDetail (request.getTransactionDetail()); 
        reply.setVersion (this.version);

        InitiativeContext[] requestList = request.getInitiativeContext();
        
        ArrayList replyList = new ArrayList();
        ArrayList notificationList = new ArrayList();

        // Reply statuses keep the same order as the request contexts, one for each. Notifications
        // appear only for contexts that fell back to the default status.
        for (int i=0; i<requestList.Length; i++) {
            InitiativeContextStatusNotification n =  this.getInitiativeContextStatus(requestList[i]);
            replyList.Add(n.initiativeContextStatus);
            if (n.notification != null) {
                notificationList.Add(n.notification);
            }
        }

        reply.setInitiativeContextStatus((InitiativeContextStatus[])replyList.ToArray(typeof(InitiativeContextStatus)));
            
        // The SUCCESS notification is added only when no context fell back to the default. A reply
        // with any default NOTE does not also carry SUCCESS.
        if (notificationList.Count >0) {
            reply.setNotifications((Notification[])notificationList.ToArray(typeof(Notification)));
        } else {
            reply.setNotifications(new Notification[] {createSuccessNotification()});
        }
        // The highest severity is worked out from the notifications as finally set, whether NOTE
        // entries or the single SUCCESS.
        reply.setHighestSeverity(IctlConst.getHighestSeverity(reply.getNotifications()));


        if (traceMode) logTraceBullet (
            "trace bullet (reply)", 
            reply,
            unClassMethod);

        
        LoggingUtil.logMethodExit(UNCLASS, meth, null,logger);
        return reply;
    }

    //----------------------------------------------------------
    /**
     * Check if the manifest is valid, if not then we should fail all the requests with a notification indicating
     * a broken manifest.
     *
     * @return <code>true</code> if the manifest contains no errors.
     */
    public virtual bool validManifest () {
        return manifestValid;
    }

    //----------------------------------------------------------
    /**
     * Return a String representation of this object's state.
     * @return a String representation of this object's state.
     */
    public override string ToString () {
        StringBuilder tmpStrBuf = new StringBuilder ();
        string fullClassName = this.GetType().ToString();
        int packageEndIndex = fullClassName.LastIndexOf(".", StringComparison.Ordinal);
        // When the type name has no dot, LastIndexOf returns -1 and the whole name is used.
        tmpStrBuf.Append(fullClassName.Substring(packageEndIndex + 1)).Append('{');

        tmpStrBuf.Append("").Append ("version").Append (':').Append (this.version);
        tmpStrBuf.Append(", ");
        tmpStrBuf.Append("manifest").Append (':').Append (this.manifest);
        tmpStrBuf.Append(", ");
        tmpStrBuf.Append("serviceId").Append (':').Append (this.serviceId);
        IDictionary temp = this.initControlMap;
        ICollection arrayTemp = temp.Keys;
        java.lang.StringBuffer arrayBuf = new java.lang.StringBuffer();
        // The casts assume that every map key is an InitiativeContextType and every value is a
        // string, which consumeRule guarantees.
        IctlConst.appendArray(arrayBuf, ", ", "initiativeRuleMap:keys",
             (InitiativeContextType[])new ArrayList(arrayTemp).ToArray(typeof(InitiativeContextType)));
        arrayTemp = temp.Values;
        IctlConst.appendArray(arrayBuf, ", ", "initiativeRuleMap:values",
             (string[])new ArrayList(arrayTemp).ToArray(typeof(string)));
        tmpStrBuf.Append(arrayBuf.ToString());

        tmpStrBuf.Append(", ");
        tmpStrBuf.Append("validManifest").Append (':').Append (this.manifestValid ? "true" : "false");



        tmpStrBuf.Append('}');

        return tmpStrBuf.ToString ();
    }
    //----------------------------------------------------------
    /**
     * Gets this objects logger
     * @return NglIEntitiesNs.NglInterface
     */
     public virtual NglIEntitiesNs.NglInterface getLogger () {
        return this.logger;
    }
    //----------------------------------------------------------
    /*
     * Iterate over all domain rules and all initiative rules for this service and build the internal
     * data structure.
     */
    private void consumeManifest() {
        string meth = "consumeManifest";
        string unClassMethod = UNCLASSDOT + meth;
        LoggingUtil.logMethodEntry(UNCLASS, meth, null,logger);

        DecodedManifestVersion mVersion = manifest.getVersion();
        DecodedManifestRule[] rules = manifest.getRules();

        if (logger != null && logger.infoActive()) {
            StringBuilder buf = new StringBuilder ("Manifest version '");
            buf.Append(mVersion.ToString()).Append("' contains '").
                          Append(rules.Length).Append("' rules");
            logger.info(buf.ToString(), InitiativeController.ICTLNFO,unClassMethod);
        }

        //
        // Create a list of all applicable rules (rules for this service).
        //
        IList applicableRules = new ArrayList();
        for (int i=0; i<rules.Length; i++) {
            string ruleServiceId = rules[i].getServiceId();

            //
            // if the manifest is for this service then build a list of rules for
            // this service. Note that blank or " " map to the same service.
            //
            if (serviceId.Equals(rules[i].getServiceId())) {
                applicableRules.Add(rules[i]);
            } else if (" ".Equals(ruleServiceId) ||
                                   IctlConst.testEmpty(ruleServiceId)) {
                applicableRules.Add(rules[i]);
            }
        }


        if (logger != null && logger.infoActive()) {
            StringBuilder buf = new StringBuilder ("Manifest contains '");
            buf.Append(applicableRules.Count).Append("' applicable rules for service ID '");
            buf.Append(serviceId).Append("'");
            logger.info(buf.ToString(), InitiativeController.ICTLNFO,unClassMethod);
        }


        //
        // For each initiative rule for this service iterate the initiatives and the domains curried
        // in the record and build the control map.
        //
       IEnumerator it = applicableRules.GetEnumerator();
       while (it.MoveNext()) {
            consumeRule((DecodedManifestRule)it.Current);
        }

        if (logger != null && logger.debugActive())  logger.debug
            ("InitiativeController state after consuming manifest", this,
                  InitiativeController.ICTLDBG,unClassMethod);

        LoggingUtil.logMethodExit(UNCLASS, meth, null,logger);
    }

    //----------------------------------------------------------
    private void consumeRule (DecodedManifestRule rule) {
        string meth = "consumeRule";
        string unClassMethod = UNCLASSDOT + meth;
        LoggingUtil.logMethodEntry(UNCLASS, meth, null,logger);

        // A null or empty rule domain becomes " ", the same key lookups use for null or empty request
        // domains. A rule with no domain therefore applies to every domain at its initiative
        // level.
        InitiativeContextType irt = new InitiativeContextType
             (rule.getInitiativeId(),rule.getDomain()==null || rule.getDomain().Length == 0 ? " " : rule.getDomain());
        
        string status = rule.getStatus();
        // A rule with no status is treated as ENABLED and a warning is logged. The manifest is
        // still counted as valid.
        if (IctlConst.testEmpty(status)) {
            status = InitiativeController.DEFAULT_STATUS;
            
           if (logger != null && logger.warnActive()) {
             StringBuilder buf = new StringBuilder ("Status missing for rule '");
             buf.Append(rule.ToString()).Append(
                 "' defaulted to ").Append(InitiativeController.DEFAULT_STATUS);
             logger.warn(buf.ToString(), InitiativeController.DEFAULT_STATUS_SET,unClassMethod);
            }
        }
        // If the manifest holds more than one rule for the same initiative and domain, the last
        // one consumed overwrites the earlier ones.
        this.initControlMap[irt] = status;

        LoggingUtil.logMethodExit(UNCLASS, meth, null,logger);
    }

    //----------------------------------------------------------
    /**
     * Check the client data in the request for a match with the client data in the manifest. If the manifest
     * is a defualt one then it's client data has been set to its defaults so it matches all.
     */
     private bool verifyClientData(ClientDetail cd) {
        // A default manifest accepts any client detail, including a null one.
        if (manifest.isDefaultManifest()) return true;

         string meth = "verifyClientData";
         LoggingUtil.logMethodEntry(UNCLASS, meth, null,logger);
    
        bool match = false;
         
        ClientDetail mcd = this.manifest.getClientDetail();
        // With a non-default manifest, a null ClientDetail never matches. Every field must match
        // exactly, and the && chain stops at the first mismatch, so at most one mismatch is
        // logged.
        if (cd != null) {
            match = matches(mcd.getMeterNumber(), cd.getMeterNumber())
                && matches(mcd.getCompanyId(),cd.getCompanyId())
                && matches(mcd.getSoftwareId(),cd.getSoftwareId())
                && matches(mcd.getSoftwareRelease(),cd.getSoftwareRelease())
                && matches(mcd.getClientProductId(),cd.getClientProductId())
                && matches(mcd.getClientProductVersion(),cd.getClientProductVersion())
                && matches(mcd.getMiddlewareProductId(),cd.getMiddlewareProductId())
                && matches(mcd.getMiddlewareProductVersion(), cd.getMiddlewareProductVersion())
                && matches(mcd.getRegion(),cd.getRegion())
                && matches(mcd.getIntegratorId(),cd.getIntegratorId())
                && matchesCredential(mcd.getCspCredentialKey(),cd.getCspCredentialKey())
                && matchesCredential(mcd.getUserCredentialKey(),cd.getUserCredentialKey());
        }

        LoggingUtil.logMethodExit(UNCLASS, meth, "clientDetail verified: " + match,logger);

        return match;
    }

    //----------------------------------------------------------
    /*
     * Strings A and B match if both are null or if they have the same contents.
     */
    private bool matches (string target, string value) {
        // A null value and an empty string do not match each other, and the comparison is
        // case-sensitive.
        bool match = target == null && value == null ||
                             target != null && value != null &&
                            value.Equals(target);

        if (!match && logger != null && logger.errorActive()) {
            StringBuilder buf = new StringBuilder ("Client data value '");
            buf.Append(value).Append("' does not match target '").
                Append(target).Append("'");
            logger.error(buf.ToString(),
                InitiativeController.CLIENT_DATA_MISMATCH,UNCLASSDOT + "verifyClientData");
            }

        return match;
    }

    //----------------------------------------------------------
    /*
     * Same comparison as matches, but the values are not written to the log.
     */
    private bool matchesCredential (string target, string value) {
        bool match = target == null && value == null ||
                             target != null && value != null &&
                            value.Equals(target);

        if (!match && logger != null && logger.errorActive()) {
            logger.error("Client credential key does not match target",
                InitiativeController.CLIENT_DATA_MISMATCH,UNCLASSDOT + "verifyClientData");
        }

        return match;
    }

    //----------------------------------------------------------
    private class InitiativeContextStatusNotification {
        public readonly InitiativeContextStatus initiativeContextStatus;
        public readonly Notification notification;

        /*
         * Constructor
         */
        public InitiativeContextStatusNotification (InitiativeContextStatus initiativeContextStatus,
                                          Notification notification) {
            this.initiativeContextStatus = initiativeContextStatus;
            this.notification = notification;
        }

        /*
         * toString
         */
        public override string ToString () {
             StringBuilder tmpStrBuf = new StringBuilder ();
            string fullClassName = this.GetType().ToString();
            int packageEndIndex = fullClassName.LastIndexOf(".", StringComparison.Ordinal);
            tmpStrBuf.Append(fullClassName.Substring(packageEndIndex + 1)).Append('{');

            tmpStrBuf.Append("").Append ("initiativeContextStatus").Append (':').
                Append (this.initiativeContextStatus);
            tmpStrBuf.Append(", ");
            tmpStrBuf.Append("notification").Append (':').Append (this.notification);


            tmpStrBuf.Append('}');

            return tmpStrBuf.ToString ();
        }
    }
    //----------------------------------------------------------
    /**
     * Map a context (initiative and domain values) to a corresponding value in the 
     * <code>initControlMap</code>.
     *
     * @return an InitiativeContextStatusNotification containing the InitiativeContextStatus (never null) and
     * a NOTE Notification if a default status was used.
     */
     private InitiativeContextStatusNotification getInitiativeContextStatus(
                                                 InitiativeContext context) {

        string meth = "getInitiativeContextStatus";
        LoggingUtil.logMethodEntry(UNCLASS, meth, null,logger);

        string initiative = context.getInitiativeId();
        string domain = context.getDomain();

        //
        // Iterate over the initiative and domain to find the most specific match and the most general match.
        //
        bool found = false;
        string endToken = initiative;
        string status = null;
        // Walks from the most specific initiative id to the most general, for example "a.b.c",
        // then "a.b", then "a", and ends when a rule is found or no delimiter is left. At each
        // level the exact domain is tried first and then the blank domain " ", so a
        // domain-specific rule wins over a domain-wide one at the same level.
        while (!found && endToken != null) {
            string tmpDomain = domain;
            status =  getInitiativeStatus(endToken, tmpDomain);
            
            if (InitiativeController.MISS.Equals(status)) {
                // A null or blank domain was already looked up as " " by getInitiativeStatus, so
                // the fallback lookup is skipped to avoid repeating the same key.
                if (tmpDomain != null && !" ".Equals(tmpDomain)) {
                    tmpDomain=" ";
                    status = getInitiativeStatus(endToken, tmpDomain);

                    if (InitiativeController.MISS.Equals(status)) {
                        endToken = getNextSearchToken(endToken);
                    } else {
                        found = true;
                    }
                } else {
                    // The domain was already blank, so the only way left to widen the search is to
                    // drop the last initiative token.
                    endToken = getNextSearchToken(endToken);
                }
            } else {
                found = true;
            }
        }

        //
        // The initiative and domain was not matched with any rules in the control map. Use the default status
        // and
        // respond with a NOTE notification that the default status was used.
        //
        Notification notification = null;
        // Status still holds MISS only when every level and both domain forms missed. MISS is
        // never returned to the caller; it is replaced by ENABLED and paired with a NOTE
        // notification.
        if (InitiativeController.MISS.Equals(status)) {

            status = InitiativeController.DEFAULT_STATUS;
            string msg = "for initiative '" + context.getInitiativeId() + "' and domain '" + context.getDomain() +
                              "'";
            notification = createDefaultStatusNotification(msg);
        }

        InitiativeContextStatus replyContext = new InitiativeContextStatus ();
        replyContext.setInitiativeContext(context);
        replyContext.setInitiativeStatusType(status);

        InitiativeContextStatusNotification returnObject = new InitiativeContextStatusNotification(
            replyContext,notification);

        LoggingUtil.logMethodExit(UNCLASS, meth, null,logger);
        return returnObject;

    }

    //----------------------------------------------------------
    /*
     * Look up the status of an initiative and domain in the control map, MISS if not found.
     */
    private string getInitiativeStatus (string initiative, string domain) {

        string meth = "getInitiativeStatus";
        string unClassMethod = UNCLASSDOT + meth;
        LoggingUtil.logMethodEntry(UNCLASS, meth, null,logger);
        

        // This starting value is always overwritten by one of the two branches below.
        string status = InitiativeController.DEFAULT_STATUS;

        // Null and empty domains are stored as the single-space key, the same form consumeRule
        // uses for rules with no domain, so both sides build equal keys. This relies on
        // InitiativeContextType having value equality and a matching hash code.
        InitiativeContextType k = new InitiativeContextType(initiative, domain == null || domain.Length == 0 ? " ":domain);
        if ( initControlMap.Contains(k)) {
                if (logger != null && logger.debugActive()) logger.debug ("Key '" + k.ToString() +
                "' found in init control map", InitiativeController.ICTLDBG,unClassMethod);

                status = (string)initControlMap[k];
        } else {
                 if (logger != null && logger.debugActive()) logger.debug ("Key '" + k.ToString() +
                "' NOT found in init control map",
                InitiativeController.ICTLDBG,unClassMethod);

            status = InitiativeController.MISS;
        }

         if (logger != null && logger.debugActive()) {
            StringBuilder buf = new StringBuilder("Status of initiative '");
            buf.Append(initiative).Append("' for domain '").Append(k.getDomain()).Append("' is '").Append(status).Append("'");
            logger.debug(buf.ToString(),InitiativeController.ICTLDBG,unClassMethod);
        }

        LoggingUtil.logMethodExit(UNCLASS, meth, "status returned: " + status,logger);
        return status;
    }

    //----------------------------------------------------------
    /*
     * Remove the last token when tokens are defined with <code>InitiativeController.DELIMITER</code>.
     */
    private string getNextSearchToken (string token) {

        string meth = "getNextSearchToken";
        LoggingUtil.logMethodEntry(UNCLASS, meth, "token param:" + token,logger);

        // For a token with no delimiter, such as "a", the result is null, and that null ends the
        // search loop in getInitiativeContextStatus.
        int idx = token.LastIndexOf(DELIMITER);
        string nextSearchToken = null;
        if (idx != -1) nextSearchToken = token.Substring(0,idx);
        
        LoggingUtil.logMethodExit(UNCLASS, meth, "next token: " + nextSearchToken,logger);
        return nextSearchToken;
    }

    //----------------------------------------------------------
    /**
     * @param msg the message to be logged
     * @param obj the traceable object
     * @param from the classMethod that this is being called from
     */ 
      private void logTraceBullet (string msg, object obj, string from) {
          if (logger == null) return;

          // Calls obj.ToString(), so obj must not be null.
          logger.trace ("NOTXID", msg, obj.ToString(), 
                          InitiativeController.ICTLTRC, from);
       }
}
}
