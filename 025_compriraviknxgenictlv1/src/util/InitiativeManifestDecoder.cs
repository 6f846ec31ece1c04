/*
 * Turns an InitiativeManifest's content array back into a DecodedManifest. Element 0 holds a
 * decimal timestamp that sets up a Crypdec. Each later non-empty element is decrypted and its
 * first character is checked against ManifestRulePrefixType. The plain text is then fed to a
 * ManifestDigester, which builds a result tagged with version 1.0. The setup mirrors
 * InitiativeManifestEncoder.encode, which writes the timestamp first and derives the Crypdec
 * arguments the same way, so the content has to follow that layout.
 */
namespace com.priravik.nxgen.ictl.v1.util {
    using java.lang;
    using com.priravik.nxgen.common.util;
    using com.priravik.nxgen.ictl.v1.ientities;
    using com.priravik.nxgen.ngl.v2.ientities;
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    
    [JavaFlags(48)]public sealed class InitiativeManifestDecoder
    {
        /// <summary>
        /// Major version handed to getDecodedManifest; the static constructor sets it to 1.
        /// </summary>
        private static sbyte MAJOR;
        
        /// <summary>
        /// Minor version handed to getDecodedManifest; the static constructor sets it to 0.
        /// </summary>
        private static sbyte MINOR;
        
        /// <summary>
        /// Fully qualified class name, passed as the class name to the entry and exit logging.
        /// </summary>
        private static readonly string UNCLASS;
        
        /// <summary>
        /// UNCLASS followed by a dot, used to build the "Class.method" name for Args checks and the
        /// debug trace sender.
        /// </summary>
        private static readonly string UNCLASSDOT;
        
        /// <summary>
        /// Message number for the per-rule debug trace, copied from IctlConst.ICTL_DBG_LEV.
        /// </summary>
        private static readonly string ICTLDBG;
        
        /// <summary>
        /// Throws IllegalArgumentException for null or empty content, a zero timestamp, or a rule
        /// whose decrypted first character is not a known prefix. Long.parseLong throws
        /// NumberFormatException when element 0 is not a decimal long. Rules reach the digester in
        /// array order.
        /// </summary>
        [JavaFlags(8)]public static DecodedManifest decode(InitiativeManifest manifest, NglInterface logger)
        {
            string method = "decode";
            string methodName = new StringBuffer().append(UNCLASSDOT).append(method).ToString();
            LoggingUtil.logMethodEntry(UNCLASS, method, null, logger);
            Args.checkForNull(manifest, "manifest", methodName);
            string[] encrypted = manifest.getContent();
            // A null array and a zero-length array are reported with different messages, so the
            // exception says which case occurred.
            if (encrypted == null || encrypted.Length == 0)
            {
                string @string;
                              if (encrypted != null)
                              {
                                              @string = "content array has 0 elements";
                              }
                 else
                 {
                                              @string = "content array is null";
                                  }
 
                throw new IllegalArgumentException(new StringBuffer().append("Decode failed: ").append(@string).ToString());
            }
                      long timestamp = java.lang.Long.parseLong(encrypted[0]);
            // A zero timestamp is treated as a malformed manifest and stops decoding before any
            // rule is read.
            if (timestamp == 0L)
                throw new IllegalArgumentException("Decode failed due to malformed manifest: timestamp value is 0");
            // For example, timestamp 1000 gives Crypdec(46, 14), since 1000 % 53 = 46 and 1000 %
            // 29 = 14. The encoder uses the same formula, so the same timestamp yields the same
            // arguments.
            Crypdec decipher = new Crypdec((int) (timestamp % 53L), (int) (timestamp % 29L));
            ManifestDigester digester = new ManifestDigester(logger);
            // The index starts at 1 to skip the timestamp. Entries that IctlConst.testEmpty
            // reports as empty are skipped, so they never reach the prefix check.
            for (int j = 1; j < encrypted.Length; j++)
                            if (!IctlConst.testEmpty(encrypted[j]))
                            {
                                                          string rule = encrypted[j], decrypted = decipher.decrypt(rule);
                                                          // The trace, which includes the decrypted plain
                                                          // text, is built only when a logger exists and its
                                                          // debug level is active.
                                                          if (logger != null && logger.debugActive())
                                                          {
                                                                                      StringBuffer traceMsg = new StringBuffer("Encrypted manifest rule '");
                                                                                      traceMsg.append(rule).append("' decrypted to plainText '").append(decrypted).append("'");
                                                                                      logger.debug(traceMsg.ToString(), ICTLDBG, methodName);
                                                                          }
                                  // The first invalid prefix aborts the whole decode, so rules
                                  // already fed to the digester are discarded and no partial
                                  // manifest is returned.
                                  if (!ManifestRulePrefixType.contains(StringImpl.charAt(decrypted, 0)))
                                  {
                                                                  StringBuffer vErrorMsg = new StringBuffer("Decode failed invalid manifest rule prefix '");
                                                                  vErrorMsg.append(StringImpl.charAt(decrypted, 0)).append("'");
                                                                  throw new IllegalArgumentException(vErrorMsg.ToString());
                                                      }
 
                                                  digester.update(decrypted);
                                      }
                      // The digester has seen every rule by this point; the version 1.0 comes from
                      // MAJOR and MINOR.
                      DecodedManifest decodedManifest = digester.getDecodedManifest(MAJOR, MINOR);
            LoggingUtil.logMethodExit(UNCLASS, method, new StringBuffer().append("OK: Decoded manifest returned ").append((object) decodedManifest).ToString(), logger);
            return decodedManifest;
        }
        static InitiativeManifestDecoder()
        {
            MAJOR = (sbyte) 1;
            MINOR = (sbyte) 0;
            UNCLASS = ((Class.GetType(typeof(InitiativeManifestDecoder)))).getName();
            UNCLASSDOT = new StringBuffer().append(InitiativeManifestDecoder.UNCLASS).append('.').ToString();
            ICTLDBG = IctlConst.ICTL_DBG_LEV;
        }
        private InitiativeManifestDecoder()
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
