/*
 * A closed set of twelve client-data tags, each a RuleType built from one letter from 'A' to 'L'.
 * The constants are collected in declaration order into fValues, exposed read-only as VALUES, and
 * folded into CHAR_STRING. CHAR_STRING backs the character lookup and listing helpers.
 */
namespace com.priravik.nxgen.ictl.v1.util {
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    
    [JavaFlags(32)]public class ManifestClientDataType : RuleType
    {
        private const long serialVersionUID = 1L;
        
        /// <summary>
        /// Built from fValues in the static constructor; contains, getValues and valuesToString all
        /// read from it.
        /// </summary>
        private static readonly string CHAR_STRING;
        
        [JavaFlags(24)]public static readonly ManifestClientDataType METER_NUMBER_TYPE = new ManifestClientDataType('A');
        
        [JavaFlags(24)]public static readonly ManifestClientDataType COMPANY_ID_TYPE = new ManifestClientDataType('B');
        
        [JavaFlags(24)]public static readonly ManifestClientDataType SOFTWARE_ID_TYPE = new ManifestClientDataType('C');
        
        [JavaFlags(24)]public static readonly ManifestClientDataType SOFTWARE_RELEASE_TYPE = new ManifestClientDataType('D');
        
        [JavaFlags(24)]public static readonly ManifestClientDataType CLIENT_PRODUCT_ID_TYPE = new ManifestClientDataType('E');
        
        [JavaFlags(24)]public static readonly ManifestClientDataType CLIENT_PRODUCT_VERSION_TYPE = new ManifestClientDataType('F');
        
        [JavaFlags(24)]public static readonly ManifestClientDataType MIDDLEWARE_PRODUCT_ID_TYPE = new ManifestClientDataType('G');
        
        [JavaFlags(24)]public static readonly ManifestClientDataType MIDDLEWARE_PRODUCT_VERSION_TYPE = new ManifestClientDataType('H');
        
        [JavaFlags(24)]public static readonly ManifestClientDataType INTEGRATOR_ID_TYPE = new ManifestClientDataType('I');
        
        [JavaFlags(24)]public static readonly ManifestClientDataType REGION_TYPE = new ManifestClientDataType('J');
        
        [JavaFlags(24)]public static readonly ManifestClientDataType CSP_CREDENTIAL_KEY_TYPE = new ManifestClientDataType('K');
        
        [JavaFlags(24)]public static readonly ManifestClientDataType USER_CREDENTIAL_KEY_TYPE = new ManifestClientDataType('L');
        
        /// <summary>
        /// Static field initializers run in textual order, so this array must stay below the twelve
        /// constants. If it were moved above them, it would hold null entries.
        /// </summary>
        private static readonly ManifestClientDataType[] fValues = new ManifestClientDataType[]{
                        METER_NUMBER_TYPE,
                        COMPANY_ID_TYPE,
                        SOFTWARE_ID_TYPE,
                        SOFTWARE_RELEASE_TYPE,
                        CLIENT_PRODUCT_ID_TYPE,
                        CLIENT_PRODUCT_VERSION_TYPE,
                        MIDDLEWARE_PRODUCT_ID_TYPE,
                        MIDDLEWARE_PRODUCT_VERSION_TYPE,
                        INTEGRATOR_ID_TYPE,
                        REGION_TYPE,
                        CSP_CREDENTIAL_KEY_TYPE,
                        USER_CREDENTIAL_KEY_TYPE};
        
        /// <summary>
        /// A read-only list view over fValues, in the same order as the array; callers cannot add,
        /// remove or replace entries through it.
        /// </summary>
        [JavaFlags(24)]public static readonly java.util.List VALUES = java.util.Collections.unmodifiableList(java.util.Arrays.asList(ManifestClientDataType.fValues));

        /// <summary>
        /// The constructor is private, so the twelve constants are the only instances outside this
        /// class.
        /// </summary>
        private ManifestClientDataType(char type) : base(type)
        {
        }
        
        /// <summary>
        /// Answers whether value is one of the twelve tag letters by checking it against
        /// CHAR_STRING in RuleType.
        /// </summary>
        [JavaFlags(8)]public static bool contains(char value)
        {
            return RuleType.contains(CHAR_STRING, value);
        }
        
        /// <summary>
        /// Returns a fresh char array built from CHAR_STRING, so changing it does not affect the
        /// tag set.
        /// </summary>
        [JavaFlags(8)]public static char[] getValues()
        {
            return StringImpl.toCharArray(CHAR_STRING);
        }
        
        [JavaFlags(8)]public static string valuesToString()
        {
            return RuleType.valuesToString(CHAR_STRING);
        }
        /// <summary>
        /// A static constructor body runs after all static field initializers, so fValues is fully
        /// filled when CHAR_STRING is built from it.
        /// </summary>
        static ManifestClientDataType()
        {
            {
                                CHAR_STRING = IctlConst.valuesCharToString(ManifestClientDataType.fValues);
                            }
        }
    }
}
