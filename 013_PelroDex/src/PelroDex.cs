namespace PelroDex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crsv.offline/")]
    public class customer {
        
        private string aDRNumberField;
        
        private string accountNumberField;
        
        private ushort alcoholFlagField;
        
        private long averagePackageWeightField;
        
        private ushort bestHundredWghtFlagField;
        
        private string billToAccountNumberField;
        
        private int bundleByRefSortLngField;
        
        private ushort bundleByReferenceOnField;
        
        private ushort cashOnlyFlagField;
        
        private string cfsLocationField;
        
        private string cfsOriginLocationField;
        
        private string cfsZipField;
        
        private ushort desIndicatorField;
        
        private int domHvywghtDimDivisorField;
        
        private int domMaximumDcvField;
        
        private int domesticBoxMBWField;
        
        private ushort domesticBoxMBWUomField;
        
        private int domesticDimDivisorField;
        
        private int domesticTubeMBWField;
        
        private ushort domesticTubeMBWUomField;
        
        private ushort ediCustomerFlagField;
        
        private string endDateField;
        
        private bool priravik1dExpressField;
        
        private bool priravik1dGroundField;
        
        private string flagsField;
        
        private string flags1Field;
        
        private ushort gaaFlagField;
        
        private ushort gsaFlagField;
        
        private bool holidayDeliveryFlagField;
        
        private int hundredPoundWeightField;
        
        private ushort hundredWeightFlagField;
        
        private int iEFMinimumField;
        
        private ushort iesIndicatorField;
        
        private int intlBoxMBWField;
        
        private ushort intlBoxMBWUomField;
        
        private int intlDimDivisorField;
        
        private int intlDimDivisor1Field;
        
        private int intlMaximumDcvField;
        
        private int intlTubeMBWField;
        
        private ushort intlTubeMBWUomField;
        
        private int intraCanadaCpeScaleField;
        
        private int intraCountryBoxMBWField;
        
        private ushort intraCountryBoxMBWUomField;
        
        private int intraCountryTubeMBWField;
        
        private ushort intraCountryTubeMBWUomField;
        
        private ushort intraUKDGShippingFlagField;
        
        private bool intraUKDomesticFreightShippingFlagField;
        
        private bool intraUKDomesticShippingFlagField;
        
        private int lessthanCCFootdomesticDimDivisorField;
        
        private int lessthanCCFootpuertoRicoDimDivisorField;
        
        private ushort lineHaulChargeFlagField;
        
        private string localRevenueBandField;
        
        private int maximumBundleWeightField;
        
        private ushort maximumIntlDiscFlagField;
        
        private ushort meterRatingFlagField;
        
        private int minimumBundleWeightField;
        
        private int minimumIpfWeightField;
        
        private long minimumShipmentWeightField;
        
        private bool multiplierProtectionFlagField;
        
        private string natbAddrLine1Field;
        
        private string natbAddrLine2Field;
        
        private string natbCityField;
        
        private ushort natbE2AMEnabledField;
        
        private ushort natbESEnabledField;
        
        private ushort natbF0EnabledField;
        
        private ushort natbF1EnabledField;
        
        private ushort natbF2EnabledField;
        
        private ushort natbF3EnabledField;
        
        private ushort natbFOFreightEnabledField;
        
        private ushort natbGrndHomeDelEnabledField;
        
        private ushort natbGroundEnabledField;
        
        private ushort natbPOEnabledField;
        
        private ushort natbSOEnabledField;
        
        private string natbStateField;
        
        private ushort natbXSEnabledField;
        
        private string nationalRevenueBandField;
        
        private ushort nriFlagField;
        
        private long overSizeMinWeightField;
        
        private int oversizeMinimumWeightField;
        
        private ushort pickupCarrierDesignationField;
        
        private int puertoRicoDimDivisorField;
        
        private int purpleCwtMinimumField;
        
        private string ratingCurrencyField;
        
        private bool sameDayCityServiceFlagField;
        
        private bool sameDayServiceFlagField;
        
        private string servicesFlagsField;
        
        private int shipment5lbMinimumField;
        
        private string smartPostCustomerIdField;
        
        private ushort smartPostEnabledField;
        
        private ushort smartPostReturnsEligibleField;
        
        private int sosMaxWeightField;
        
        private bool specialDeliveryFlagField;
        
        private string specialFlagsField;
        
        private string specialFlags1Field;
        
        private string startDateField;
        
        private bool sundayDeliveryFlagField;
        
        private ushort uspsDeliveryConfirmationField;
        
        private ushort yUnknownField;
        
        private ushort zoneFlagField;
        
        private ushort _5150LbsMaxWghtFlgField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ADRNumber {
            get {
                return this.aDRNumberField;
            }
            set {
                this.aDRNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string accountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort alcoholFlag {
            get {
                return this.alcoholFlagField;
            }
            set {
                this.alcoholFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long averagePackageWeight {
            get {
                return this.averagePackageWeightField;
            }
            set {
                this.averagePackageWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort bestHundredWghtFlag {
            get {
                return this.bestHundredWghtFlagField;
            }
            set {
                this.bestHundredWghtFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string billToAccountNumber {
            get {
                return this.billToAccountNumberField;
            }
            set {
                this.billToAccountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bundleByRefSortLng {
            get {
                return this.bundleByRefSortLngField;
            }
            set {
                this.bundleByRefSortLngField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort bundleByReferenceOn {
            get {
                return this.bundleByReferenceOnField;
            }
            set {
                this.bundleByReferenceOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort cashOnlyFlag {
            get {
                return this.cashOnlyFlagField;
            }
            set {
                this.cashOnlyFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfsLocation {
            get {
                return this.cfsLocationField;
            }
            set {
                this.cfsLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfsOriginLocation {
            get {
                return this.cfsOriginLocationField;
            }
            set {
                this.cfsOriginLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cfsZip {
            get {
                return this.cfsZipField;
            }
            set {
                this.cfsZipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort desIndicator {
            get {
                return this.desIndicatorField;
            }
            set {
                this.desIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int domHvywghtDimDivisor {
            get {
                return this.domHvywghtDimDivisorField;
            }
            set {
                this.domHvywghtDimDivisorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int domMaximumDcv {
            get {
                return this.domMaximumDcvField;
            }
            set {
                this.domMaximumDcvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int domesticBoxMBW {
            get {
                return this.domesticBoxMBWField;
            }
            set {
                this.domesticBoxMBWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort domesticBoxMBWUom {
            get {
                return this.domesticBoxMBWUomField;
            }
            set {
                this.domesticBoxMBWUomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int domesticDimDivisor {
            get {
                return this.domesticDimDivisorField;
            }
            set {
                this.domesticDimDivisorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int domesticTubeMBW {
            get {
                return this.domesticTubeMBWField;
            }
            set {
                this.domesticTubeMBWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort domesticTubeMBWUom {
            get {
                return this.domesticTubeMBWUomField;
            }
            set {
                this.domesticTubeMBWUomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort ediCustomerFlag {
            get {
                return this.ediCustomerFlagField;
            }
            set {
                this.ediCustomerFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool priravik1dExpress {
            get {
                return this.priravik1dExpressField;
            }
            set {
                this.priravik1dExpressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool priravik1dGround {
            get {
                return this.priravik1dGroundField;
            }
            set {
                this.priravik1dGroundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string flags1 {
            get {
                return this.flags1Field;
            }
            set {
                this.flags1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort gaaFlag {
            get {
                return this.gaaFlagField;
            }
            set {
                this.gaaFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort gsaFlag {
            get {
                return this.gsaFlagField;
            }
            set {
                this.gsaFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool holidayDeliveryFlag {
            get {
                return this.holidayDeliveryFlagField;
            }
            set {
                this.holidayDeliveryFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int hundredPoundWeight {
            get {
                return this.hundredPoundWeightField;
            }
            set {
                this.hundredPoundWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort hundredWeightFlag {
            get {
                return this.hundredWeightFlagField;
            }
            set {
                this.hundredWeightFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int IEFMinimum {
            get {
                return this.iEFMinimumField;
            }
            set {
                this.iEFMinimumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort iesIndicator {
            get {
                return this.iesIndicatorField;
            }
            set {
                this.iesIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int intlBoxMBW {
            get {
                return this.intlBoxMBWField;
            }
            set {
                this.intlBoxMBWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort intlBoxMBWUom {
            get {
                return this.intlBoxMBWUomField;
            }
            set {
                this.intlBoxMBWUomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int intlDimDivisor {
            get {
                return this.intlDimDivisorField;
            }
            set {
                this.intlDimDivisorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int intlDimDivisor1 {
            get {
                return this.intlDimDivisor1Field;
            }
            set {
                this.intlDimDivisor1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int intlMaximumDcv {
            get {
                return this.intlMaximumDcvField;
            }
            set {
                this.intlMaximumDcvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int intlTubeMBW {
            get {
                return this.intlTubeMBWField;
            }
            set {
                this.intlTubeMBWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort intlTubeMBWUom {
            get {
                return this.intlTubeMBWUomField;
            }
            set {
                this.intlTubeMBWUomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int intraCanadaCpeScale {
            get {
                return this.intraCanadaCpeScaleField;
            }
            set {
                this.intraCanadaCpeScaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int intraCountryBoxMBW {
            get {
                return this.intraCountryBoxMBWField;
            }
            set {
                this.intraCountryBoxMBWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort intraCountryBoxMBWUom {
            get {
                return this.intraCountryBoxMBWUomField;
            }
            set {
                this.intraCountryBoxMBWUomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int intraCountryTubeMBW {
            get {
                return this.intraCountryTubeMBWField;
            }
            set {
                this.intraCountryTubeMBWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort intraCountryTubeMBWUom {
            get {
                return this.intraCountryTubeMBWUomField;
            }
            set {
                this.intraCountryTubeMBWUomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort intraUKDGShippingFlag {
            get {
                return this.intraUKDGShippingFlagField;
            }
            set {
                this.intraUKDGShippingFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool intraUKDomesticFreightShippingFlag {
            get {
                return this.intraUKDomesticFreightShippingFlagField;
            }
            set {
                this.intraUKDomesticFreightShippingFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool intraUKDomesticShippingFlag {
            get {
                return this.intraUKDomesticShippingFlagField;
            }
            set {
                this.intraUKDomesticShippingFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int lessthanCCFootdomesticDimDivisor {
            get {
                return this.lessthanCCFootdomesticDimDivisorField;
            }
            set {
                this.lessthanCCFootdomesticDimDivisorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int lessthanCCFootpuertoRicoDimDivisor {
            get {
                return this.lessthanCCFootpuertoRicoDimDivisorField;
            }
            set {
                this.lessthanCCFootpuertoRicoDimDivisorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort lineHaulChargeFlag {
            get {
                return this.lineHaulChargeFlagField;
            }
            set {
                this.lineHaulChargeFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string localRevenueBand {
            get {
                return this.localRevenueBandField;
            }
            set {
                this.localRevenueBandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int maximumBundleWeight {
            get {
                return this.maximumBundleWeightField;
            }
            set {
                this.maximumBundleWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort maximumIntlDiscFlag {
            get {
                return this.maximumIntlDiscFlagField;
            }
            set {
                this.maximumIntlDiscFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort meterRatingFlag {
            get {
                return this.meterRatingFlagField;
            }
            set {
                this.meterRatingFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int minimumBundleWeight {
            get {
                return this.minimumBundleWeightField;
            }
            set {
                this.minimumBundleWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int minimumIpfWeight {
            get {
                return this.minimumIpfWeightField;
            }
            set {
                this.minimumIpfWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long minimumShipmentWeight {
            get {
                return this.minimumShipmentWeightField;
            }
            set {
                this.minimumShipmentWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool multiplierProtectionFlag {
            get {
                return this.multiplierProtectionFlagField;
            }
            set {
                this.multiplierProtectionFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string natbAddrLine1 {
            get {
                return this.natbAddrLine1Field;
            }
            set {
                this.natbAddrLine1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string natbAddrLine2 {
            get {
                return this.natbAddrLine2Field;
            }
            set {
                this.natbAddrLine2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string natbCity {
            get {
                return this.natbCityField;
            }
            set {
                this.natbCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort natbE2AMEnabled {
            get {
                return this.natbE2AMEnabledField;
            }
            set {
                this.natbE2AMEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort natbESEnabled {
            get {
                return this.natbESEnabledField;
            }
            set {
                this.natbESEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort natbF0Enabled {
            get {
                return this.natbF0EnabledField;
            }
            set {
                this.natbF0EnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort natbF1Enabled {
            get {
                return this.natbF1EnabledField;
            }
            set {
                this.natbF1EnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort natbF2Enabled {
            get {
                return this.natbF2EnabledField;
            }
            set {
                this.natbF2EnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort natbF3Enabled {
            get {
                return this.natbF3EnabledField;
            }
            set {
                this.natbF3EnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort natbFOFreightEnabled {
            get {
                return this.natbFOFreightEnabledField;
            }
            set {
                this.natbFOFreightEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort natbGrndHomeDelEnabled {
            get {
                return this.natbGrndHomeDelEnabledField;
            }
            set {
                this.natbGrndHomeDelEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort natbGroundEnabled {
            get {
                return this.natbGroundEnabledField;
            }
            set {
                this.natbGroundEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort natbPOEnabled {
            get {
                return this.natbPOEnabledField;
            }
            set {
                this.natbPOEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort natbSOEnabled {
            get {
                return this.natbSOEnabledField;
            }
            set {
                this.natbSOEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string natbState {
            get {
                return this.natbStateField;
            }
            set {
                this.natbStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort natbXSEnabled {
            get {
                return this.natbXSEnabledField;
            }
            set {
                this.natbXSEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nationalRevenueBand {
            get {
                return this.nationalRevenueBandField;
            }
            set {
                this.nationalRevenueBandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort nriFlag {
            get {
                return this.nriFlagField;
            }
            set {
                this.nriFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long overSizeMinWeight {
            get {
                return this.overSizeMinWeightField;
            }
            set {
                this.overSizeMinWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int oversizeMinimumWeight {
            get {
                return this.oversizeMinimumWeightField;
            }
            set {
                this.oversizeMinimumWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort pickupCarrierDesignation {
            get {
                return this.pickupCarrierDesignationField;
            }
            set {
                this.pickupCarrierDesignationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int puertoRicoDimDivisor {
            get {
                return this.puertoRicoDimDivisorField;
            }
            set {
                this.puertoRicoDimDivisorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int purpleCwtMinimum {
            get {
                return this.purpleCwtMinimumField;
            }
            set {
                this.purpleCwtMinimumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ratingCurrency {
            get {
                return this.ratingCurrencyField;
            }
            set {
                this.ratingCurrencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool sameDayCityServiceFlag {
            get {
                return this.sameDayCityServiceFlagField;
            }
            set {
                this.sameDayCityServiceFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool sameDayServiceFlag {
            get {
                return this.sameDayServiceFlagField;
            }
            set {
                this.sameDayServiceFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string servicesFlags {
            get {
                return this.servicesFlagsField;
            }
            set {
                this.servicesFlagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int shipment5lbMinimum {
            get {
                return this.shipment5lbMinimumField;
            }
            set {
                this.shipment5lbMinimumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string smartPostCustomerId {
            get {
                return this.smartPostCustomerIdField;
            }
            set {
                this.smartPostCustomerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort smartPostEnabled {
            get {
                return this.smartPostEnabledField;
            }
            set {
                this.smartPostEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort smartPostReturnsEligible {
            get {
                return this.smartPostReturnsEligibleField;
            }
            set {
                this.smartPostReturnsEligibleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sosMaxWeight {
            get {
                return this.sosMaxWeightField;
            }
            set {
                this.sosMaxWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool specialDeliveryFlag {
            get {
                return this.specialDeliveryFlagField;
            }
            set {
                this.specialDeliveryFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specialFlags {
            get {
                return this.specialFlagsField;
            }
            set {
                this.specialFlagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string specialFlags1 {
            get {
                return this.specialFlags1Field;
            }
            set {
                this.specialFlags1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool sundayDeliveryFlag {
            get {
                return this.sundayDeliveryFlagField;
            }
            set {
                this.sundayDeliveryFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort uspsDeliveryConfirmation {
            get {
                return this.uspsDeliveryConfirmationField;
            }
            set {
                this.uspsDeliveryConfirmationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort YUnknown {
            get {
                return this.yUnknownField;
            }
            set {
                this.yUnknownField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort zoneFlag {
            get {
                return this.zoneFlagField;
            }
            set {
                this.zoneFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort _5150LbsMaxWghtFlg {
            get {
                return this._5150LbsMaxWghtFlgField;
            }
            set {
                this._5150LbsMaxWghtFlgField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crsv.offline/")]
    public class customerInfo {
        
        private customer customerField;
        
        private hubConfig hubConfigField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public hubConfig hubConfig {
            get {
                return this.hubConfigField;
            }
            set {
                this.hubConfigField = value;
            }
        }
    }
}
