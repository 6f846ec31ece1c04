namespace PelroDex {
    /// <remarks/>
    public partial class offlineRateDefs {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_H6_PICKUP {
            // No ElementName is given, so the XML element is named exactly SS_H6_PICKUP and is
            // matched case-sensitively, and the Unqualified form means it carries no namespace.
            // Renaming this property renames the element. Existing documents would then leave the
            // value null, because XmlSerializer skips an element it does not recognise rather than
            // failing.
            get {
                // This is null when the element was absent from the input. An empty element yields
                // an empty string instead, so callers can tell a value that was not given from one
                // that was given blank.
                return this.sS_H6_PICKUPField;
            }
            // Any string is stored as given, including null and empty, with no parsing or range
            // check. Text such as "abc" therefore loads without error and fails only where it is
            // later converted.
            set {
                // XmlSerializer handles this property only while both the getter and this setter
                // are public. Without the setter, the element would be dropped from both reading
                // and writing.
                this.sS_H6_PICKUPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_H6_DELIVERY {
            // This is a separate element from SS_H6_PICKUP. A document that supplies only the
            // pickup value leaves this one null, and nothing here copies one to the other.
            get {
                // A null value is not written at all, while an empty string is written as an empty
                // element. Null and empty therefore survive a round trip as different things.
                return this.sS_H6_DELIVERYField;
            }
            set {
                this.sS_H6_DELIVERYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_H7_PICKUP {
            // The digit is part of the element name, so H6 and H7 values stay apart, and input
            // must spell the name exactly to land here.
            get {
                return this.sS_H7_PICKUPField;
            }
            set {
                this.sS_H7_PICKUPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_H7_DELIVERY {
            // SS_H7_DELIVERY and SUR_H7_DELIVERY differ only in prefix but are distinct elements.
            // Input that uses the other prefix fills the other property and leaves this one null.
            get {
                return this.sS_H7_DELIVERYField;
            }
            set {
                this.sS_H7_DELIVERYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_H0_PICKUP {
            get {
                return this.sUR_H0_PICKUPField;
            }
            set {
                // This is a plain field write with no locking. Concurrent writes and reads on one
                // shared instance are not synchronized.
                this.sUR_H0_PICKUPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_H0_DELIVERY {
            get {
                return this.sUR_H0_DELIVERYField;
            }
            set {
                this.sUR_H0_DELIVERYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_H4_PICKUP {
            get {
                return this.sUR_H4_PICKUPField;
            }
            set {
                this.sUR_H4_PICKUPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_H4_DELIVERY {
            get {
                return this.sUR_H4_DELIVERYField;
            }
            set {
                this.sUR_H4_DELIVERYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_H5_PICKUP {
            get {
                return this.sUR_H5_PICKUPField;
            }
            set {
                this.sUR_H5_PICKUPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_H5_DELIVERY {
            get {
                return this.sUR_H5_DELIVERYField;
            }
            set {
                this.sUR_H5_DELIVERYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_H6_PICKUP {
            get {
                return this.sUR_H6_PICKUPField;
            }
            set {
                this.sUR_H6_PICKUPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_H6_DELIVERY {
            get {
                return this.sUR_H6_DELIVERYField;
            }
            set {
                this.sUR_H6_DELIVERYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_H7_PICKUP {
            get {
                return this.sUR_H7_PICKUPField;
            }
            set {
                this.sUR_H7_PICKUPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_H7_DELIVERY {
            get {
                return this.sUR_H7_DELIVERYField;
            }
            set {
                this.sUR_H7_DELIVERYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_RESIDENTIAL {
            // SUR_RESIDENTIAL, SUR_RES_DELIVERY and SUR_PEAK_RESIDENTIAL are separate elements.
            // None of them falls back to another when missing.
            get {
                return this.sUR_RESIDENTIALField;
            }
            set {
                this.sUR_RESIDENTIALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_DAS_RESIDENTIAL {
            // SUR_DAS_RESIDENTIAL and SUR_DAS_COMMERCIAL are independent, so a document may carry
            // one, both or neither.
            get {
                return this.sUR_DAS_RESIDENTIALField;
            }
            set {
                this.sUR_DAS_RESIDENTIALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_DAS_COMMERCIAL {
            get {
                return this.sUR_DAS_COMMERCIALField;
            }
            set {
                this.sUR_DAS_COMMERCIALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_HOLD_AT_LOCATION {
            get {
                return this.sUR_HOLD_AT_LOCATIONField;
            }
            set {
                this.sUR_HOLD_AT_LOCATIONField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_FDG {
            get {
                return this.sUR_FDGField;
            }
            set {
                this.sUR_FDGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_LDG {
            get {
                return this.sUR_LDGField;
            }
            set {
                this.sUR_LDGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_FOV_OWN_RISK {
            get {
                return this.sUR_FOV_OWN_RISKField;
            }
            set {
                this.sUR_FOV_OWN_RISKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_FOV_CARRIER_RISK {
            get {
                return this.sUR_FOV_CARRIER_RISKField;
            }
            set {
                this.sUR_FOV_CARRIER_RISKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SPECIAL_DELIVERY {
            get {
                return this.sUR_SPECIAL_DELIVERYField;
            }
            set {
                this.sUR_SPECIAL_DELIVERYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_WAYBILL {
            get {
                return this.sUR_WAYBILLField;
            }
            set {
                this.sUR_WAYBILLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_FTC {
            get {
                return this.sUR_FTCField;
            }
            set {
                this.sUR_FTCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_HOLIDAY_DELIVERY {
            get {
                return this.sUR_HOLIDAY_DELIVERYField;
            }
            set {
                this.sUR_HOLIDAY_DELIVERYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_EXTRA_SURFACE_HANDLING {
            get {
                return this.sUR_EXTRA_SURFACE_HANDLINGField;
            }
            set {
                this.sUR_EXTRA_SURFACE_HANDLINGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_DAS_TIER_BASE {
            get {
                return this.sS_DAS_TIER_BASEField;
            }
            set {
                this.sS_DAS_TIER_BASEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_FREIGHT_RES_PICKUP {
            get {
                return this.sS_FREIGHT_RES_PICKUPField;
            }
            set {
                this.sS_FREIGHT_RES_PICKUPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_DEA_107 {
            // SS_DEA_107, SS_DEA_108 and SS_DEA_109 are unrelated strings to the serializer. The
            // numeric suffix is only part of the name and implies no ordering or range.
            get {
                return this.sS_DEA_107Field;
            }
            set {
                this.sS_DEA_107Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_DEA_108 {
            get {
                return this.sS_DEA_108Field;
            }
            set {
                this.sS_DEA_108Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_DEA_109 {
            get {
                return this.sS_DEA_109Field;
            }
            set {
                this.sS_DEA_109Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_DSP_101 {
            // Each of SS_DSP_101 through SS_DSP_106 is read on its own. If one is missing from the
            // input, for example 103, only that property stays null.
            get {
                return this.sS_DSP_101Field;
            }
            set {
                this.sS_DSP_101Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_DSP_102 {
            get {
                return this.sS_DSP_102Field;
            }
            set {
                this.sS_DSP_102Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_DSP_103 {
            get {
                return this.sS_DSP_103Field;
            }
            set {
                this.sS_DSP_103Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_DSP_104 {
            get {
                return this.sS_DSP_104Field;
            }
            set {
                this.sS_DSP_104Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_DSP_105 {
            get {
                return this.sS_DSP_105Field;
            }
            set {
                this.sS_DSP_105Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_DSP_106 {
            get {
                return this.sS_DSP_106Field;
            }
            set {
                this.sS_DSP_106Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_XPT_110 {
            // No Order is set on these attributes, so reading accepts the elements in any
            // sequence. Reordering the declarations can change the sequence in which they are
            // written.
            get {
                return this.sS_XPT_110Field;
            }
            set {
                this.sS_XPT_110Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_XPT_111 {
            get {
                return this.sS_XPT_111Field;
            }
            set {
                this.sS_XPT_111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_XPT_112 {
            get {
                return this.sS_XPT_112Field;
            }
            set {
                this.sS_XPT_112Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_NBD_114 {
            get {
                return this.sS_NBD_114Field;
            }
            set {
                this.sS_NBD_114Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_NBD_115 {
            get {
                return this.sS_NBD_115Field;
            }
            set {
                this.sS_NBD_115Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_SIG_FHD {
            get {
                return this.sS_SIG_FHDField;
            }
            set {
                this.sS_SIG_FHDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_FHD_DATE_CERTAIN {
            get {
                return this.sS_FHD_DATE_CERTAINField;
            }
            set {
                this.sS_FHD_DATE_CERTAINField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_FHD_EVENING {
            get {
                return this.sS_FHD_EVENINGField;
            }
            set {
                this.sS_FHD_EVENINGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_FHD_APPOINTMENT {
            get {
                return this.sS_FHD_APPOINTMENTField;
            }
            set {
                this.sS_FHD_APPOINTMENTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_AUTOPOD {
            get {
                return this.sS_AUTOPODField;
            }
            set {
                this.sS_AUTOPODField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_AOD {
            get {
                return this.sS_AODField;
            }
            set {
                this.sS_AODField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_HAZMAT {
            get {
                return this.sS_HAZMATField;
            }
            set {
                this.sS_HAZMATField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_NATB {
            get {
                return this.sS_NATBField;
            }
            set {
                this.sS_NATBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_COD_CASH {
            // SS_COD_CASH and SUR_COD_SURCHARGE are distinct elements. A value under one never
            // fills the other.
            get {
                return this.sS_COD_CASHField;
            }
            set {
                this.sS_COD_CASHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_DECLAREDVALUE {
            // The value is kept as text, so "100.00" comes back as "100.00", not 100. The decimal
            // separator is whatever the file holds, and the culture is chosen wherever the string
            // gets parsed.
            get {
                return this.sUR_DECLAREDVALUEField;
            }
            set {
                this.sUR_DECLAREDVALUEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SATURDAY_DELIVERY {
            get {
                return this.sUR_SATURDAY_DELIVERYField;
            }
            set {
                this.sUR_SATURDAY_DELIVERYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SATURDAY_PICKUP {
            get {
                return this.sUR_SATURDAY_PICKUPField;
            }
            set {
                this.sUR_SATURDAY_PICKUPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_OFFSHORE_SURCHARGE {
            get {
                return this.sUR_OFFSHORE_SURCHARGEField;
            }
            set {
                this.sUR_OFFSHORE_SURCHARGEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_IDG_CHARGE {
            get {
                return this.sUR_IDG_CHARGEField;
            }
            set {
                this.sUR_IDG_CHARGEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_COD_SURCHARGE {
            get {
                return this.sUR_COD_SURCHARGEField;
            }
            set {
                this.sUR_COD_SURCHARGEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_FUELSURCHARGE {
            // The serializer stores this text unchanged and does not treat it as either an amount
            // or a rate. Any interpretation happens where it is read.
            get {
                return this.sUR_FUELSURCHARGEField;
            }
            set {
                this.sUR_FUELSURCHARGEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_RES_DELIVERY {
            get {
                return this.sUR_RES_DELIVERYField;
            }
            set {
                this.sUR_RES_DELIVERYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_ALASKA_SURCHARGE {
            // SUR_ALASKA_SURCHARGE and SUR_HAWAII_SURCHARGE are set independently. Supplying one
            // leaves the other null.
            get {
                return this.sUR_ALASKA_SURCHARGEField;
            }
            set {
                this.sUR_ALASKA_SURCHARGEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_HAWAII_SURCHARGE {
            get {
                return this.sUR_HAWAII_SURCHARGEField;
            }
            set {
                this.sUR_HAWAII_SURCHARGEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_OPA_CHARGE {
            get {
                return this.sUR_OPA_CHARGEField;
            }
            set {
                this.sUR_OPA_CHARGEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_ODA_CHARGE {
            get {
                return this.sUR_ODA_CHARGEField;
            }
            set {
                this.sUR_ODA_CHARGEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_INSIDE_PICKUP {
            get {
                return this.sUR_INSIDE_PICKUPField;
            }
            set {
                this.sUR_INSIDE_PICKUPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_INSIDE_DELIVERY {
            get {
                return this.sUR_INSIDE_DELIVERYField;
            }
            set {
                this.sUR_INSIDE_DELIVERYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_RETURNS {
            get {
                return this.sUR_RETURNSField;
            }
            set {
                this.sUR_RETURNSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_EXPRESS_TAG {
            get {
                return this.sUR_EXPRESS_TAGField;
            }
            set {
                this.sUR_EXPRESS_TAGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_ADG_CHARGE {
            get {
                return this.sUR_ADG_CHARGEField;
            }
            set {
                this.sUR_ADG_CHARGEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SUNDAY_DELIVERY {
            get {
                return this.sUR_SUNDAY_DELIVERYField;
            }
            set {
                this.sUR_SUNDAY_DELIVERYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_PEAK {
            // SUR_PEAK, SUR_PEAK_AHS, SUR_PEAK_OVR and SUR_PEAK_RESIDENTIAL are each their own
            // element. Setting SUR_PEAK populates none of the others.
            get {
                return this.sUR_PEAKField;
            }
            set {
                this.sUR_PEAKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_PEAK_AHS {
            get {
                return this.sUR_PEAK_AHSField;
            }
            set {
                this.sUR_PEAK_AHSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_PEAK_OVR {
            get {
                return this.sUR_PEAK_OVRField;
            }
            set {
                this.sUR_PEAK_OVRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_PEAK_RESIDENTIAL {
            get {
                return this.sUR_PEAK_RESIDENTIALField;
            }
            set {
                this.sUR_PEAK_RESIDENTIALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_PEAK_RESIDENTIAL_CAP {
            // This is held independently of SUR_PEAK_RESIDENTIAL. This class applies no relation
            // between the two, so both are read and written exactly as given.
            get {
                return this.sUR_PEAK_RESIDENTIAL_CAPField;
            }
            set {
                this.sUR_PEAK_RESIDENTIAL_CAPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_PRIORITY_ALERT {
            // SUR_PRIORITY_ALERT and its _DOMESTIC, _INTL, _PLUS and _FREIGHT variants are five
            // separate elements. An input carrying only this one leaves the variants null.
            get {
                return this.sUR_PRIORITY_ALERTField;
            }
            set {
                this.sUR_PRIORITY_ALERTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_PRIORITY_ALERT_DOMESTIC {
            get {
                return this.sUR_PRIORITY_ALERT_DOMESTICField;
            }
            set {
                this.sUR_PRIORITY_ALERT_DOMESTICField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_PRIORITY_ALERT_INTL {
            get {
                return this.sUR_PRIORITY_ALERT_INTLField;
            }
            set {
                this.sUR_PRIORITY_ALERT_INTLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_PRIORITY_ALERT_PLUS {
            get {
                return this.sUR_PRIORITY_ALERT_PLUSField;
            }
            set {
                this.sUR_PRIORITY_ALERT_PLUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_REMOTE_DELIVERY {
            get {
                return this.sUR_REMOTE_DELIVERYField;
            }
            set {
                this.sUR_REMOTE_DELIVERYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_DRY_ICE {
            get {
                return this.sUR_DRY_ICEField;
            }
            set {
                this.sUR_DRY_ICEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_EXTRA_HOURS {
            get {
                return this.sUR_EXTRA_HOURSField;
            }
            set {
                this.sUR_EXTRA_HOURSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_OVERSIZE {
            get {
                return this.sUR_OVERSIZEField;
            }
            set {
                this.sUR_OVERSIZEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_ADDITIONAL_HANDLING {
            get {
                return this.sUR_ADDITIONAL_HANDLINGField;
            }
            set {
                this.sUR_ADDITIONAL_HANDLINGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_AHS_DIM {
            // SS_AHS_DIM and SUR_AHS_DIM are distinct elements, as are SS_AHS_WEIGHT and
            // SUR_AHS_WEIGHT. The prefix decides which property an input value lands in.
            get {
                return this.sS_AHS_DIMField;
            }
            set {
                this.sS_AHS_DIMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_AHS_DIM {
            get {
                return this.sUR_AHS_DIMField;
            }
            set {
                this.sUR_AHS_DIMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_AHS_WEIGHT {
            get {
                return this.sS_AHS_WEIGHTField;
            }
            set {
                this.sS_AHS_WEIGHTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_AHS_WEIGHT {
            get {
                return this.sUR_AHS_WEIGHTField;
            }
            set {
                this.sUR_AHS_WEIGHTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SATURDAY_PICKUP_FREIGHT {
            // This element is distinct from SUR_SATURDAY_PICKUP. A document that supplies only the
            // plain one leaves this freight variant null.
            get {
                return this.sUR_SATURDAY_PICKUP_FREIGHTField;
            }
            set {
                this.sUR_SATURDAY_PICKUP_FREIGHTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_PRIORITY_ALERT_FREIGHT {
            get {
                return this.sUR_PRIORITY_ALERT_FREIGHTField;
            }
            set {
                this.sUR_PRIORITY_ALERT_FREIGHTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SS_AHS_FREIGHT {
            // SS_AHS_FREIGHT and SUR_AHS_FREIGHT are separate from the DIM and WEIGHT pairs above.
            // No value here is derived from those.
            get {
                return this.sS_AHS_FREIGHTField;
            }
            set {
                this.sS_AHS_FREIGHTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_AHS_FREIGHT {
            get {
                return this.sUR_AHS_FREIGHTField;
            }
            set {
                this.sUR_AHS_FREIGHTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_DRY_ICE_FREIGHT {
            // SUR_DRY_ICE_FREIGHT does not default to SUR_DRY_ICE when missing. Each is read only
            // from its own element.
            get {
                return this.sUR_DRY_ICE_FREIGHTField;
            }
            set {
                this.sUR_DRY_ICE_FREIGHTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SIGNATURE_DIRECT {
            // SUR_SIGNATURE_DIRECT, SUR_SIGNATURE_INDIRECT and SUR_SIGNATURE_ADULT are three
            // independent strings. Nothing here makes them exclusive of one another.
            get {
                return this.sUR_SIGNATURE_DIRECTField;
            }
            set {
                this.sUR_SIGNATURE_DIRECTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SIGNATURE_INDIRECT {
            get {
                return this.sUR_SIGNATURE_INDIRECTField;
            }
            set {
                this.sUR_SIGNATURE_INDIRECTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SIGNATURE_ADULT {
            get {
                return this.sUR_SIGNATURE_ADULTField;
            }
            set {
                this.sUR_SIGNATURE_ADULTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SIGNATURE_DIRECT_INTL {
            // The _INTL signature elements are separate from the plain ones, so an input may fill
            // either set, both or neither.
            get {
                return this.sUR_SIGNATURE_DIRECT_INTLField;
            }
            set {
                this.sUR_SIGNATURE_DIRECT_INTLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SIGNATURE_INDIRECT_INTL {
            get {
                return this.sUR_SIGNATURE_INDIRECT_INTLField;
            }
            set {
                this.sUR_SIGNATURE_INDIRECT_INTLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_SIGNATURE_ADULT_INTL {
            get {
                return this.sUR_SIGNATURE_ADULT_INTLField;
            }
            set {
                this.sUR_SIGNATURE_ADULT_INTLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_COUNTRY_TAX {
            // No rounding or summing happens here. SUR_COUNTRY_TAX, SUR_PROVINCE_TAX and
            // SUR_HARMONIZED_SALES_TAX are kept exactly as read.
            get {
                return this.sUR_COUNTRY_TAXField;
            }
            set {
                this.sUR_COUNTRY_TAXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_PROVINCE_TAX {
            get {
                return this.sUR_PROVINCE_TAXField;
            }
            set {
                this.sUR_PROVINCE_TAXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_BSO_CHARGE {
            get {
                return this.sUR_BSO_CHARGEField;
            }
            set {
                this.sUR_BSO_CHARGEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_NON_DOC_CHARGE {
            get {
                return this.sUR_NON_DOC_CHARGEField;
            }
            set {
                this.sUR_NON_DOC_CHARGEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_HARMONIZED_SALES_TAX {
            get {
                return this.sUR_HARMONIZED_SALES_TAXField;
            }
            set {
                this.sUR_HARMONIZED_SALES_TAXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_DSP {
            // SUR_DSP is its own element and is not computed from SS_DSP_101 through SS_DSP_106.
            // Any combination of them is stored as given.
            get {
                return this.sUR_DSPField;
            }
            set {
                this.sUR_DSPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUR_DEA {
            // SUR_DEA is likewise stored apart from SS_DEA_107 through SS_DEA_109. Setting one
            // never changes another.
            get {
                return this.sUR_DEAField;
            }
            set {
                this.sUR_DEAField = value;
            }
        }
    }
}
