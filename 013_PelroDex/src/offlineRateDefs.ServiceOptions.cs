/*
 * Holds a set of rate-definition settings as plain strings that XmlSerializer can read from and
 * write to XML. Each public property is bound to a child element with exactly the property's name,
 * and the element is written without a namespace prefix. The getter returns the value held in a
 * private backing field, and the setter replaces that value. No property parses, validates,
 * converts or defaults its value, and no property reads another. Callers can therefore set or read
 * the values in any order, and a value is only given meaning by the code that consumes it.
 */
namespace PelroDex {
    using System.Xml.Serialization;
    
    
    public partial class offlineRateDefs {
        
        /// <summary>
        /// Because no ElementName is given, the element name is the property name itself, matched
        /// case-sensitively. Renaming this property changes the XML it reads and writes, so
        /// existing documents would stop filling it. Form=Unqualified means the element carries no
        /// namespace. An input element with the same local name but in a namespace does not bind;
        /// XmlSerializer treats it as unknown and skips it, leaving the property unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PERCENT_DISC_REB_METHOD {
            get {
                // Returns exactly what was last stored, with no fallback. If the element was
                // absent from the input and nothing assigned the property, the result is the
                // field's initial value, which is null for a string unless something sets it
                // first.
                return this.pERCENT_DISC_REB_METHODField;
            }
            set {
                // Accepts any string, including null and empty, with no trimming or checks. A null
                // value makes XmlSerializer leave this element out of the output. An empty string
                // is written as an empty element and reads back as an empty string, so the two
                // cases do not round-trip to the same thing.
                this.pERCENT_DISC_REB_METHODField = value;
            }
        }
        /// <summary>
        /// This value is kept apart from PERCENT_DISC_REB_METHOD. The code has no fallback between
        /// the two and never copies one into the other, so a document that sets only one leaves the
        /// other at its prior value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HWT_PERCENT_DISC_REB_METHOD {
            get {
                return this.hWT_PERCENT_DISC_REB_METHODField;
            }
            set {
                this.hWT_PERCENT_DISC_REB_METHODField = value;
            }
        }
        /// <summary>
        /// The value is stored as text even if it holds a number. Code that needs a numeric offset
        /// must parse it and decide what a null, empty or malformed value means, because nothing
        /// here rejects such input.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEFAULT_SCALE_OFFSET {
            get {
                return this.dEFAULT_SCALE_OFFSETField;
            }
            set {
                this.dEFAULT_SCALE_OFFSETField = value;
            }
        }
        /// <summary>
        /// The city-area and general-area properties for each of the three regions are six separate
        /// elements. Setting a city value never fills the matching general value, and no check
        /// requires any pair to be present together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HAWAII_CITY_AREA {
            get {
                return this.hAWAII_CITY_AREAField;
            }
            set {
                this.hAWAII_CITY_AREAField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HAWAII_GENERAL_AREA {
            get {
                return this.hAWAII_GENERAL_AREAField;
            }
            set {
                this.hAWAII_GENERAL_AREAField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ALASKA_CITY_AREA {
            get {
                return this.aLASKA_CITY_AREAField;
            }
            set {
                this.aLASKA_CITY_AREAField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ALASKA_GENERAL_AREA {
            get {
                return this.aLASKA_GENERAL_AREAField;
            }
            set {
                this.aLASKA_GENERAL_AREAField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PUERTO_RICO_CITY_AREA {
            get {
                return this.pUERTO_RICO_CITY_AREAField;
            }
            set {
                this.pUERTO_RICO_CITY_AREAField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PUERTO_RICO_GENERAL_AREA {
            get {
                return this.pUERTO_RICO_GENERAL_AREAField;
            }
            set {
                this.pUERTO_RICO_GENERAL_AREAField = value;
            }
        }
        /// <summary>
        /// The value passes through unchanged, and that includes leading or trailing spaces in a
        /// postal value. The setter does no normalisation, so consumers that compare this text must
        /// handle the whitespace themselves.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PUERTO_RICO_NORTHBOUND_NO_DEST_POSTAL {
            get {
                return this.pUERTO_RICO_NORTHBOUND_NO_DEST_POSTALField;
            }
            set {
                this.pUERTO_RICO_NORTHBOUND_NO_DEST_POSTALField = value;
            }
        }
        /// <summary>
        /// The four payment-type properties are independent strings rather than one enumerated
        /// value. The class does not stop two of them from holding the same text, and it does not
        /// require any of them to be set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PAYMENT_TYPE_ACCOUNT {
            get {
                return this.pAYMENT_TYPE_ACCOUNTField;
            }
            set {
                this.pAYMENT_TYPE_ACCOUNTField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PAYMENT_TYPE_CREDIT_CARD {
            get {
                return this.pAYMENT_TYPE_CREDIT_CARDField;
            }
            set {
                this.pAYMENT_TYPE_CREDIT_CARDField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PAYMENT_TYPE_CASH {
            get {
                return this.pAYMENT_TYPE_CASHField;
            }
            set {
                this.pAYMENT_TYPE_CASHField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PAYMENT_TYPE_NON_ACCOUNT_CREDIT_CARD {
            get {
                return this.pAYMENT_TYPE_NON_ACCOUNT_CREDIT_CARDField;
            }
            set {
                this.pAYMENT_TYPE_NON_ACCOUNT_CREDIT_CARDField = value;
            }
        }
        /// <summary>
        /// XmlSerializer binds only public properties that have both a getter and a setter, like
        /// these drop-off entries. Removing a setter would silently drop the element from
        /// serialization, because the serializer skips read-only non-collection properties instead
        /// of failing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DROPOFF_TYPE_REGULAR_PICKUP {
            get {
                return this.dROPOFF_TYPE_REGULAR_PICKUPField;
            }
            set {
                this.dROPOFF_TYPE_REGULAR_PICKUPField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DROPOFF_TYPE_REQUEST_COURIER {
            get {
                return this.dROPOFF_TYPE_REQUEST_COURIERField;
            }
            set {
                this.dROPOFF_TYPE_REQUEST_COURIERField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DROPOFF_TYPE_DROP_BOX {
            get {
                return this.dROPOFF_TYPE_DROP_BOXField;
            }
            set {
                this.dROPOFF_TYPE_DROP_BOXField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DROPOFF_TYPE_BUSINESS {
            get {
                return this.dROPOFF_TYPE_BUSINESSField;
            }
            set {
                this.dROPOFF_TYPE_BUSINESSField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DROPOFF_TYPE_STATION {
            get {
                return this.dROPOFF_TYPE_STATIONField;
            }
            set {
                this.dROPOFF_TYPE_STATIONField = value;
            }
        }
        /// <summary>
        /// Characters such as the ampersand or less-than sign in this value are escaped by the XML
        /// writer on output and restored when read. The stored string therefore never holds entity
        /// text unless the source document escaped it twice.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PKG_OWNPACKAGING {
            get {
                return this.pKG_OWNPACKAGINGField;
            }
            set {
                this.pKG_OWNPACKAGINGField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PKG_PAK {
            get {
                return this.pKG_PAKField;
            }
            set {
                this.pKG_PAKField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PKG_BOX {
            get {
                return this.pKG_BOXField;
            }
            set {
                this.pKG_BOXField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PKG_TUBE {
            get {
                return this.pKG_TUBEField;
            }
            set {
                this.pKG_TUBEField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PKG_LETTER {
            get {
                return this.pKG_LETTERField;
            }
            set {
                this.pKG_LETTERField = value;
            }
        }
        /// <summary>
        /// The element name begins with a letter, so the digits after the underscore are legal in
        /// XML. The name must still match the input exactly, with the upper-case KG and no
        /// separator before BOX.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PKG_15KGBOX {
            get {
                return this.pKG_15KGBOXField;
            }
            set {
                this.pKG_15KGBOXField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PKG_25KGBOX {
            get {
                return this.pKG_25KGBOXField;
            }
            set {
                this.pKG_25KGBOXField = value;
            }
        }
        /// <summary>
        /// The FIRST, STANDARD, unprefixed and EUROPE_FIRST groups each have their own IP, CPK and
        /// OL values. Every one of them is a distinct element, and none of them supplies a default
        /// for another when it is missing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FIRST_IP {
            get {
                return this.fIRST_IPField;
            }
            set {
                this.fIRST_IPField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FIRST_CPK {
            get {
                return this.fIRST_CPKField;
            }
            set {
                this.fIRST_CPKField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FIRST_OL {
            get {
                return this.fIRST_OLField;
            }
            set {
                this.fIRST_OLField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string STANDARD_IP {
            get {
                return this.sTANDARD_IPField;
            }
            set {
                this.sTANDARD_IPField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string STANDARD_CPK {
            get {
                return this.sTANDARD_CPKField;
            }
            set {
                this.sTANDARD_CPKField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string STANDARD_OL {
            get {
                return this.sTANDARD_OLField;
            }
            set {
                this.sTANDARD_OLField = value;
            }
        }
        /// <summary>
        /// The element name is the two-letter upper-case IP. An input element spelled ip or Ip does
        /// not bind, and this property keeps its previous value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IP {
            get {
                // The backing field's name plays no part in the XML mapping, because only the
                // public property is serialized. A private field can be renamed freely as long as
                // both accessors are updated to match.
                return this.ipField;
            }
            set {
                this.ipField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IE {
            get {
                return this.ieField;
            }
            set {
                this.ieField = value;
            }
        }
        /// <summary>
        /// IPF and IEF are separate from IP and IE. Setting the shorter-named element in a document
        /// does not populate the longer one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IPF {
            get {
                return this.iPFField;
            }
            set {
                this.iPFField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IEF {
            get {
                return this.iEFField;
            }
            set {
                this.iEFField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CPK {
            get {
                return this.cPKField;
            }
            set {
                this.cPKField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OL {
            get {
                return this.olField;
            }
            set {
                this.olField = value;
            }
        }
        /// <summary>
        /// The EUROPE_FIRST values are not derived from the FIRST values. A document can supply one
        /// group without the other, and each group is read and written on its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EUROPE_FIRST_IP {
            get {
                return this.eUROPE_FIRST_IPField;
            }
            set {
                this.eUROPE_FIRST_IPField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EUROPE_FIRST_OL {
            get {
                return this.eUROPE_FIRST_OLField;
            }
            set {
                this.eUROPE_FIRST_OLField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EUROPE_FIRST_CPK {
            get {
                return this.eUROPE_FIRST_CPKField;
            }
            set {
                this.eUROPE_FIRST_CPKField = value;
            }
        }
        /// <summary>
        /// The discount-method settings are free text, so nothing limits them to a known set of
        /// values. Any selector string a consumer expects must appear in the XML exactly, with the
        /// same case and spacing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FLAT_DISCOUNT_METHOD {
            get {
                return this.fLAT_DISCOUNT_METHODField;
            }
            set {
                this.fLAT_DISCOUNT_METHODField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IPERCENT_DISCOUNT_METHOD {
            get {
                return this.iPERCENT_DISCOUNT_METHODField;
            }
            set {
                this.iPERCENT_DISCOUNT_METHODField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UNIT_DISCOUNT_METHOD {
            get {
                return this.uNIT_DISCOUNT_METHODField;
            }
            set {
                this.uNIT_DISCOUNT_METHODField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HUB_DISCOUNT_METHOD {
            get {
                return this.hUB_DISCOUNT_METHODField;
            }
            set {
                this.hUB_DISCOUNT_METHODField = value;
            }
        }
        /// <summary>
        /// The minimum-charge and volume discount amounts are kept as strings, and the class does
        /// not check whether they are numeric. A value such as 10 or 0.10 is accepted as written,
        /// and its interpretation is left entirely to the reader of the property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MIN_CHARGE_DISCOUNT {
            get {
                return this.mIN_CHARGE_DISCOUNTField;
            }
            set {
                this.mIN_CHARGE_DISCOUNTField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VOLUME_DISCOUNT {
            get {
                return this.vOLUME_DISCOUNTField;
            }
            set {
                this.vOLUME_DISCOUNTField = value;
            }
        }
        /// <summary>
        /// The four weight-method settings are independent elements. No rule here prevents several
        /// from being set at once or requires any one of them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HW_BASE_WEIGHT_METHOD {
            get {
                return this.hW_BASE_WEIGHT_METHODField;
            }
            set {
                this.hW_BASE_WEIGHT_METHODField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BRACKET_WEIGHT_METHOD {
            get {
                return this.bRACKET_WEIGHT_METHODField;
            }
            set {
                this.bRACKET_WEIGHT_METHODField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HW_NEXTSTEP_WEIGHT_METHOD {
            get {
                return this.hW_NEXTSTEP_WEIGHT_METHODField;
            }
            set {
                this.hW_NEXTSTEP_WEIGHT_METHODField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UNIT_WEIGHT_METHOD {
            get {
                return this.uNIT_WEIGHT_METHODField;
            }
            set {
                this.uNIT_WEIGHT_METHODField = value;
            }
        }
        /// <summary>
        /// This factor and KGTOLB_FACTOR are stored separately and are never computed from each
        /// other. If one is changed, the other keeps its own value, so nothing keeps the pair
        /// reciprocal.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LBTOKG_FACTOR {
            get {
                return this.lBTOKG_FACTORField;
            }
            set {
                this.lBTOKG_FACTORField = value;
            }
        }
        /// <summary>
        /// Kept as text, the factor's decimal separator is whatever the document contains. Parsing
        /// it with a culture that uses a different separator would give a wrong number or fail, so
        /// the consumer must choose the culture.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KGTOLB_FACTOR {
            get {
                return this.kGTOLB_FACTORField;
            }
            set {
                this.kGTOLB_FACTORField = value;
            }
        }
        /// <summary>
        /// L_KGTOLB_FACTOR is a third, separate factor element. It shares no storage with
        /// KGTOLB_FACTOR, so setting one leaves the other unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string L_KGTOLB_FACTOR {
            get {
                return this.l_KGTOLB_FACTORField;
            }
            set {
                this.l_KGTOLB_FACTORField = value;
            }
        }
        /// <summary>
        /// LEFTJUSTIFY and RIGHTJUSTIFY are two independent strings. The class lets both hold
        /// values at the same time and does not choose between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LEFTJUSTIFY {
            get {
                return this.lEFTJUSTIFYField;
            }
            set {
                this.lEFTJUSTIFYField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RIGHTJUSTIFY {
            get {
                return this.rIGHTJUSTIFYField;
            }
            set {
                this.rIGHTJUSTIFYField = value;
            }
        }
        /// <summary>
        /// The settings with the SS_ prefix follow the same pattern as the others. Each SS_
        /// property is one string element with no link to any other SS_ property, and an element
        /// that is missing simply leaves its property at the prior value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_HAL {
            get {
                return this.sS_HALField;
            }
            set {
                this.sS_HALField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_SATURDAY_DELIVERY {
            get {
                return this.sS_SATURDAY_DELIVERYField;
            }
            set {
                this.sS_SATURDAY_DELIVERYField = value;
            }
        }
        /// <summary>
        /// Reading and writing happen without locking. Each assignment replaces the string
        /// reference whole, but a caller that updates several of these properties together gets no
        /// guarantee that another thread sees them as a consistent set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_IDG_CHARGE {
            get {
                return this.sS_IDG_CHARGEField;
            }
            set {
                this.sS_IDG_CHARGEField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_ELECT_SIGN_SERVICE {
            get {
                return this.sS_ELECT_SIGN_SERVICEField;
            }
            set {
                this.sS_ELECT_SIGN_SERVICEField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_DRYICE_SHIPMENT {
            get {
                return this.sS_DRYICE_SHIPMENTField;
            }
            set {
                this.sS_DRYICE_SHIPMENTField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_SATURDAY_PICKUP {
            get {
                return this.sS_SATURDAY_PICKUPField;
            }
            set {
                this.sS_SATURDAY_PICKUPField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_SIGNATURE_DIRECT {
            get {
                return this.sS_SIGNATURE_DIRECTField;
            }
            set {
                this.sS_SIGNATURE_DIRECTField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_EMERGE {
            get {
                return this.sS_EMERGEField;
            }
            set {
                this.sS_EMERGEField = value;
            }
        }
        /// <summary>
        /// The name is used exactly as it stands, and the XML must spell it the same way for the
        /// value to bind.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_ADG_CHARGE {
            get {
                return this.sS_ADG_CHARGEField;
            }
            set {
                this.sS_ADG_CHARGEField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_PRIORITY_ALERT {
            get {
                return this.sS_PRIORITY_ALERTField;
            }
            set {
                this.sS_PRIORITY_ALERTField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_PRIORITY_ALERT_PLUS {
            get {
                return this.sS_PRIORITY_ALERT_PLUSField;
            }
            set {
                this.sS_PRIORITY_ALERT_PLUSField = value;
            }
        }
        /// <summary>
        /// The element name keeps the spelling HNDLING. A document that spells it HANDLING does not
        /// bind here; the serializer treats that element as unknown and skips it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_ADDITIONAL_HNDLING {
            get {
                return this.sS_ADDITIONAL_HNDLINGField;
            }
            set {
                this.sS_ADDITIONAL_HNDLINGField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_PCV {
            get {
                return this.sS_PCVField;
            }
            set {
                this.sS_PCVField = value;
            }
        }
        /// <summary>
        /// A digit after the underscore is valid in an XML element name, so SS_3RD_PARTY_CONSIGNEE
        /// serializes as written with no escaping of the name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_3RD_PARTY_CONSIGNEE {
            get {
                return this.sS_3RD_PARTY_CONSIGNEEField;
            }
            set {
                this.sS_3RD_PARTY_CONSIGNEEField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_FTC {
            get {
                return this.sS_FTCField;
            }
            set {
                this.sS_FTCField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_COD {
            get {
                return this.sS_CODField;
            }
            set {
                this.sS_CODField = value;
            }
        }
        /// <summary>
        /// SS_RES_DELIVERY and SS_RES_DELIVERY_FREIGHT are different elements. Neither one falls
        /// back to the other when it is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_RES_DELIVERY {
            get {
                return this.sS_RES_DELIVERYField;
            }
            set {
                this.sS_RES_DELIVERYField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_RES_DELIVERY_FREIGHT {
            get {
                return this.sS_RES_DELIVERY_FREIGHTField;
            }
            set {
                this.sS_RES_DELIVERY_FREIGHTField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_FINANCIAL_DOC_OPTION {
            get {
                return this.sS_FINANCIAL_DOC_OPTIONField;
            }
            set {
                this.sS_FINANCIAL_DOC_OPTIONField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_SUNDAY_DELIVERY {
            get {
                return this.sS_SUNDAY_DELIVERYField;
            }
            set {
                this.sS_SUNDAY_DELIVERYField = value;
            }
        }
        /// <summary>
        /// The domestic and INTL signature variants make up six separate elements. Setting a
        /// domestic value does not set its INTL counterpart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_SIGNATURE_INDIRECT {
            get {
                return this.sS_SIGNATURE_INDIRECTField;
            }
            set {
                this.sS_SIGNATURE_INDIRECTField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_SIGNATURE_ADULT {
            get {
                return this.sS_SIGNATURE_ADULTField;
            }
            set {
                this.sS_SIGNATURE_ADULTField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_SIGNATURE_DIRECT_INTL {
            get {
                return this.sS_SIGNATURE_DIRECT_INTLField;
            }
            set {
                this.sS_SIGNATURE_DIRECT_INTLField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_SIGNATURE_INDIRECT_INTL {
            get {
                return this.sS_SIGNATURE_INDIRECT_INTLField;
            }
            set {
                this.sS_SIGNATURE_INDIRECT_INTLField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_SIGNATURE_ADULT_INTL {
            get {
                return this.sS_SIGNATURE_ADULT_INTLField;
            }
            set {
                this.sS_SIGNATURE_ADULT_INTLField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_CUT_FLOWERS {
            get {
                return this.sS_CUT_FLOWERSField;
            }
            set {
                this.sS_CUT_FLOWERSField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_BSO_CHARGE {
            get {
                return this.sS_BSO_CHARGEField;
            }
            set {
                this.sS_BSO_CHARGEField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_DIA {
            get {
                return this.sS_DIAField;
            }
            set {
                this.sS_DIAField = value;
            }
        }
        /// <summary>
        /// The two FOV risk settings are not mutually exclusive in code. Both can be present,
        /// absent or set to any text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_FOV_OWN_RISK {
            get {
                return this.sS_FOV_OWN_RISKField;
            }
            set {
                this.sS_FOV_OWN_RISKField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_FOV_CARRIER_RISK {
            get {
                return this.sS_FOV_CARRIER_RISKField;
            }
            set {
                this.sS_FOV_CARRIER_RISKField = value;
            }
        }
        /// <summary>
        /// The printed-label, email-label and on-call pickup return settings are stored
        /// independently, and none of them has a default in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_PRINTED_LABEL_RETURNS {
            get {
                return this.sS_PRINTED_LABEL_RETURNSField;
            }
            set {
                this.sS_PRINTED_LABEL_RETURNSField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_EMAIL_LABEL_RETURNS {
            get {
                return this.sS_EMAIL_LABEL_RETURNSField;
            }
            set {
                this.sS_EMAIL_LABEL_RETURNSField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_RETURNS_ONCALL_PICKUP {
            get {
                return this.sS_RETURNS_ONCALL_PICKUPField;
            }
            set {
                this.sS_RETURNS_ONCALL_PICKUPField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_EXPRESS_TAG {
            get {
                return this.sS_EXPRESS_TAGField;
            }
            set {
                this.sS_EXPRESS_TAGField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_HOLIDAY_DELIVERY {
            get {
                return this.sS_HOLIDAY_DELIVERYField;
            }
            set {
                this.sS_HOLIDAY_DELIVERYField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_SPECIAL_DELIVERY {
            get {
                return this.sS_SPECIAL_DELIVERYField;
            }
            set {
                this.sS_SPECIAL_DELIVERYField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_CRNT {
            get {
                return this.sS_CRNTField;
            }
            set {
                this.sS_CRNTField = value;
            }
        }
        /// <summary>
        /// The _113 suffix is part of the element name, not a parameter. SS_CRNT and SS_CRNT_113
        /// therefore bind to two different elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_CRNT_113 {
            get {
                return this.sS_CRNT_113Field;
            }
            set {
                this.sS_CRNT_113Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_FDG {
            get {
                return this.sS_FDGField;
            }
            set {
                this.sS_FDGField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_LDG {
            get {
                return this.sS_LDGField;
            }
            set {
                this.sS_LDGField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_ODA_CHARGE {
            get {
                return this.sS_ODA_CHARGEField;
            }
            set {
                this.sS_ODA_CHARGEField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_OPA_CHARGE {
            get {
                return this.sS_OPA_CHARGEField;
            }
            set {
                this.sS_OPA_CHARGEField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_INSIDE_DELIVERY {
            get {
                return this.sS_INSIDE_DELIVERYField;
            }
            set {
                this.sS_INSIDE_DELIVERYField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_INSIDE_PICKUP {
            get {
                return this.sS_INSIDE_PICKUPField;
            }
            set {
                this.sS_INSIDE_PICKUPField = value;
            }
        }
        /// <summary>
        /// The names SS_H0, SS_H4 and SS_H5 are taken as they stand, with H0 spelled using the
        /// digit zero. A document that uses the letter O does not match this element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_H0_PICKUP {
            get {
                return this.sS_H0_PICKUPField;
            }
            set {
                this.sS_H0_PICKUPField = value;
            }
        }
        /// <summary>
        /// Each H-prefixed setting is split into a PICKUP element and a DELIVERY element. Setting
        /// one of them never sets the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_H0_DELIVERY {
            get {
                return this.sS_H0_DELIVERYField;
            }
            set {
                this.sS_H0_DELIVERYField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_H4_PICKUP {
            get {
                return this.sS_H4_PICKUPField;
            }
            set {
                this.sS_H4_PICKUPField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_H4_DELIVERY {
            get {
                return this.sS_H4_DELIVERYField;
            }
            set {
                this.sS_H4_DELIVERYField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_H5_PICKUP {
            get {
                return this.sS_H5_PICKUPField;
            }
            set {
                this.sS_H5_PICKUPField = value;
            }
        }
        /// <summary>
        /// Input elements that match none of these property names are skipped instead of raising an
        /// error. A misspelled element in a document therefore shows up only as a property left
        /// null, not as a failure.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_H5_DELIVERY {
            get {
                return this.sS_H5_DELIVERYField;
            }
            set {
                this.sS_H5_DELIVERYField = value;
            }
        }
    }
}
