namespace PelroDex {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crsv.offline/")]
    public partial class rateRequest {
        
        private location accountOriginField;
        
        private int addressCountField;
        
        private string alternateDeclaredValueCurrencyCodeField;
        
        private payor ancillariesPayorField;
        
        private string baseServiceCdField;
        
        private location cszField;
        
        private string currencyCodeField;
        
        private string declaredValueCurrencyCodeField;
        
        private string deliveryDateField;
        
        private location destinationField;
        
        private string dropOffTypeField;
        
        private string[] excludedDiscountsField;
        
        private int extraHoursLaborField;
        
        private int hubIdField;
        
        private ushort idfMasterField;
        
        private bool importPricingFlagField;
        
        private bool intlBillingDocFlagField;
        
        private double intlCustomsValueField;
        
        private string intlCustomsValueCurrencyCodeField;
        
        private bool intlShipmentFlagField;
        
        private string meterNumberField;
        
        private string modeOverrideField;
        
        private ushort nriShipperField;
        
        private location originField;
        
        private string packagingTypeField;
        
        private int palletCountField;
        
        private payor payorField;
        
        private int pcvBoxCountField;
        
        private bool preEIGField;
        
        private string rateTypeField;
        
        private string serviceField;
        
        private string shipDateField;
        
        private userPackage shipmentSummaryField;
        
        private shipmentVariationOptionDetail[] shipmentVariationOptionDetailsField;
        
        private string shipperAccountNumberField;
        
        private string shipperCountryCodeField;
        
        private string softwareVersionField;
        
        private string transactionIdField;
        
        private userPackage[] userPackagesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public location accountOrigin {
            get {
                return this.accountOriginField;
            }
            set {
                this.accountOriginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int addressCount {
            get {
                return this.addressCountField;
            }
            set {
                this.addressCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string alternateDeclaredValueCurrencyCode {
            get {
                return this.alternateDeclaredValueCurrencyCodeField;
            }
            set {
                this.alternateDeclaredValueCurrencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public payor ancillariesPayor {
            get {
                return this.ancillariesPayorField;
            }
            set {
                this.ancillariesPayorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string baseServiceCd {
            get {
                return this.baseServiceCdField;
            }
            set {
                this.baseServiceCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public location csz {
            get {
                return this.cszField;
            }
            set {
                this.cszField = value;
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
        public string declaredValueCurrencyCode {
            get {
                return this.declaredValueCurrencyCodeField;
            }
            set {
                this.declaredValueCurrencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public location destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dropOffType {
            get {
                return this.dropOffTypeField;
            }
            set {
                this.dropOffTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("excludedDiscounts", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string[] excludedDiscounts {
            get {
                return this.excludedDiscountsField;
            }
            set {
                this.excludedDiscountsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int extraHoursLabor {
            get {
                return this.extraHoursLaborField;
            }
            set {
                this.extraHoursLaborField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int hubId {
            get {
                return this.hubIdField;
            }
            set {
                this.hubIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort idfMaster {
            get {
                return this.idfMasterField;
            }
            set {
                this.idfMasterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool importPricingFlag {
            get {
                return this.importPricingFlagField;
            }
            set {
                this.importPricingFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool intlBillingDocFlag {
            get {
                return this.intlBillingDocFlagField;
            }
            set {
                this.intlBillingDocFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double intlCustomsValue {
            get {
                return this.intlCustomsValueField;
            }
            set {
                this.intlCustomsValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string intlCustomsValueCurrencyCode {
            get {
                return this.intlCustomsValueCurrencyCodeField;
            }
            set {
                this.intlCustomsValueCurrencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool intlShipmentFlag {
            get {
                return this.intlShipmentFlagField;
            }
            set {
                this.intlShipmentFlagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string meterNumber {
            get {
                return this.meterNumberField;
            }
            set {
                this.meterNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string modeOverride {
            get {
                return this.modeOverrideField;
            }
            set {
                this.modeOverrideField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort nriShipper {
            get {
                return this.nriShipperField;
            }
            set {
                this.nriShipperField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public location origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string packagingType {
            get {
                return this.packagingTypeField;
            }
            set {
                this.packagingTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int palletCount {
            get {
                return this.palletCountField;
            }
            set {
                this.palletCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public payor payor {
            get {
                return this.payorField;
            }
            set {
                this.payorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int pcvBoxCount {
            get {
                return this.pcvBoxCountField;
            }
            set {
                this.pcvBoxCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool preEIG {
            get {
                return this.preEIGField;
            }
            set {
                this.preEIGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rateType {
            get {
                return this.rateTypeField;
            }
            set {
                this.rateTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipDate {
            get {
                return this.shipDateField;
            }
            set {
                this.shipDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public userPackage shipmentSummary {
            get {
                return this.shipmentSummaryField;
            }
            set {
                this.shipmentSummaryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("shipmentVariationOptionDetails", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public shipmentVariationOptionDetail[] shipmentVariationOptionDetails {
            get {
                return this.shipmentVariationOptionDetailsField;
            }
            set {
                this.shipmentVariationOptionDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipperAccountNumber {
            get {
                return this.shipperAccountNumberField;
            }
            set {
                this.shipperAccountNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipperCountryCode {
            get {
                return this.shipperCountryCodeField;
            }
            set {
                this.shipperCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string softwareVersion {
            get {
                return this.softwareVersionField;
            }
            set {
                this.softwareVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string transactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("userPackages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public userPackage[] userPackages {
            get {
                return this.userPackagesField;
            }
            set {
                this.userPackagesField = value;
            }
        }
        
        public rateRequest DeepCopy()
        {
            rateRequest other = (rateRequest) this.MemberwiseClone();
            if ((this.accountOrigin != null))
            {
                other.accountOrigin = this.accountOrigin.DeepCopy();
            }
            if ((this.csz != null))
            {
                other.csz = this.csz.DeepCopy();
            }
            if ((this.destination != null))
            {
                other.destination = this.destination.DeepCopy();
            }
            if ((this.excludedDiscounts != null))
            {
                other.excludedDiscounts = new string[this.excludedDiscounts.Length];
                this.excludedDiscounts.CopyTo(other.excludedDiscounts, 0);
            }
            if ((this.origin != null))
            {
                other.origin = this.origin.DeepCopy();
            }
            if ((this.payor != null))
            {
                other.payor = this.payor.DeepCopy();
            }
            if ((this.shipmentSummary != null))
            {
                other.shipmentSummary = this.shipmentSummary.DeepCopy();
            }
            if ((this.shipmentVariationOptionDetails != null))
            {
                other.shipmentVariationOptionDetails = new shipmentVariationOptionDetail[this.shipmentVariationOptionDetails.Length];
                this.shipmentVariationOptionDetails.CopyTo(other.shipmentVariationOptionDetails, 0);
            }
            if ((this.userPackages != null))
            {
                other.userPackages = new userPackage[this.userPackages.Length];
                for (int i = 0; (i < this.userPackages.Length); i++)
                {
                    if ((this.userPackages[i] != null))
                    {
                        other.userPackages[i] = this.userPackages[i].DeepCopy();
                    }
                }
            }
            if ((this.ancillariesPayor != null))
            {
                other.ancillariesPayor = this.ancillariesPayor.DeepCopy();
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
    public partial class location {
        
        private string cityField;
        
        private string commitCodeField;
        
        private string countryCodeField;
        
        private bool isPostalAwareField;
        
        private string locationIdField;
        
        private string postalCodeField;
        
        private string stateOrProvinceCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string commitCode {
            get {
                return this.commitCodeField;
            }
            set {
                this.commitCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isPostalAware {
            get {
                return this.isPostalAwareField;
            }
            set {
                this.isPostalAwareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string locationId {
            get {
                return this.locationIdField;
            }
            set {
                this.locationIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string postalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stateOrProvinceCode {
            get {
                return this.stateOrProvinceCodeField;
            }
            set {
                this.stateOrProvinceCodeField = value;
            }
        }
        
        public location DeepCopy()
        {
            location other = (location) this.MemberwiseClone();
            return other;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crsv.offline/")]
    public partial class offlineWeight {
        
        private string sVC_EXPRESSField;
        
        private string sVC_GROUNDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SVC_EXPRESS {
            get {
                return this.sVC_EXPRESSField;
            }
            set {
                this.sVC_EXPRESSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SVC_GROUND {
            get {
                return this.sVC_GROUNDField;
            }
            set {
                this.sVC_GROUNDField = value;
            }
        }
    }
}
