namespace PelroDex {
    public partial class offlineRateDefs {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_250 {
            get {
                return this.eRROR_250Field;
            }
            set {
                this.eRROR_250Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_251 {
            get {
                return this.eRROR_251Field;
            }
            set {
                this.eRROR_251Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_252 {
            get {
                return this.eRROR_252Field;
            }
            set {
                this.eRROR_252Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_253 {
            get {
                return this.eRROR_253Field;
            }
            set {
                this.eRROR_253Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_254 {
            get {
                return this.eRROR_254Field;
            }
            set {
                this.eRROR_254Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_255 {
            get {
                return this.eRROR_255Field;
            }
            set {
                this.eRROR_255Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_256 {
            get {
                return this.eRROR_256Field;
            }
            set {
                this.eRROR_256Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_5174 {
            get {
                return this.eRROR_5174Field;
            }
            set {
                this.eRROR_5174Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_6019 {
            get {
                return this.eRROR_6019Field;
            }
            set {
                this.eRROR_6019Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ERROR_6021 {
            get {
                return this.eRROR_6021Field;
            }
            set {
                this.eRROR_6021Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUSAK {
            get {
                return this.sUSAKField;
            }
            set {
                this.sUSAKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUSCA {
            get {
                return this.sUSCAField;
            }
            set {
                this.sUSCAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUSHI {
            get {
                return this.sUSHIField;
            }
            set {
                this.sUSHIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SHIHI {
            get {
                return this.sHIHIField;
            }
            set {
                this.sHIHIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SOS3 {
            get {
                return this.sOS3Field;
            }
            set {
                this.sOS3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUSDAS {
            get {
                return this.sUSDASField;
            }
            set {
                this.sUSDASField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SCACA_ARRAY {
            get {
                return this.sCACA_ARRAYField;
            }
            set {
                this.sCACA_ARRAYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SFHDUSRS {
            get {
                return this.sFHDUSRSField;
            }
            set {
                this.sFHDUSRSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SCEF {
            get {
                return this.sCEFField;
            }
            set {
                this.sCEFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_IMPLEMENT_DOM_NEW {
            get {
                return this.rATE_VALMSG_IMPLEMENT_DOM_NEWField;
            }
            set {
                this.rATE_VALMSG_IMPLEMENT_DOM_NEWField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_IMPLEMENT_DOM_FUT {
            get {
                return this.rATE_VALMSG_IMPLEMENT_DOM_FUTField;
            }
            set {
                this.rATE_VALMSG_IMPLEMENT_DOM_FUTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_IMPLEMENT_DOM_TBL {
            get {
                return this.rATE_VALMSG_IMPLEMENT_DOM_TBLField;
            }
            set {
                this.rATE_VALMSG_IMPLEMENT_DOM_TBLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_IMPLEMENT_INTL_NEW {
            get {
                return this.rATE_VALMSG_IMPLEMENT_INTL_NEWField;
            }
            set {
                this.rATE_VALMSG_IMPLEMENT_INTL_NEWField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_IMPLEMENT_INTL_FUT {
            get {
                return this.rATE_VALMSG_IMPLEMENT_INTL_FUTField;
            }
            set {
                this.rATE_VALMSG_IMPLEMENT_INTL_FUTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_IMPLEMENT_INTL_TBL {
            get {
                return this.rATE_VALMSG_IMPLEMENT_INTL_TBLField;
            }
            set {
                this.rATE_VALMSG_IMPLEMENT_INTL_TBLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_NO_FILE_BAND_POST {
            get {
                return this.rATE_VALMSG_NO_FILE_BAND_POSTField;
            }
            set {
                this.rATE_VALMSG_NO_FILE_BAND_POSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_NO_FILE_COUNTRY_POST {
            get {
                return this.rATE_VALMSG_NO_FILE_COUNTRY_POSTField;
            }
            set {
                this.rATE_VALMSG_NO_FILE_COUNTRY_POSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_IMPLEMENT_CANA_NEW {
            get {
                return this.rATE_VALMSG_IMPLEMENT_CANA_NEWField;
            }
            set {
                this.rATE_VALMSG_IMPLEMENT_CANA_NEWField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_IMPLEMENT_CANA_FUT {
            get {
                return this.rATE_VALMSG_IMPLEMENT_CANA_FUTField;
            }
            set {
                this.rATE_VALMSG_IMPLEMENT_CANA_FUTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_IMPLEMENT_CANA_TBL {
            get {
                return this.rATE_VALMSG_IMPLEMENT_CANA_TBLField;
            }
            set {
                this.rATE_VALMSG_IMPLEMENT_CANA_TBLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_IMPLEMENT_EURO_NEW {
            get {
                return this.rATE_VALMSG_IMPLEMENT_EURO_NEWField;
            }
            set {
                this.rATE_VALMSG_IMPLEMENT_EURO_NEWField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_IMPLEMENT_EURO_FUT {
            get {
                return this.rATE_VALMSG_IMPLEMENT_EURO_FUTField;
            }
            set {
                this.rATE_VALMSG_IMPLEMENT_EURO_FUTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_IMPLEMENT_EURO_TBL {
            get {
                return this.rATE_VALMSG_IMPLEMENT_EURO_TBLField;
            }
            set {
                this.rATE_VALMSG_IMPLEMENT_EURO_TBLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_RETURN_INVLD_REQ {
            get {
                return this.rATE_RETURN_INVLD_REQField;
            }
            set {
                this.rATE_RETURN_INVLD_REQField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_RETURN_SUCCESSFUL {
            get {
                return this.rATE_RETURN_SUCCESSFULField;
            }
            set {
                this.rATE_RETURN_SUCCESSFULField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_EARLY_DATE_IN_RATE_TABLE {
            get {
                return this.rATE_EARLY_DATE_IN_RATE_TABLEField;
            }
            set {
                this.rATE_EARLY_DATE_IN_RATE_TABLEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_EXPRD_DATE_IN_RATE_TABLE {
            get {
                return this.rATE_EXPRD_DATE_IN_RATE_TABLEField;
            }
            set {
                this.rATE_EXPRD_DATE_IN_RATE_TABLEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_BAD_ACCT_IN_RATE_TABLE {
            get {
                return this.rATE_BAD_ACCT_IN_RATE_TABLEField;
            }
            set {
                this.rATE_BAD_ACCT_IN_RATE_TABLEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_MISSING_RATE_TABLE {
            get {
                return this.rATE_MISSING_RATE_TABLEField;
            }
            set {
                this.rATE_MISSING_RATE_TABLEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_NO_ED_TABLES {
            get {
                return this.rATE_VALMSG_NO_ED_TABLESField;
            }
            set {
                this.rATE_VALMSG_NO_ED_TABLESField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_MISSING_OPAODA_SERVICE {
            get {
                return this.rATE_VALMSG_MISSING_OPAODA_SERVICEField;
            }
            set {
                this.rATE_VALMSG_MISSING_OPAODA_SERVICEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_MISSING_OPAODA_COUNTRY {
            get {
                return this.rATE_VALMSG_MISSING_OPAODA_COUNTRYField;
            }
            set {
                this.rATE_VALMSG_MISSING_OPAODA_COUNTRYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_MISSING_OPAODA_POSTAL {
            get {
                return this.rATE_VALMSG_MISSING_OPAODA_POSTALField;
            }
            set {
                this.rATE_VALMSG_MISSING_OPAODA_POSTALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_INVALID_OPAODA_SERVICE {
            get {
                return this.rATE_VALMSG_INVALID_OPAODA_SERVICEField;
            }
            set {
                this.rATE_VALMSG_INVALID_OPAODA_SERVICEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_INVALID_OPAODA_COUNTRY {
            get {
                return this.rATE_VALMSG_INVALID_OPAODA_COUNTRYField;
            }
            set {
                this.rATE_VALMSG_INVALID_OPAODA_COUNTRYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_INVALID_OPAODA_POSTAL {
            get {
                return this.rATE_VALMSG_INVALID_OPAODA_POSTALField;
            }
            set {
                this.rATE_VALMSG_INVALID_OPAODA_POSTALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_MISSING_DAS_POSTAL {
            get {
                return this.rATE_VALMSG_MISSING_DAS_POSTALField;
            }
            set {
                this.rATE_VALMSG_MISSING_DAS_POSTALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_INVALID_DAS_POSTAL {
            get {
                return this.rATE_VALMSG_INVALID_DAS_POSTALField;
            }
            set {
                this.rATE_VALMSG_INVALID_DAS_POSTALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_MISSING_OPAODA_THRESHOLD {
            get {
                return this.rATE_VALMSG_MISSING_OPAODA_THRESHOLDField;
            }
            set {
                this.rATE_VALMSG_MISSING_OPAODA_THRESHOLDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RATE_VALMSG_INVALID_OPAODA_THRESHOLD {
            get {
                return this.rATE_VALMSG_INVALID_OPAODA_THRESHOLDField;
            }
            set {
                this.rATE_VALMSG_INVALID_OPAODA_THRESHOLDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CACHE_OPAODA_SERVICE {
            get {
                return this.cACHE_OPAODA_SERVICEField;
            }
            set {
                this.cACHE_OPAODA_SERVICEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CACHE_OPAODA_COUNTRY {
            get {
                return this.cACHE_OPAODA_COUNTRYField;
            }
            set {
                this.cACHE_OPAODA_COUNTRYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CACHE_OPAODA_POSTAL {
            get {
                return this.cACHE_OPAODA_POSTALField;
            }
            set {
                this.cACHE_OPAODA_POSTALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CACHE_DAS_POSTAL {
            get {
                return this.cACHE_DAS_POSTALField;
            }
            set {
                this.cACHE_DAS_POSTALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CACHE_OPAODA_THRESHOLD {
            get {
                return this.cACHE_OPAODA_THRESHOLDField;
            }
            set {
                this.cACHE_OPAODA_THRESHOLDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GROUND_ENGINE {
            get {
                return this.gROUND_ENGINEField;
            }
            set {
                this.gROUND_ENGINEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MODE_POJO {
            get {
                return this.mODE_POJOField;
            }
            set {
                this.mODE_POJOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MODE_EJB {
            get {
                return this.mODE_EJBField;
            }
            set {
                this.mODE_EJBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MODE_OFFLINE {
            get {
                return this.mODE_OFFLINEField;
            }
            set {
                this.mODE_OFFLINEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MODE_CDS {
            get {
                return this.mODE_CDSField;
            }
            set {
                this.mODE_CDSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MODE_FILE {
            get {
                return this.mODE_FILEField;
            }
            set {
                this.mODE_FILEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAX_SUB_TYPE_NET_CHRG {
            get {
                return this.tAX_SUB_TYPE_NET_CHRGField;
            }
            set {
                this.tAX_SUB_TYPE_NET_CHRGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAX_SUB_TYPE_NET_CHRG_INCLUDING_TAXES {
            get {
                return this.tAX_SUB_TYPE_NET_CHRG_INCLUDING_TAXESField;
            }
            set {
                this.tAX_SUB_TYPE_NET_CHRG_INCLUDING_TAXESField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAX_SUB_TYPE_CEF_CHRG {
            get {
                return this.tAX_SUB_TYPE_CEF_CHRGField;
            }
            set {
                this.tAX_SUB_TYPE_CEF_CHRGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GROUND_TAX_DESCRIPTION_MAP {
            get {
                return this.gROUND_TAX_DESCRIPTION_MAPField;
            }
            set {
                this.gROUND_TAX_DESCRIPTION_MAPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DEBUG_ERROR_CODE {
            get {
                return this.dEBUG_ERROR_CODEField;
            }
            set {
                this.dEBUG_ERROR_CODEField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dasSurcharge))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crsv.offline/")]
    public partial class surcharge {
        
        private double amountField;
        
        private string codeField;
        
        private string descriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        public surcharge DeepCopy() {
            surcharge other = (surcharge)this.MemberwiseClone();
            return other;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crsv.offline/")]
    public partial class dasSurcharge : surcharge {
        
        private bool residentialField;
        
        private bool smartPostField;
        
        private int tierField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool residential {
            get {
                return this.residentialField;
            }
            set {
                this.residentialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool smartPost {
            get {
                return this.smartPostField;
            }
            set {
                this.smartPostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tier {
            get {
                return this.tierField;
            }
            set {
                this.tierField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crsv.offline/")]
    public partial class discount {
        
        private double amountField;
        
        private string currencyCodeField;
        
        private double percentField;
        
        private string typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double percent {
            get {
                return this.percentField;
            }
            set {
                this.percentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        public discount DeepCopy() {
            discount other = (discount)this.MemberwiseClone();
            return other;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crsv.offline/")]
    public partial class packageRate {
        
        private double baseChargeField;
        
        private weight billingWeightField;
        
        private weight dimWeightField;
        
        private discount[] discountsField;
        
        private string idField;
        
        private string minChargeCodeField;
        
        private double minimumChargeField;
        
        private double netChargeField;
        
        private double netFreightField;
        
        private weight overSizeWeightField;
        
        private double rebateField;
        
        private discount[] rebatesField;
        
        private surcharge[] surchargesField;
        
        private double totalFreightDiscountField;
        
        private string weightMethodField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double baseCharge {
            get {
                return this.baseChargeField;
            }
            set {
                this.baseChargeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public weight billingWeight {
            get {
                return this.billingWeightField;
            }
            set {
                this.billingWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public weight dimWeight {
            get {
                return this.dimWeightField;
            }
            set {
                this.dimWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("discounts", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public discount[] discounts {
            get {
                return this.discountsField;
            }
            set {
                this.discountsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string minChargeCode {
            get {
                return this.minChargeCodeField;
            }
            set {
                this.minChargeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double minimumCharge {
            get {
                return this.minimumChargeField;
            }
            set {
                this.minimumChargeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double netCharge {
            get {
                return this.netChargeField;
            }
            set {
                this.netChargeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double netFreight {
            get {
                return this.netFreightField;
            }
            set {
                this.netFreightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public weight overSizeWeight {
            get {
                return this.overSizeWeightField;
            }
            set {
                this.overSizeWeightField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double rebate {
            get {
                return this.rebateField;
            }
            set {
                this.rebateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rebates", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public discount[] rebates {
            get {
                return this.rebatesField;
            }
            set {
                this.rebatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("surcharges", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public surcharge[] surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double totalFreightDiscount {
            get {
                return this.totalFreightDiscountField;
            }
            set {
                this.totalFreightDiscountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string weightMethod {
            get {
                return this.weightMethodField;
            }
            set {
                this.weightMethodField = value;
            }
        }
        public packageRate DeepCopy() {
            packageRate other = (packageRate)this.MemberwiseClone();
            if ((this.billingWeight != null))
                other.billingWeight = this.billingWeight.DeepCopy();
            if ((this.dimWeight != null))
                other.dimWeight = this.dimWeight.DeepCopy();
            if ((this.discounts != null)) {
                other.discounts = new discount[this.discounts.Length];
                this.discounts.CopyTo(other.discounts, 0);
            }
            if ((this.overSizeWeight != null))
                other.overSizeWeight = this.overSizeWeight.DeepCopy();
            if ((this.rebates != null)) {
                other.rebates = new discount[this.rebates.Length];
                this.rebates.CopyTo(other.rebates, 0);
            }
            if ((this.surcharges != null)) {
                other.surcharges = new surcharge[this.surcharges.Length];
                this.surcharges.CopyTo(other.surcharges, 0);
            }
            return other;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crsv.offline/")]
    public partial class weight {
        
        private double amountField;
        
        private string unitOfMeasureField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string unitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        public weight DeepCopy() {
            weight other = (weight)this.MemberwiseClone();
            return other;
        }
    }
}
