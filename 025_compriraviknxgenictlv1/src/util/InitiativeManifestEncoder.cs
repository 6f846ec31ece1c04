/*
 * Builds an InitiativeManifest from a DecodedManifest. It checks the required fields and lets a
 * ManifestDigester split the manifest into rule strings. Each rule is encrypted with a Crypdec set
 * up from the current time, and the results are stored in a string array after that time. The
 * output is the input format of InitiativeManifestDecoder.decode, which reads element 0 back to
 * rebuild the same Crypdec arguments.
 */
namespace com.priravik.nxgen.ictl.v1.util {
    using java.lang;
    using com.priravik.nxgen.common.util;
    using com.priravik.nxgen.ictl.v1.ientities;
    using com.priravik.nxgen.ngl.v2.ientities;
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    
    public sealed class InitiativeManifestEncoder
    {
        private static int MAJOR;
        
        private static int MINOR;
        
        private static readonly string versionStr;
        
        /// <summary>
        /// Fully qualified class name, used as the class name in entry and exit logging.
        /// </summary>
        private static readonly string UNCLASS;
        
        /// <summary>
        /// UNCLASS plus a dot, the prefix for the "Class.method" name passed to the Args checks.
        /// </summary>
        private static readonly string UNCLASSDOT;
        
        /// <summary>
        /// All Args checks run before any digesting or encryption, so a rejected manifest produces
        /// no output.
        /// </summary>
        public static InitiativeManifest encode(DecodedManifest manifest, NglInterface logger)
        {
            string method = "encode";
            string methodName = new StringBuffer().append(UNCLASSDOT).append(method).ToString();
            LoggingUtil.logMethodEntry(UNCLASS, method, null, logger);
            Args.checkForNull(manifest, "manifest", methodName);
            Args.checkForNull(manifest.getVersion(), manifest, "version", methodName);
            // Only a default manifest may omit clientDetail.
            if (!manifest.isDefaultManifest())
                Args.checkForNull(manifest.getClientDetail(), manifest, "clientDetail", methodName);
            Args.checkForContent(manifest.getManifestStatus(), manifest, "manifestStatus", methodName);
            ManifestDigester digester = new ManifestDigester(logger);
            // The digester must be updated with the manifest before the rule getters below read
            // from it.
            digester.update(manifest);
            // The time value serves twice: as the source of the Crypdec arguments and as element 0
            // of the content. For example, 1000 gives Crypdec(46, 14), which is what decode
            // reproduces.
            long timestamp = java.lang.System.currentTimeMillis();
            Crypdec encrypter = new Crypdec((int) (timestamp % 53L), (int) (timestamp % 29L));
            // Element order is timestamp, then the initiative, domain, service, status, level,
            // forced, index and client-data rules, then the manifest status and default manifest
            // rules.
            java.util.ArrayList encryptedList = new java.util.ArrayList();
            encryptedList.add(java.lang.Long.toString(timestamp));
            string encryptedRule;
            encryptedRule = encrypter.encrypt(digester.getInitiativeRuleEnum());
            // Optional rules whose encrypted text is empty are left out, so rules have no fixed
            // positions; the decoder processes each element after index 0 in turn.
            if (!IctlConst.testEmpty(encryptedRule))
                encryptedList.add(encryptedRule);
            encryptedRule = encrypter.encrypt(digester.getDomainRuleEnum());
            if (!IctlConst.testEmpty(encryptedRule))
                encryptedList.add(encryptedRule);
            encryptedRule = encrypter.encrypt(digester.getServiceRuleEnum());
            if (!IctlConst.testEmpty(encryptedRule))
                encryptedList.add(encryptedRule);
            encryptedRule = encrypter.encrypt(digester.getStatusRuleEnum());
            if (!IctlConst.testEmpty(encryptedRule))
                encryptedList.add(encryptedRule);
            encryptedRule = encrypter.encrypt(digester.getLevelRuleEnum());
            if (!IctlConst.testEmpty(encryptedRule))
                encryptedList.add(encryptedRule);
            encryptedRule = encrypter.encrypt(digester.getForcedRuleEnum());
            if (!IctlConst.testEmpty(encryptedRule))
                encryptedList.add(encryptedRule);
            encryptedRule = encrypter.encrypt(digester.getManifestIndexRule());
            if (!IctlConst.testEmpty(encryptedRule))
                encryptedList.add(encryptedRule);
            encryptedRule = encrypter.encrypt(digester.getClientData());
            if (!IctlConst.testEmpty(encryptedRule))
                encryptedList.add(encryptedRule);
            // The last two rules are added without the empty test, so the content always holds
            // between 3 and 11 elements.
            encryptedList.add(encrypter.encrypt(digester.getManifestStatusRule()));
            encryptedList.add(encrypter.encrypt(digester.getDefaultManifestRule()));
            InitiativeManifest result = new InitiativeManifest();
            result.setContent((string[]) encryptedList.toArray(new string[encryptedList.size()]));
            LoggingUtil.logMethodExit(UNCLASS, method, new StringBuffer().append("OK: Encoded manifest returned ").append((object) result).ToString(), logger);
            return result;
        }
        static InitiativeManifestEncoder()
        {
            versionStr = new StringBuffer().append(Integer.toString(InitiativeManifestEncoder.MAJOR)).append(IctlConst.VERSION_DELIMITER).append(Integer.toString(InitiativeManifestEncoder.MINOR)).ToString();
            UNCLASS = ((Class.GetType(typeof(InitiativeManifestEncoder)))).getName();
            UNCLASSDOT = new StringBuffer().append(InitiativeManifestEncoder.UNCLASS).append('.').ToString();
        }
        private InitiativeManifestEncoder()
        {
        }

        [JavaFlags(4227077)]
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")] public object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [JavaFlags(4227073)]public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
