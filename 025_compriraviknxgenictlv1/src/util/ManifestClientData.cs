/*
 * A manifest rule that carries one piece of client data: a ManifestClientDataType tag plus a
 * string value, under the client-data prefix. Static factories pair each of the twelve
 * ManifestClientDataType constants with a caller's value. toRuleString joins the prefix, the type
 * and the value into the rule's text form, while ToString gives a labelled form for logs.
 */
namespace com.priravik.nxgen.ictl.v1.util {
    using java.lang;
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    
    [JavaFlags(32)]public class ManifestClientData : ManifestRule
    {
        /// <summary>
        /// The tag that says which kind of client data value holds; it is one of the
        /// ManifestClientDataType constants when a factory is used.
        /// </summary>
        private readonly ManifestClientDataType ruleType;
        
        /// <summary>
        /// The client-data text, stored exactly as given; no factory or constructor checks it.
        /// </summary>
        private readonly string value;

        /// <summary>
        /// Each factory differs only in the constant it passes, so getMeterNumberData("x") is the
        /// same as new ManifestClientData(ManifestClientDataType.METER_NUMBER_TYPE, "x").
        /// </summary>
        [JavaFlags(8)]public static ManifestClientData getMeterNumberData(string value)
        {
            return new ManifestClientData(ManifestClientDataType.METER_NUMBER_TYPE, value);
        }
        
        [JavaFlags(8)]public static ManifestClientData getCompanyIdData(string value)
        {
            return new ManifestClientData(ManifestClientDataType.COMPANY_ID_TYPE, value);
        }
        
        [JavaFlags(8)]public static ManifestClientData getSoftwareIdData(string value)
        {
            return new ManifestClientData(ManifestClientDataType.SOFTWARE_ID_TYPE, value);
        }
        
        [JavaFlags(8)]public static ManifestClientData getSoftwareReleaseData(string value)
        {
            return new ManifestClientData(ManifestClientDataType.SOFTWARE_RELEASE_TYPE, value);
        }
        
        [JavaFlags(8)]public static ManifestClientData getClientProductIdData(string value)
        {
            return new ManifestClientData(ManifestClientDataType.CLIENT_PRODUCT_ID_TYPE, value);
        }
        
        [JavaFlags(8)]public static ManifestClientData getClientProductVersionData(string value)
        {
            return new ManifestClientData(ManifestClientDataType.CLIENT_PRODUCT_VERSION_TYPE, value);
        }
        
        [JavaFlags(8)]public static ManifestClientData getMiddlewareProductIdData(string value)
        {
            return new ManifestClientData(ManifestClientDataType.MIDDLEWARE_PRODUCT_ID_TYPE, value);
        }
        
        [JavaFlags(8)]public static ManifestClientData getMiddlewareProductVersionData(string value)
        {
            return new ManifestClientData(ManifestClientDataType.MIDDLEWARE_PRODUCT_VERSION_TYPE, value);
        }
        
        [JavaFlags(8)]public static ManifestClientData getIntegratorIdData(string value)
        {
            return new ManifestClientData(ManifestClientDataType.INTEGRATOR_ID_TYPE, value);
        }
        
        [JavaFlags(8)]public static ManifestClientData getRegionData(string value)
        {
            return new ManifestClientData(ManifestClientDataType.REGION_TYPE, value);
        }
        
        [JavaFlags(8)]public static ManifestClientData getCspCredentialKeyData(string value)
        {
            return new ManifestClientData(ManifestClientDataType.CSP_CREDENTIAL_KEY_TYPE, value);
        }
        
        [JavaFlags(8)]public static ManifestClientData getUserCredentialKeyData(string value)
        {
            return new ManifestClientData(ManifestClientDataType.USER_CREDENTIAL_KEY_TYPE, value);
        }

        /// <summary>
        /// The prefix passed to the base class is always CLIENT_DATA_PREFIX, whichever type is
        /// chosen; neither argument is checked for null.
        /// </summary>
        [JavaFlags(4)]public ManifestClientData(ManifestClientDataType ruleType, string value) : base(ManifestRulePrefixType.CLIENT_DATA_PREFIX)
        {
            this.ruleType = ruleType;
            this.value = value;
        }
        
        [JavaFlags(4)]public virtual ManifestClientDataType getRuleType()
        {
            return ruleType;
        }
        
        [JavaFlags(4)]public virtual string getValue()
        {
            return value;
        }
        
        /// <summary>
        /// The parts are joined with no separator. If prefix.stringValue() gives p and
        /// ruleType.stringValue() gives t, value v becomes p + t + v, so the value runs to the end
        /// of the rule string.
        /// </summary>
        [JavaFlags(4)]public override string toRuleString()
        {
            StringBuffer classBuffer = new StringBuffer();
            classBuffer.append(prefix.stringValue()).append(ruleType.stringValue()).append(value);
            return classBuffer.ToString();
        }
        
        /// <summary>
        /// Labelled form for logs, for example ManifestClientData{prefix:p, ruleType:t, value:v},
        /// built from the simple class name after the last dot.
        /// </summary>
        public override string ToString()
        {
            StringBuffer classBuffer = new StringBuffer();
            string className = ObjectImpl.getClass(this).getName();
            int lastDotIndex = StringImpl.lastIndexOf(className, '.');
            classBuffer.append(StringImpl.substring(className, lastDotIndex + 1)).append('{');
            classBuffer.append("").append("prefix").append(':').append(prefix.stringValue());
            classBuffer.append(", ").append("ruleType").append(':').append(ruleType.stringValue());
            classBuffer.append(", ").append("value").append(':').append(value);
            classBuffer.append('}');
            return classBuffer.ToString();
        }
    }
}
