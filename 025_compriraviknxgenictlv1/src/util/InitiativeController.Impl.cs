using com.priravik.nxgen.common.util;
using com.priravik.nxgen.ictl.v1.ientities;

namespace com.priravik.nxgen.ictl.v1.util {
/*
 * The half of InitiativeController the converted file lacks: its static initialiser and the
 * request check of InitiativeStatusRequestVerifier.
 */
public partial class InitiativeController {

    static InitiativeController() {
        MAJOR = 1;
        MINOR = 0;
        UNCLASS = typeof(InitiativeController).FullName;
        UNCLASSDOT = UNCLASS + ".";
        ICTLDBG = IctlConst.APPLICATIONID_ICTL + IctlConst.DBG;
        ICTLTRC = IctlConst.APPLICATIONID_ICTL + IctlConst.TRACE;
        ICTLNFO = IctlConst.APPLICATIONID_ICTL + IctlConst.NFO;
        DECODE_FAILED = IctlConst.APPLICATIONID_ICTL + IctlConst.EC_DECODE_FAILED;
        BROKEN_MANIFEST = IctlConst.APPLICATIONID_ICTL + IctlConst.EC_BROKEN_MANIFEST;
        CLIENT_DATA_MISMATCH = IctlConst.APPLICATIONID_ICTL + IctlConst.EC_CLIENT_DATA_MISMATCH;
        DEFAULT_STATUS_SET = IctlConst.APPLICATIONID_ICTL + IctlConst.EC_DEFAULT_STATUS_SET;
    }

    private partial class InitiativeStatusRequestVerifier {
        //----------------------------------------------------------
        /**
        * Check that the request lists at least one context and that every context names an
        * initiative.
        *
        * @return <code>false</code> with <code>exception</code> set if the request is not usable
        */
        public virtual bool verifyRequestData() {
            try {
                InitiativeContext[] contexts = request.getInitiativeContext();
                Args.checkForNull(contexts, request, "initiativeContext", classMethodName);
                for (int i = 0; i < contexts.Length; i++) {
                    Args.checkForNull(contexts[i], request, "initiativeContext[" + i + "]", classMethodName);
                    Args.checkForContent(contexts[i].getInitiativeId(), contexts[i], "initiativeId", classMethodName);
                }
            } catch (java.lang.IllegalArgumentException e) {
                exception = e;
                return false;
            }
            return true;
        }
    }
}
}
