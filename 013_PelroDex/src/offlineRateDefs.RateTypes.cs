/*
 * Maps a flat set of string-valued XML child elements onto the properties of offlineRateDefs so
 * that System.Xml.Serialization.XmlSerializer can read and write them. Each property passes
 * straight through to its own backing field. The getter returns what was stored, and the setter
 * stores the value unchanged, with no parsing, validation, defaulting or links to other
 * properties. Each property carries XmlElementAttribute with an unqualified form, so its element
 * name in the XML is the property name exactly as spelled, with no namespace. Numeric or flag-like
 * content stays as text, and any meaning is given to it wherever these properties are read.
 */
namespace PelroDex {
    public partial class offlineRateDefs {
        /// <summary>
        /// XmlSerializer binds this member to a child element whose local name is exactly
        /// RateDefName. Because Form is Unqualified, that element is written and expected with no
        /// namespace, even when the enclosing element has one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RateDefName {
            // XmlSerializer needs both a public getter and a public setter to include a
            // non-collection member. Without the setter, this element would be skipped on both
            // read and write.
            get {
                // Returns the stored reference as it is. If a read finds no RateDefName element,
                // the setter is never called and the field keeps whatever it held before.
                return this.rateDefNameField;
            }
            set {
                // Stores the incoming text without trimming or checks. A value such as " abc " or
                // "" is kept exactly and written back unchanged on the next serialization.
                this.rateDefNameField = value;
            }
        }

        /// <summary>
        /// Because RateDefValue keeps its content as text, a value read as "1.50" is written back
        /// as "1.50". If the property were a double, the same round trip would produce "1.5".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RateDefValue {
            get {
                return this.rateDefValueField;
            }
            set {
                this.rateDefValueField = value;
            }
        }

        /// <summary>
        /// XML element names are case-sensitive, so an incoming comp_current element does not match
        /// here. The serializer passes it to its unknown-element handling and leaves COMP_CURRENT
        /// untouched.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_CURRENT {
            get {
                return this.cOMP_CURRENTField;
            }
            set {
                this.cOMP_CURRENTField = value;
            }
        }

        /// <summary>
        /// COMP_FUTURE and COMP_CURRENT are independent. Assigning one never changes the other,
        /// because each property reads and writes only its own field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_FUTURE {
            get {
                return this.cOMP_FUTUREField;
            }
            set {
                this.cOMP_FUTUREField = value;
            }
        }

        /// <summary>
        /// With IsNullable left at its default of false, a null COMP_USDOMESTIC is left out of the
        /// serialized XML entirely. An empty string produces an empty COMP_USDOMESTIC element, and
        /// reading that element back gives "" rather than null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_USDOMESTIC {
            get {
                return this.cOMP_USDOMESTICField;
            }
            set {
                this.cOMP_USDOMESTICField = value;
            }
        }

        /// <summary>
        /// Because the type is string, any text deserializes here. If it were changed to a numeric
        /// or bool type, an empty or non-numeric element would make Deserialize throw an
        /// InvalidOperationException wrapping the format error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_INTERNATIONAL {
            get {
                return this.cOMP_INTERNATIONALField;
            }
            set {
                this.cOMP_INTERNATIONALField = value;
            }
        }

        /// <summary>
        /// Renaming this property renames its XML element. Documents that contain a
        /// COMP_INTRACOUNTRY element would then stop filling it, unless ElementName on the
        /// attribute is set to the old name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_INTRACOUNTRY {
            get {
                return this.cOMP_INTRACOUNTRYField;
            }
            set {
                this.cOMP_INTRACOUNTRYField = value;
            }
        }

        /// <summary>
        /// All members here use the unqualified form. Switching one member to Qualified would make
        /// only that element expect the type's namespace, and existing unqualified COMP_DSMS
        /// elements would stop binding.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_DSMS {
            get {
                return this.cOMP_DSMSField;
            }
            set {
                this.cOMP_DSMSField = value;
            }
        }

        /// <summary>
        /// Reads and writes are plain field accesses without locking. If several threads set
        /// properties on one instance at once, the last write to each field wins, and there is no
        /// ordering between different properties.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_EARNED {
            get {
                return this.cOMP_EARNEDField;
            }
            set {
                this.cOMP_EARNEDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_EUROPE_FIRST {
            get {
                return this.cOMP_EUROPE_FIRSTField;
            }
            set {
                this.cOMP_EUROPE_FIRSTField = value;
            }
        }

        /// <summary>
        /// Setting COMP_EXPRESS to "Y" and serializing writes an element COMP_EXPRESS with text Y.
        /// Deserializing that element calls this setter with "Y".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_EXPRESS {
            get {
                return this.cOMP_EXPRESSField;
            }
            set {
                this.cOMP_EXPRESSField = value;
            }
        }

        /// <summary>
        /// The serializer escapes markup characters on write and unescapes them on read. A value of
        /// "A&lt;B" is therefore held here as "A&lt;B", never in its entity form.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_GROUND {
            get {
                return this.cOMP_GROUNDField;
            }
            set {
                this.cOMP_GROUNDField = value;
            }
        }

        /// <summary>
        /// No set of allowed values is enforced. Any string, including one that no reader of this
        /// property recognises, is accepted and kept.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_SMARTPOST {
            get {
                return this.cOMP_SMARTPOSTField;
            }
            set {
                this.cOMP_SMARTPOSTField = value;
            }
        }

        /// <summary>
        /// None of the COMP_ members checks whether another one is set or agrees with it. Every
        /// combination of null, empty and filled values is representable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_ACCOUNT {
            get {
                return this.cOMP_ACCOUNTField;
            }
            set {
                this.cOMP_ACCOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_BOTH {
            get {
                return this.cOMP_BOTHField;
            }
            set {
                this.cOMP_BOTHField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_LIST {
            get {
                return this.cOMP_LISTField;
            }
            set {
                this.cOMP_LISTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMP_ONERATE {
            get {
                return this.cOMP_ONERATEField;
            }
            set {
                this.cOMP_ONERATEField = value;
            }
        }

        /// <summary>
        /// LBS and KG are separate text values, and nothing links them. Setting LBS to "10" leaves
        /// KG as it was, so the two can hold values that do not match each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LBS {
            get {
                return this.lBSField;
            }
            set {
                this.lBSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KG {
            get {
                return this.kgField;
            }
            set {
                this.kgField = value;
            }
        }

        /// <summary>
        /// INCHES and CM are likewise unlinked strings. A reader that wants a number has to parse
        /// the text, and null, "" or non-numeric text reaches that parse unchanged from here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INCHES {
            get {
                return this.iNCHESField;
            }
            set {
                this.iNCHESField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CM {
            get {
                return this.cmField;
            }
            set {
                this.cmField = value;
            }
        }

        /// <summary>
        /// A value in ERROR_DEBUG_CODE is just text. It does not raise an exception or stop the
        /// other members from being serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_DEBUG_CODE {
            get {
                return this.eRROR_DEBUG_CODEField;
            }
            set {
                this.eRROR_DEBUG_CODEField = value;
            }
        }

        /// <summary>
        /// The DIM_DIVISOR_ values are held as text, so anything that divides by one must parse it
        /// first. A stored "0", "" or null passes this setter unchanged, and guarding against it is
        /// up to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DIM_DIVISOR_PRODUCT {
            get {
                return this.dIM_DIVISOR_PRODUCTField;
            }
            set {
                this.dIM_DIVISOR_PRODUCTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DIM_DIVISOR_CUSTOMER {
            get {
                return this.dIM_DIVISOR_CUSTOMERField;
            }
            set {
                this.dIM_DIVISOR_CUSTOMERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DIM_DIVISOR_COUNTRY {
            get {
                return this.dIM_DIVISOR_COUNTRYField;
            }
            set {
                this.dIM_DIVISOR_COUNTRYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DIM_DIVISOR_WAIVED {
            get {
                return this.dIM_DIVISOR_WAIVEDField;
            }
            set {
                this.dIM_DIVISOR_WAIVEDField = value;
            }
        }

        /// <summary>
        /// Because the text is stored verbatim, a value such as "1,5" stays "1,5". A later decimal
        /// parse reads it as 15 under the invariant culture but as 1.5 under a culture that uses a
        /// comma as the decimal separator.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string USD {
            get {
                return this.uSDField;
            }
            set {
                this.uSDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CAD {
            get {
                return this.cADField;
            }
            set {
                this.cADField = value;
            }
        }

        /// <summary>
        /// Only element content binds here. Given an empty FDX_GROUND element that has an
        /// attribute, the serializer ignores the attribute and this property receives the empty
        /// string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FDX_GROUND {
            get {
                return this.fDX_GROUNDField;
            }
            set {
                this.fDX_GROUNDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FDX_GROUND_INTERNATIONAL {
            get {
                return this.fDX_GROUND_INTERNATIONALField;
            }
            set {
                this.fDX_GROUND_INTERNATIONALField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FDX_HOME_DELIVERY {
            get {
                return this.fDX_HOME_DELIVERYField;
            }
            set {
                this.fDX_HOME_DELIVERYField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FDX_GROUND_RETURN {
            get {
                return this.fDX_GROUND_RETURNField;
            }
            set {
                this.fDX_GROUND_RETURNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FDX_HOME_DELIVERY_RETURN {
            get {
                return this.fDX_HOME_DELIVERY_RETURNField;
            }
            set {
                this.fDX_HOME_DELIVERY_RETURNField = value;
            }
        }

        /// <summary>
        /// Values are compared as text. "10.0" and "10" are therefore different LIST_RATE values,
        /// and any numeric equality check needs parsing first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LIST_RATE {
            get {
                return this.lIST_RATEField;
            }
            set {
                this.lIST_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RETAIL_RATE {
            get {
                return this.rETAIL_RATEField;
            }
            set {
                this.rETAIL_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COUNTER_RATE {
            get {
                return this.cOUNTER_RATEField;
            }
            set {
                this.cOUNTER_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DISCOUNT_RATE {
            get {
                return this.dISCOUNT_RATEField;
            }
            set {
                this.dISCOUNT_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PREF_LIST_RATE {
            get {
                return this.pREF_LIST_RATEField;
            }
            set {
                this.pREF_LIST_RATEField = value;
            }
        }

        /// <summary>
        /// Text read from a CDATA section arrives here as a plain string. On write it goes out as
        /// escaped text, not as CDATA.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PREF_RETAIL_RATE {
            get {
                return this.pREF_RETAIL_RATEField;
            }
            set {
                this.pREF_RETAIL_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PREF_COUNTER_RATE {
            get {
                return this.pREF_COUNTER_RATEField;
            }
            set {
                this.pREF_COUNTER_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PREF_DISCOUNT_RATE {
            get {
                return this.pREF_DISCOUNT_RATEField;
            }
            set {
                this.pREF_DISCOUNT_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATED_LIST_RATE {
            get {
                return this.rATED_LIST_RATEField;
            }
            set {
                this.rATED_LIST_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATED_RETAIL_RATE {
            get {
                return this.rATED_RETAIL_RATEField;
            }
            set {
                this.rATED_RETAIL_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATED_DISCOUNT_RATE {
            get {
                return this.rATED_DISCOUNT_RATEField;
            }
            set {
                this.rATED_DISCOUNT_RATEField = value;
            }
        }

        /// <summary>
        /// No length limit is applied, so a very long MW_RATE element is kept whole in memory and
        /// written back in full.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MW_RATE {
            get {
                return this.mW_RATEField;
            }
            set {
                this.mW_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PREF_MW_RATE {
            get {
                return this.pREF_MW_RATEField;
            }
            set {
                this.pREF_MW_RATEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BUNDLE_LIST_PER_PKG_LVL {
            get {
                return this.bUNDLE_LIST_PER_PKG_LVLField;
            }
            set {
                this.bUNDLE_LIST_PER_PKG_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BUNDLE_RETAIL_PER_PKG_LVL {
            get {
                return this.bUNDLE_RETAIL_PER_PKG_LVLField;
            }
            set {
                this.bUNDLE_RETAIL_PER_PKG_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BUNDLE_ACCT_PER_PKG_LVL {
            get {
                return this.bUNDLE_ACCT_PER_PKG_LVLField;
            }
            set {
                this.bUNDLE_ACCT_PER_PKG_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BUNDLE_CUSTOM_PER_PKG_LVL {
            get {
                return this.bUNDLE_CUSTOM_PER_PKG_LVLField;
            }
            set {
                this.bUNDLE_CUSTOM_PER_PKG_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BUNDLE_LIST_SHIPMENT_LVL {
            get {
                return this.bUNDLE_LIST_SHIPMENT_LVLField;
            }
            set {
                this.bUNDLE_LIST_SHIPMENT_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BUNDLE_RETAIL_SHIPMENT_LVL {
            get {
                return this.bUNDLE_RETAIL_SHIPMENT_LVLField;
            }
            set {
                this.bUNDLE_RETAIL_SHIPMENT_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BUNDLE_ACCT_SHIPMENT_LVL {
            get {
                return this.bUNDLE_ACCT_SHIPMENT_LVLField;
            }
            set {
                this.bUNDLE_ACCT_SHIPMENT_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BUNDLE_CUSTOM_SHIPMENT_LVL {
            get {
                return this.bUNDLE_CUSTOM_SHIPMENT_LVLField;
            }
            set {
                this.bUNDLE_CUSTOM_SHIPMENT_LVLField = value;
            }
        }

        /// <summary>
        /// The member has no DefaultValueAttribute, so an empty string is still written as an
        /// element. Only null makes the serializer leave BUNDLE_RATED_AS_SINGLE_PIECE out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BUNDLE_RATED_AS_SINGLE_PIECE {
            get {
                return this.bUNDLE_RATED_AS_SINGLE_PIECEField;
            }
            set {
                this.bUNDLE_RATED_AS_SINGLE_PIECEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PREF_BUNDLE_LIST_PER_PKG_LVL {
            get {
                return this.pREF_BUNDLE_LIST_PER_PKG_LVLField;
            }
            set {
                this.pREF_BUNDLE_LIST_PER_PKG_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PREF_BUNDLE_RETAIL_PER_PKG_LVL {
            get {
                return this.pREF_BUNDLE_RETAIL_PER_PKG_LVLField;
            }
            set {
                this.pREF_BUNDLE_RETAIL_PER_PKG_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PREF_BUNDLE_ACCT_PER_PKG_LVL {
            get {
                return this.pREF_BUNDLE_ACCT_PER_PKG_LVLField;
            }
            set {
                this.pREF_BUNDLE_ACCT_PER_PKG_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PREF_BUNDLE_CUSTOM_PER_PKG_LVL {
            get {
                return this.pREF_BUNDLE_CUSTOM_PER_PKG_LVLField;
            }
            set {
                this.pREF_BUNDLE_CUSTOM_PER_PKG_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PREF_BUNDLE_LIST_SHIPMENT_LVL {
            get {
                return this.pREF_BUNDLE_LIST_SHIPMENT_LVLField;
            }
            set {
                this.pREF_BUNDLE_LIST_SHIPMENT_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PREF_BUNDLE_RETAIL_SHIPMENT_LVL {
            get {
                return this.pREF_BUNDLE_RETAIL_SHIPMENT_LVLField;
            }
            set {
                this.pREF_BUNDLE_RETAIL_SHIPMENT_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PREF_BUNDLE_ACCT_SHIPMENT_LVL {
            get {
                return this.pREF_BUNDLE_ACCT_SHIPMENT_LVLField;
            }
            set {
                this.pREF_BUNDLE_ACCT_SHIPMENT_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PREF_BUNDLE_CUSTOM_SHIPMENT_LVL {
            get {
                return this.pREF_BUNDLE_CUSTOM_SHIPMENT_LVLField;
            }
            set {
                this.pREF_BUNDLE_CUSTOM_SHIPMENT_LVLField = value;
            }
        }

        /// <summary>
        /// The RATED_BUNDLE_ members repeat the same pass-through shape. Changing one of them does
        /// not affect the matching PREF_BUNDLE_ or BUNDLE_ member.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATED_BUNDLE_LIST_PER_PKG_LVL {
            get {
                return this.rATED_BUNDLE_LIST_PER_PKG_LVLField;
            }
            set {
                this.rATED_BUNDLE_LIST_PER_PKG_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATED_BUNDLE_RETAIL_PER_PKG_LVL {
            get {
                return this.rATED_BUNDLE_RETAIL_PER_PKG_LVLField;
            }
            set {
                this.rATED_BUNDLE_RETAIL_PER_PKG_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATED_BUNDLE_ACCT_PER_PKG_LVL {
            get {
                return this.rATED_BUNDLE_ACCT_PER_PKG_LVLField;
            }
            set {
                this.rATED_BUNDLE_ACCT_PER_PKG_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATED_BUNDLE_LIST_SHIPMENT_LVL {
            get {
                return this.rATED_BUNDLE_LIST_SHIPMENT_LVLField;
            }
            set {
                this.rATED_BUNDLE_LIST_SHIPMENT_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATED_BUNDLE_RETAIL_SHIPMENT_LVL {
            get {
                return this.rATED_BUNDLE_RETAIL_SHIPMENT_LVLField;
            }
            set {
                this.rATED_BUNDLE_RETAIL_SHIPMENT_LVLField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATED_BUNDLE_ACCT_SHIPMENT_LVL {
            get {
                return this.rATED_BUNDLE_ACCT_SHIPMENT_LVLField;
            }
            set {
                this.rATED_BUNDLE_ACCT_SHIPMENT_LVLField = value;
            }
        }

        /// <summary>
        /// The lowercase first letter is part of the element name. The serializer matches
        /// bundleAK_HI_FAKE exactly, and BundleAK_HI_FAKE would not bind.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bundleAK_HI_FAKE {
            get {
                return this.bundleAK_HI_FAKEField;
            }
            set {
                this.bundleAK_HI_FAKEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GROUND_BASE_DISCOUNT {
            get {
                return this.gROUND_BASE_DISCOUNTField;
            }
            set {
                this.gROUND_BASE_DISCOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GROUND_MATRIX_DISCOUNT {
            get {
                return this.gROUND_MATRIX_DISCOUNTField;
            }
            set {
                this.gROUND_MATRIX_DISCOUNTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GROUND_BASERATE_DISCOUNT {
            get {
                return this.gROUND_BASERATE_DISCOUNTField;
            }
            set {
                this.gROUND_BASERATE_DISCOUNTField = value;
            }
        }

        /// <summary>
        /// GROUND_MAX_COD and GROUND_MAX_COD_CASH are stored separately. Nothing here checks one
        /// against the other or keeps either within a range.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GROUND_MAX_COD {
            get {
                return this.gROUND_MAX_CODField;
            }
            set {
                this.gROUND_MAX_CODField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GROUND_MAX_COD_CASH {
            get {
                return this.gROUND_MAX_COD_CASHField;
            }
            set {
                this.gROUND_MAX_COD_CASHField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GROUND_DATA_IMPORT {
            get {
                return this.gROUND_DATA_IMPORTField;
            }
            set {
                this.gROUND_DATA_IMPORTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GROUND_UPDATE_FUEL_SURCHARGE {
            get {
                return this.gROUND_UPDATE_FUEL_SURCHARGEField;
            }
            set {
                this.gROUND_UPDATE_FUEL_SURCHARGEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LOAD_GROUND_DATA {
            get {
                return this.lOAD_GROUND_DATAField;
            }
            set {
                this.lOAD_GROUND_DATAField = value;
            }
        }

        /// <summary>
        /// The _TRAN members accept any string, so one document can leave some of them out while
        /// another fills all of them. Members without a matching element stay at their previous
        /// values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOMESTIC_TRAN {
            get {
                return this.dOMESTIC_TRANField;
            }
            set {
                this.dOMESTIC_TRANField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INTERNATIONAL_TRAN {
            get {
                return this.iNTERNATIONAL_TRANField;
            }
            set {
                this.iNTERNATIONAL_TRANField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PUERTO_RICO_TRAN {
            get {
                return this.pUERTO_RICO_TRANField;
            }
            set {
                this.pUERTO_RICO_TRANField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INTRA_CANADA_TRAN {
            get {
                return this.iNTRA_CANADA_TRANField;
            }
            set {
                this.iNTRA_CANADA_TRANField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INTRA_EUROPE_TRAN {
            get {
                return this.iNTRA_EUROPE_TRANField;
            }
            set {
                this.iNTRA_EUROPE_TRANField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PUERTO_RICO {
            get {
                return this.pUERTO_RICOField;
            }
            set {
                this.pUERTO_RICOField = value;
            }
        }

        /// <summary>
        /// HAWAI is the element name exactly as spelled. Matching XML must use that spelling, and
        /// changing the property name would change what the serializer looks for.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HAWAI {
            get {
                return this.hAWAIField;
            }
            set {
                this.hAWAIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ALASKA {
            get {
                return this.aLASKAField;
            }
            set {
                this.aLASKAField = value;
            }
        }

        /// <summary>
        /// Nothing stops bundleAtShipmentLevel and bundleAtPerPackageLevel from both holding values
        /// at once. The class keeps whatever text each element carried.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bundleAtShipmentLevel {
            get {
                return this.bundleAtShipmentLevelField;
            }
            set {
                this.bundleAtShipmentLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bundleAtPerPackageLevel {
            get {
                return this.bundleAtPerPackageLevelField;
            }
            set {
                this.bundleAtPerPackageLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string REPO {
            get {
                return this.rEPOField;
            }
            set {
                this.rEPOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXPRESS_SAVER {
            get {
                return this.eXPRESS_SAVERField;
            }
            set {
                this.eXPRESS_SAVERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PURPLE {
            get {
                return this.pURPLEField;
            }
            set {
                this.pURPLEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NOT_ZONED {
            get {
                return this.nOT_ZONEDField;
            }
            set {
                this.nOT_ZONEDField = value;
            }
        }

        /// <summary>
        /// The _RATINGSCHEME_TMP members are serialized like the rest. When they are non-null they
        /// appear in the output XML just as the other members do.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PUERTO_RICO_RATINGSCHEME_TMP {
            get {
                return this.pUERTO_RICO_RATINGSCHEME_TMPField;
            }
            set {
                this.pUERTO_RICO_RATINGSCHEME_TMPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ALASKA_RATINGSCHEME_TMP {
            get {
                return this.aLASKA_RATINGSCHEME_TMPField;
            }
            set {
                this.aLASKA_RATINGSCHEME_TMPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HAWAI_RATINGSCHEME_TMP {
            get {
                return this.hAWAI_RATINGSCHEME_TMPField;
            }
            set {
                this.hAWAI_RATINGSCHEME_TMPField = value;
            }
        }

        /// <summary>
        /// The _TYPE and _METHOD members that follow are free text as well. No enumeration
        /// restricts them, so an unexpected value does not fail deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CPE_DISC_REB_TYPE {
            get {
                return this.cPE_DISC_REB_TYPEField;
            }
            set {
                this.cPE_DISC_REB_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DROPOFF_DISC_TYPE {
            get {
                return this.dROPOFF_DISC_TYPEField;
            }
            set {
                this.dROPOFF_DISC_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PRIMARY_DISC_REB_TYPE {
            get {
                return this.pRIMARY_DISC_REB_TYPEField;
            }
            set {
                this.pRIMARY_DISC_REB_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HAL_DISC_REB_TYPE {
            get {
                return this.hAL_DISC_REB_TYPEField;
            }
            set {
                this.hAL_DISC_REB_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HUB_DISC_TYPE {
            get {
                return this.hUB_DISC_TYPEField;
            }
            set {
                this.hUB_DISC_TYPEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NO_DISC_REB_METHOD {
            get {
                return this.nO_DISC_REB_METHODField;
            }
            set {
                this.nO_DISC_REB_METHODField = value;
            }
        }

        /// <summary>
        /// Adding properties after this one leaves the existing members unchanged. Older documents
        /// that lack a new element still deserialize, and the new property keeps its field's value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DOLLAR_DISC_REB_METHOD {
            get {
                // Hands back the same string reference that was stored. Strings are immutable, so
                // a caller cannot change the stored value through the returned object.
                return this.dOLLAR_DISC_REB_METHODField;
            }
            set {
                // Replaces the previous value outright. Assigning null here means this element is
                // omitted the next time the object is serialized.
                this.dOLLAR_DISC_REB_METHODField = value;
            }
        }
    }
}
