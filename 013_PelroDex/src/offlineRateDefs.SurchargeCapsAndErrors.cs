/*
 * Holds the SUR_, REQUEST_RATE_TYPE_, RETAIL_RATE_, LIST_RATE_ and numbered ERROR_ settings of
 * offlineRateDefs as string properties that XmlSerializer reads and writes as child elements. Each
 * property passes straight through to its own backing field. The getter returns the field and the
 * setter stores the value unchanged, with no validation, trimming or conversion. Because no
 * ElementName is given, each element name is exactly the property name, and Unqualified form means
 * these elements are written and matched without a namespace. No property reads or writes another
 * property's field, so they can be set in any order and changing one never affects the rest.
 */
namespace PelroDex {
    public partial class offlineRateDefs {
        
        /// <summary>
        /// SUR_XPT binds only to a child element spelled exactly SUR_XPT. XML names are
        /// case-sensitive, so an element written as Sur_Xpt or sur_xpt is not matched, and this
        /// property keeps whatever value it held before.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_XPT {
            // Returns the stored text as is. If no SUR_XPT element was read and nothing was
            // assigned, the result is whatever value the backing field was created with.
            get {
                return this.sUR_XPTField;
            }
            // Accepts any string, including null or empty, and stores it without checks. Text that
            // is not a valid amount is only noticed by whatever code later parses it.
            set {
                this.sUR_XPTField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer calls this setter only when a SUR_CRNT element is present. If the element
        /// is absent, the property is left untouched rather than cleared, so values assigned before
        /// deserialization survive.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_CRNT {
            get {
                return this.sUR_CRNTField;
            }
            set {
                this.sUR_CRNTField = value;
            }
        }
        
        /// <summary>
        /// The attribute does not set IsNullable. When serializing, a null SUR_NBD is left out of
        /// the output entirely, while an empty string is written as an empty SUR_NBD element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_NBD {
            get {
                return this.sUR_NBDField;
            }
            set {
                this.sUR_NBDField = value;
            }
        }
        
        /// <summary>
        /// Because the type is string, text such as 12.50 round-trips exactly as written.
        /// XmlSerializer applies no number formatting and no culture rules, so the comma or dot in
        /// the source text is kept.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_PCV {
            get {
                return this.sUR_PCVField;
            }
            set {
                this.sUR_PCVField = value;
            }
        }
        
        /// <summary>
        /// Unqualified form means the element must carry no namespace. If an incoming document
        /// places SUR_EARLYBIRD inside a default namespace, XmlSerializer does not match it to this
        /// property and the value stays unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_EARLYBIRD {
            get {
                return this.sUR_EARLYBIRDField;
            }
            set {
                this.sUR_EARLYBIRDField = value;
            }
        }
        
        /// <summary>
        /// The property name also serves as the element name, so it has to be both a legal C#
        /// identifier and a legal XML name. Renaming it changes which element existing documents
        /// must contain for the value to load.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_3RD_PARTY_CONSIGNEE {
            get {
                return this.sUR_3RD_PARTY_CONSIGNEEField;
            }
            set {
                this.sUR_3RD_PARTY_CONSIGNEEField = value;
            }
        }
        
        /// <summary>
        /// Reading or writing SUR_OVERSIZE_INTL touches only its own field. Setting it never
        /// recalculates or resets any other SUR_ property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_OVERSIZE_INTL {
            get {
                return this.sUR_OVERSIZE_INTLField;
            }
            set {
                this.sUR_OVERSIZE_INTLField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer uses the public getter when writing and the public setter when reading.
        /// Removing either accessor stops SUR_DIA from being handled in that direction, because the
        /// serializer skips properties it cannot both get and set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_DIA {
            get {
                return this.sUR_DIAField;
            }
            set {
                this.sUR_DIAField = value;
            }
        }
        
        /// <summary>
        /// SUR_RESIDENTIAL_CAP is the first of the _CAP properties and, like them, is kept as text.
        /// Comparing two caps as strings gives the wrong order: "100" sorts before "20" because '1'
        /// is less than '2'. Convert to a number before comparing or taking a minimum.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_RESIDENTIAL_CAP {
            // Hands back the cap text unparsed, so a caller that needs a numeric limit must handle
            // null, empty or malformed text itself.
            get {
                return this.sUR_RESIDENTIAL_CAPField;
            }
            set {
                this.sUR_RESIDENTIAL_CAPField = value;
            }
        }
        
        /// <summary>
        /// This property has no link to SUR_RESIDENTIAL_CAP. Each cap is its own element and field,
        /// so a document that supplies one leaves the other at its earlier value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_DAS_RESIDENTIAL_CAP {
            get {
                return this.sUR_DAS_RESIDENTIAL_CAPField;
            }
            set {
                this.sUR_DAS_RESIDENTIAL_CAPField = value;
            }
        }
        
        /// <summary>
        /// SUR_DAS_COMMERCIAL_CAP is set and read on its own. Nothing here keeps it consistent with
        /// SUR_DAS_RESIDENTIAL_CAP, so the two can hold unrelated values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_DAS_COMMERCIAL_CAP {
            get {
                return this.sUR_DAS_COMMERCIAL_CAPField;
            }
            set {
                this.sUR_DAS_COMMERCIAL_CAPField = value;
            }
        }
        
        /// <summary>
        /// A cap arrives as whatever text the element contained. For example, an element containing
        /// 15.00 yields the string "15.00", not the number 15, until a caller converts it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SATURDAY_PICKUP_CAP {
            get {
                return this.sUR_SATURDAY_PICKUP_CAPField;
            }
            set {
                this.sUR_SATURDAY_PICKUP_CAPField = value;
            }
        }
        
        /// <summary>
        /// The setter accepts null. Assigning null and then serializing omits SUR_COD_CAP from the
        /// output, so a document written after clearing the value no longer contains the element at
        /// all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_COD_CAP {
            get {
                return this.sUR_COD_CAPField;
            }
            set {
                this.sUR_COD_CAPField = value;
            }
        }
        
        /// <summary>
        /// SUR_SIGNATURE_INDIRECT_CAP, SUR_SIGNATURE_DIRECT_CAP and SUR_SIGNATURE_ADULT_CAP are
        /// three separate elements. A document that carries only one of them fills only that
        /// property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SIGNATURE_INDIRECT_CAP {
            get {
                return this.sUR_SIGNATURE_INDIRECT_CAPField;
            }
            set {
                this.sUR_SIGNATURE_INDIRECT_CAPField = value;
            }
        }
        
        /// <summary>
        /// Same pass-through pattern: the stored string is returned by reference and strings are
        /// immutable, so a caller cannot alter the field through the value it received.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SIGNATURE_DIRECT_CAP {
            get {
                return this.sUR_SIGNATURE_DIRECT_CAPField;
            }
            set {
                this.sUR_SIGNATURE_DIRECT_CAPField = value;
            }
        }
        
        /// <summary>
        /// Like every property in this class, this one has no change notification. Code holding an
        /// earlier value is not told when the setter runs again.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SIGNATURE_ADULT_CAP {
            get {
                return this.sUR_SIGNATURE_ADULT_CAPField;
            }
            set {
                this.sUR_SIGNATURE_ADULT_CAPField = value;
            }
        }
        
        /// <summary>
        /// REQUEST_RATE_TYPE_LIST is the first of three REQUEST_RATE_TYPE_ properties. Each is free
        /// text, and no check here limits them to a fixed set of words or makes them exclusive of
        /// one another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string REQUEST_RATE_TYPE_LIST {
            // Returns the raw element text. A test such as value == "true" is case-sensitive in
            // C#, so "True" would not match.
            get {
                return this.rEQUEST_RATE_TYPE_LISTField;
            }
            set {
                this.rEQUEST_RATE_TYPE_LISTField = value;
            }
        }
        
        /// <summary>
        /// REQUEST_RATE_TYPE_MW binds to its own element. Setting it does not clear
        /// REQUEST_RATE_TYPE_LIST or REQUEST_RATE_TYPE_CUSTOM, so all three can be filled at once.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string REQUEST_RATE_TYPE_MW {
            get {
                return this.rEQUEST_RATE_TYPE_MWField;
            }
            set {
                this.rEQUEST_RATE_TYPE_MWField = value;
            }
        }
        
        /// <summary>
        /// An empty REQUEST_RATE_TYPE_CUSTOM element reads back as an empty string, which differs
        /// from the null left when the element is missing. Code that tests only for null treats the
        /// two cases differently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string REQUEST_RATE_TYPE_CUSTOM {
            get {
                return this.rEQUEST_RATE_TYPE_CUSTOMField;
            }
            set {
                this.rEQUEST_RATE_TYPE_CUSTOMField = value;
            }
        }
        
        /// <summary>
        /// RETAIL_RATE_ACCOUNT is stored as a string, so leading zeros in the element text are
        /// kept. Converting it to a number would drop them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RETAIL_RATE_ACCOUNT {
            get {
                return this.rETAIL_RATE_ACCOUNTField;
            }
            set {
                this.rETAIL_RATE_ACCOUNTField = value;
            }
        }
        
        /// <summary>
        /// RETAIL_RATE_ACCOUNT_EXPRESS is independent of RETAIL_RATE_ACCOUNT. Supplying one does
        /// not fill the other, so code that falls back between them has to do so itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RETAIL_RATE_ACCOUNT_EXPRESS {
            get {
                return this.rETAIL_RATE_ACCOUNT_EXPRESSField;
            }
            set {
                this.rETAIL_RATE_ACCOUNT_EXPRESSField = value;
            }
        }
        
        /// <summary>
        /// RETAIL_RATE_METER_EXPRESS keeps the element text verbatim. Nothing here checks its
        /// length or characters.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RETAIL_RATE_METER_EXPRESS {
            get {
                return this.rETAIL_RATE_METER_EXPRESSField;
            }
            set {
                this.rETAIL_RATE_METER_EXPRESSField = value;
            }
        }
        
        /// <summary>
        /// LIST_RATE_ACCOUNT_EXPRESS pairs by name with RETAIL_RATE_ACCOUNT_EXPRESS, but the two
        /// are separate fields with no shared storage.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LIST_RATE_ACCOUNT_EXPRESS {
            get {
                return this.lIST_RATE_ACCOUNT_EXPRESSField;
            }
            set {
                this.lIST_RATE_ACCOUNT_EXPRESSField = value;
            }
        }
        
        /// <summary>
        /// The setter stores the reference it is given. Assigning the same string to
        /// LIST_RATE_METER_EXPRESS and RETAIL_RATE_METER_EXPRESS is harmless, because strings
        /// cannot be changed in place.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LIST_RATE_METER_EXPRESS {
            get {
                return this.lIST_RATE_METER_EXPRESSField;
            }
            set {
                this.lIST_RATE_METER_EXPRESSField = value;
            }
        }
        
        /// <summary>
        /// If LIST_RATE_INTL_SUFFIX is joined with other text using +, a null value adds nothing in
        /// C#. For example, "ABC" + null gives "ABC", so a missing element silently produces the
        /// unsuffixed text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LIST_RATE_INTL_SUFFIX {
            get {
                return this.lIST_RATE_INTL_SUFFIXField;
            }
            set {
                this.lIST_RATE_INTL_SUFFIXField = value;
            }
        }
        
        /// <summary>
        /// LIST_RATE_CA_SUFFIX behaves like LIST_RATE_INTL_SUFFIX and is stored separately. Neither
        /// value is derived from the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LIST_RATE_CA_SUFFIX {
            get {
                return this.lIST_RATE_CA_SUFFIXField;
            }
            set {
                this.lIST_RATE_CA_SUFFIXField = value;
            }
        }
        
        /// <summary>
        /// LIST_RATE_ACCOUNT_SMARTPOST is the last of the LIST_RATE_ properties. Like them, it is
        /// read only from an unqualified element with exactly this name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LIST_RATE_ACCOUNT_SMARTPOST {
            get {
                return this.lIST_RATE_ACCOUNT_SMARTPOSTField;
            }
            set {
                this.lIST_RATE_ACCOUNT_SMARTPOSTField = value;
            }
        }
        
        /// <summary>
        /// ERROR_001 opens the numbered ERROR_ properties. Each binds only to an element whose name
        /// matches exactly, including zero padding, so ERROR_001 is matched but ERROR_1 is not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_001 {
            // Returns the stored message text as read. XmlSerializer has already turned escaped
            // characters such as &amp; back into &, so the value holds plain text.
            get {
                return this.eRROR_001Field;
            }
            // Text stored here may contain characters such as < or &. XmlSerializer escapes them
            // when writing, so the output stays well-formed and the text reads back the same.
            set {
                this.eRROR_001Field = value;
            }
        }
        
        /// <summary>
        /// Each ERROR_ property is a separate element and field. Setting ERROR_002 leaves ERROR_001
        /// and all others untouched.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_002 {
            get {
                return this.eRROR_002Field;
            }
            set {
                this.eRROR_002Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_003 {
            get {
                return this.eRROR_003Field;
            }
            set {
                this.eRROR_003Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_004 {
            get {
                return this.eRROR_004Field;
            }
            set {
                this.eRROR_004Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_005 {
            get {
                return this.eRROR_005Field;
            }
            set {
                this.eRROR_005Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_006 {
            get {
                return this.eRROR_006Field;
            }
            set {
                this.eRROR_006Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_007 {
            get {
                return this.eRROR_007Field;
            }
            set {
                this.eRROR_007Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_008 {
            get {
                return this.eRROR_008Field;
            }
            set {
                this.eRROR_008Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_009 {
            get {
                return this.eRROR_009Field;
            }
            set {
                this.eRROR_009Field = value;
            }
        }
        
        /// <summary>
        /// To pick one of these by a numeric code, format the number to three digits. For example,
        /// 10.ToString("D3") gives "010", matching ERROR_010, while 10.ToString() gives "10", which
        /// matches nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_010 {
            get {
                return this.eRROR_010Field;
            }
            set {
                this.eRROR_010Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_011 {
            get {
                return this.eRROR_011Field;
            }
            set {
                this.eRROR_011Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_012 {
            get {
                return this.eRROR_012Field;
            }
            set {
                this.eRROR_012Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_013 {
            get {
                return this.eRROR_013Field;
            }
            set {
                this.eRROR_013Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_014 {
            get {
                return this.eRROR_014Field;
            }
            set {
                this.eRROR_014Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_015 {
            get {
                return this.eRROR_015Field;
            }
            set {
                this.eRROR_015Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_016 {
            get {
                return this.eRROR_016Field;
            }
            set {
                this.eRROR_016Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_017 {
            get {
                return this.eRROR_017Field;
            }
            set {
                this.eRROR_017Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_018 {
            get {
                return this.eRROR_018Field;
            }
            set {
                this.eRROR_018Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_019 {
            get {
                return this.eRROR_019Field;
            }
            set {
                this.eRROR_019Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_020 follows the same pattern. An absent element leaves null, so code that shows
        /// this text should be ready for a null message.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_020 {
            get {
                return this.eRROR_020Field;
            }
            set {
                this.eRROR_020Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_021 {
            get {
                return this.eRROR_021Field;
            }
            set {
                this.eRROR_021Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_022 {
            get {
                return this.eRROR_022Field;
            }
            set {
                this.eRROR_022Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_023 {
            get {
                return this.eRROR_023Field;
            }
            set {
                this.eRROR_023Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_024 {
            get {
                return this.eRROR_024Field;
            }
            set {
                this.eRROR_024Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_025 {
            get {
                return this.eRROR_025Field;
            }
            set {
                this.eRROR_025Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_026 {
            get {
                return this.eRROR_026Field;
            }
            set {
                this.eRROR_026Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_027 {
            get {
                return this.eRROR_027Field;
            }
            set {
                this.eRROR_027Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_028 {
            get {
                return this.eRROR_028Field;
            }
            set {
                this.eRROR_028Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_029 {
            get {
                return this.eRROR_029Field;
            }
            set {
                this.eRROR_029Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_030 holds free text of any length. Nothing here truncates or validates it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_030 {
            get {
                return this.eRROR_030Field;
            }
            set {
                this.eRROR_030Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_031 {
            get {
                return this.eRROR_031Field;
            }
            set {
                this.eRROR_031Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_032 {
            get {
                return this.eRROR_032Field;
            }
            set {
                this.eRROR_032Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_033 {
            get {
                return this.eRROR_033Field;
            }
            set {
                this.eRROR_033Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_034 {
            get {
                return this.eRROR_034Field;
            }
            set {
                this.eRROR_034Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_035 {
            get {
                return this.eRROR_035Field;
            }
            set {
                this.eRROR_035Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_036 is followed directly by ERROR_038. No property in this block is named
        /// ERROR_037, so an ERROR_037 element finds no property declared here to bind to.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_036 {
            get {
                return this.eRROR_036Field;
            }
            set {
                this.eRROR_036Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_038 resumes the sequence after the gap. Code that walks the numbers one by one
        /// must allow for a code with no matching property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_038 {
            get {
                return this.eRROR_038Field;
            }
            set {
                this.eRROR_038Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_039 {
            get {
                return this.eRROR_039Field;
            }
            set {
                this.eRROR_039Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_040 is followed by ERROR_042, a second gap in the numbering. There is no ERROR_041
        /// property in this block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_040 {
            get {
                return this.eRROR_040Field;
            }
            set {
                this.eRROR_040Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_042 {
            get {
                return this.eRROR_042Field;
            }
            set {
                this.eRROR_042Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_043 {
            get {
                return this.eRROR_043Field;
            }
            set {
                this.eRROR_043Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_044 {
            get {
                return this.eRROR_044Field;
            }
            set {
                this.eRROR_044Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_045 {
            get {
                return this.eRROR_045Field;
            }
            set {
                this.eRROR_045Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_046 {
            get {
                return this.eRROR_046Field;
            }
            set {
                this.eRROR_046Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_047 {
            get {
                return this.eRROR_047Field;
            }
            set {
                this.eRROR_047Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_048 {
            get {
                return this.eRROR_048Field;
            }
            set {
                this.eRROR_048Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_049 {
            get {
                return this.eRROR_049Field;
            }
            set {
                this.eRROR_049Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_050 keeps the three-digit name, so the formatted code "050" maps to it, while "50"
        /// does not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_050 {
            get {
                return this.eRROR_050Field;
            }
            set {
                this.eRROR_050Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_051 {
            get {
                return this.eRROR_051Field;
            }
            set {
                this.eRROR_051Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_052 {
            get {
                return this.eRROR_052Field;
            }
            set {
                this.eRROR_052Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_053 {
            get {
                return this.eRROR_053Field;
            }
            set {
                this.eRROR_053Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_054 {
            get {
                return this.eRROR_054Field;
            }
            set {
                this.eRROR_054Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_055 {
            get {
                return this.eRROR_055Field;
            }
            set {
                this.eRROR_055Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_056 {
            get {
                return this.eRROR_056Field;
            }
            set {
                this.eRROR_056Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_057 {
            get {
                return this.eRROR_057Field;
            }
            set {
                this.eRROR_057Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_058 {
            get {
                return this.eRROR_058Field;
            }
            set {
                this.eRROR_058Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_059 {
            get {
                return this.eRROR_059Field;
            }
            set {
                this.eRROR_059Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_060 is handled exactly like its neighbours: a direct read and write of its own
        /// field, with no fallback to another message when it is empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_060 {
            get {
                return this.eRROR_060Field;
            }
            set {
                this.eRROR_060Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_061 {
            get {
                return this.eRROR_061Field;
            }
            set {
                this.eRROR_061Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_062 {
            get {
                return this.eRROR_062Field;
            }
            set {
                this.eRROR_062Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_063 {
            get {
                return this.eRROR_063Field;
            }
            set {
                this.eRROR_063Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_064 {
            get {
                return this.eRROR_064Field;
            }
            set {
                this.eRROR_064Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_065 {
            get {
                return this.eRROR_065Field;
            }
            set {
                this.eRROR_065Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_066 {
            get {
                return this.eRROR_066Field;
            }
            set {
                this.eRROR_066Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_067 {
            get {
                return this.eRROR_067Field;
            }
            set {
                this.eRROR_067Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_068 {
            get {
                return this.eRROR_068Field;
            }
            set {
                this.eRROR_068Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_069 {
            get {
                return this.eRROR_069Field;
            }
            set {
                this.eRROR_069Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_070 {
            get {
                return this.eRROR_070Field;
            }
            set {
                this.eRROR_070Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_071 ends the run of small numbers. The next property jumps to ERROR_111, so codes
        /// 072 to 110 have no property in this block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_071 {
            get {
                return this.eRROR_071Field;
            }
            set {
                this.eRROR_071Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_111 is already three digits, so formatting 111 with "D3" gives "111" unchanged and
        /// matches this name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_111 {
            get {
                return this.eRROR_111Field;
            }
            set {
                this.eRROR_111Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_162 stands alone between ERROR_111 and ERROR_182. Numbers close to it have no
        /// property here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_162 {
            get {
                return this.eRROR_162Field;
            }
            set {
                this.eRROR_162Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_182 is the last single entry before the 200 range starts with ERROR_200.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_182 {
            get {
                return this.eRROR_182Field;
            }
            set {
                this.eRROR_182Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_200 starts a denser group running to ERROR_232. Within it some numbers, such as
        /// 205 to 207, have no property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_200 {
            get {
                return this.eRROR_200Field;
            }
            set {
                this.eRROR_200Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_201 {
            get {
                return this.eRROR_201Field;
            }
            set {
                this.eRROR_201Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_202 {
            get {
                return this.eRROR_202Field;
            }
            set {
                this.eRROR_202Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_203 {
            get {
                return this.eRROR_203Field;
            }
            set {
                this.eRROR_203Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_204 {
            get {
                return this.eRROR_204Field;
            }
            set {
                this.eRROR_204Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_208 comes right after ERROR_204, so 205, 206 and 207 are skipped. A lookup for any
        /// of them finds no property in this block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_208 {
            get {
                return this.eRROR_208Field;
            }
            set {
                this.eRROR_208Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_212 follows ERROR_208. Codes 209 to 211 have no property here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_212 {
            get {
                return this.eRROR_212Field;
            }
            set {
                this.eRROR_212Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_213 {
            get {
                return this.eRROR_213Field;
            }
            set {
                this.eRROR_213Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_215 follows ERROR_213. Code 214 has no property in this block.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_215 {
            get {
                return this.eRROR_215Field;
            }
            set {
                this.eRROR_215Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_220 starts a run of consecutive codes from 220 through 224.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_220 {
            get {
                return this.eRROR_220Field;
            }
            set {
                this.eRROR_220Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_221 {
            get {
                return this.eRROR_221Field;
            }
            set {
                this.eRROR_221Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_222 {
            get {
                return this.eRROR_222Field;
            }
            set {
                this.eRROR_222Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_223 {
            get {
                return this.eRROR_223Field;
            }
            set {
                this.eRROR_223Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_224 {
            get {
                return this.eRROR_224Field;
            }
            set {
                this.eRROR_224Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_228 follows ERROR_224. Codes 225 to 227 have no property here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_228 {
            get {
                return this.eRROR_228Field;
            }
            set {
                this.eRROR_228Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_229 {
            get {
                return this.eRROR_229Field;
            }
            set {
                this.eRROR_229Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_230 {
            get {
                return this.eRROR_230Field;
            }
            set {
                this.eRROR_230Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_231 {
            get {
                return this.eRROR_231Field;
            }
            set {
                this.eRROR_231Field = value;
            }
        }
        
        /// <summary>
        /// ERROR_232 is the last property in this block. It uses the same unqualified element
        /// binding and plain field pass-through as every entry above.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_232 {
            // Returns the stored text, or the backing field's initial value if no ERROR_232
            // element was read and nothing was assigned.
            get {
                return this.eRROR_232Field;
            }
            // Stores the value as given. As with the other properties, a later deserialization
            // that includes ERROR_232 overwrites it, and one that omits the element leaves it in
            // place.
            set {
                this.eRROR_232Field = value;
            }
        }
    }
}
