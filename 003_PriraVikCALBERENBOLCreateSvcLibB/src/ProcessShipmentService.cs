namespace PriraVik.CALBEREN.BOLCreateSvcLib.BOLCreate {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    public class ValidatedHazardousCommodityDescription {
        
        private string idField;
        
        private string sequenceNumberField;
        
        private HazardousCommodityPackingGroupType packingGroupField;
        
        private bool packingGroupFieldSpecified;
        
        private string packingInstructionsField;
        
        private string properShippingNameField;
        
        private string properShippingNameAndDescriptionField;
        
        private string technicalNameField;
        
        private string hazardClassField;
        
        private string[] subsidiaryClassesField;
        
        private string symbolsField;
        
        private string tunnelRestrictionCodeField;
        
        private string specialProvisionsField;
        
        private HazardousCommodityAttributeType[] attributesField;
        
        private string authorizationField;
        
        private string labelTextField;
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public HazardousCommodityPackingGroupType PackingGroup {
            get {
                return this.packingGroupField;
            }
            set {
                this.packingGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PackingGroupSpecified {
            get {
                return this.packingGroupFieldSpecified;
            }
            set {
                this.packingGroupFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string PackingInstructions {
            get {
                return this.packingInstructionsField;
            }
            set {
                this.packingInstructionsField = value;
            }
        }
        
        /// <remarks/>
        public string ProperShippingName {
            get {
                return this.properShippingNameField;
            }
            set {
                this.properShippingNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProperShippingNameAndDescription {
            get {
                return this.properShippingNameAndDescriptionField;
            }
            set {
                this.properShippingNameAndDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string TechnicalName {
            get {
                return this.technicalNameField;
            }
            set {
                this.technicalNameField = value;
            }
        }
        
        /// <remarks/>
        public string HazardClass {
            get {
                return this.hazardClassField;
            }
            set {
                this.hazardClassField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubsidiaryClasses")]
        public string[] SubsidiaryClasses {
            get {
                return this.subsidiaryClassesField;
            }
            set {
                this.subsidiaryClassesField = value;
            }
        }
        
        /// <remarks/>
        public string Symbols {
            get {
                return this.symbolsField;
            }
            set {
                this.symbolsField = value;
            }
        }
        
        /// <remarks/>
        public string TunnelRestrictionCode {
            get {
                return this.tunnelRestrictionCodeField;
            }
            set {
                this.tunnelRestrictionCodeField = value;
            }
        }
        
        /// <remarks/>
        public string SpecialProvisions {
            get {
                return this.specialProvisionsField;
            }
            set {
                this.specialProvisionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Attributes")]
        public HazardousCommodityAttributeType[] Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        /// <remarks/>
        public string Authorization {
            get {
                return this.authorizationField;
            }
            set {
                this.authorizationField = value;
            }
        }
        
        /// <remarks/>
        public string LabelText {
            get {
                return this.labelTextField;
            }
            set {
                this.labelTextField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    public class ProcessShipmentRequest {
        
        private WebAuthenticationDetail webAuthenticationDetailField;
        
        private ClientDetail clientDetailField;
        
        private UserDetail userDetailField;
        
        private TransactionDetail transactionDetailField;
        
        private VersionId versionField;
        
        private RequestedShipment requestedShipmentField;
        
        /// <remarks/>
        public WebAuthenticationDetail WebAuthenticationDetail {
            get {
                return this.webAuthenticationDetailField;
            }
            set {
                this.webAuthenticationDetailField = value;
            }
        }
        
        /// <remarks/>
        public ClientDetail ClientDetail {
            get {
                return this.clientDetailField;
            }
            set {
                this.clientDetailField = value;
            }
        }
        
        /// <remarks/>
        public UserDetail UserDetail {
            get {
                return this.userDetailField;
            }
            set {
                this.userDetailField = value;
            }
        }
        
        /// <remarks/>
        public TransactionDetail TransactionDetail {
            get {
                return this.transactionDetailField;
            }
            set {
                this.transactionDetailField = value;
            }
        }
        
        /// <remarks/>
        public VersionId Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public RequestedShipment RequestedShipment {
            get {
                return this.requestedShipmentField;
            }
            set {
                this.requestedShipmentField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProcessTagReply {
        
        private NotificationSeverityType highestSeverityField;
        
        private Notification[] notificationsField;
        
        private TransactionDetail transactionDetailField;
        
        private VersionId versionField;
        
        private CompletedShipmentDetail completedShipmentDetailField;
        
        /// <remarks/>
        public NotificationSeverityType HighestSeverity {
            get {
                return this.highestSeverityField;
            }
            set {
                this.highestSeverityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Notifications")]
        public Notification[] Notifications {
            get {
                return this.notificationsField;
            }
            set {
                this.notificationsField = value;
            }
        }
        
        /// <remarks/>
        public TransactionDetail TransactionDetail {
            get {
                return this.transactionDetailField;
            }
            set {
                this.transactionDetailField = value;
            }
        }
        
        /// <remarks/>
        public VersionId Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public CompletedShipmentDetail CompletedShipmentDetail {
            get {
                return this.completedShipmentDetailField;
            }
            set {
                this.completedShipmentDetailField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class processTagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal processTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ProcessTagReply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProcessTagReply)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class processShipmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal processShipmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ProcessShipmentReply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProcessShipmentReply)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class deleteTagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal deleteTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ShipmentReply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ShipmentReply)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class deleteShipmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal deleteShipmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ShipmentReply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ShipmentReply)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class validateShipmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal validateShipmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ShipmentReply Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ShipmentReply)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum AccessorRoleType {
        
        /// <remarks/>
        SHIPMENT_COMPLETOR,
        
        /// <remarks/>
        SHIPMENT_INITIATOR,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum AdditionalLabelsType {
        
        /// <remarks/>
        BROKER,
        
        /// <remarks/>
        CONSIGNEE,
        
        /// <remarks/>
        CUSTOMS,
        
        /// <remarks/>
        DESTINATION,
        
        /// <remarks/>
        DESTINATION_CONTROL_STATEMENT,
        
        /// <remarks/>
        FREIGHT_REFERENCE,
        
        /// <remarks/>
        MANIFEST,
        
        /// <remarks/>
        ORIGIN,
        
        /// <remarks/>
        RECIPIENT,
        
        /// <remarks/>
        SECOND_ADDRESS,
        
        /// <remarks/>
        SHIPPER,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum AlcoholRecipientType {
        
        /// <remarks/>
        CONSUMER,
        
        /// <remarks/>
        LICENSEE,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum AncillaryFeeAndTaxType {
        
        /// <remarks/>
        CLEARANCE_ENTRY_FEE,
        
        /// <remarks/>
        GOODS_AND_SERVICES_TAX,
        
        /// <remarks/>
        HARMONIZED_SALES_TAX,
        
        /// <remarks/>
        OTHER,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum AssociatedAccountNumberType {
        
        /// <remarks/>
        PRIRAVIK_EXPRESS,
        
        /// <remarks/>
        PRIRAVIK_FREIGHT,
        
        /// <remarks/>
        PRIRAVIK_GROUND,
        
        /// <remarks/>
        PRIRAVIK_OFFICE,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum AssociatedShipmentType {
        
        /// <remarks/>
        COD_AND_DELIVERY_ON_INVOICE_ACCEPTANCE_RETURN,
        
        /// <remarks/>
        COD_RETURN,
        
        /// <remarks/>
        DELIVERY_ON_INVOICE_ACCEPTANCE_RETURN,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum AutoConfigurationType {
        
        /// <remarks/>
        ENTERPRISE,
        
        /// <remarks/>
        SHIPPING_SERVICE_PROVIDER,
        
        /// <remarks/>
        SOFTWARE_ONLY,
        
        /// <remarks/>
        TRADITIONAL,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum B13AFilingOptionType {
        
        /// <remarks/>
        PRIRAVIK_TO_STAMP,
        
        /// <remarks/>
        FILED_ELECTRONICALLY,
        
        /// <remarks/>
        MANUALLY_ATTACHED,
        
        /// <remarks/>
        NOT_REQUIRED,
        
        /// <remarks/>
        SUMMARY_REPORTING,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum BarcodeSymbologyType {
        
        /// <remarks/>
        CODABAR,
        
        /// <remarks/>
        CODE128,
        
        /// <remarks/>
        CODE128B,
        
        /// <remarks/>
        CODE128C,
        
        /// <remarks/>
        CODE128_WIDEBAR,
        
        /// <remarks/>
        CODE39,
        
        /// <remarks/>
        CODE93,
        
        /// <remarks/>
        I2OF5,
        
        /// <remarks/>
        PDF417,
        
        /// <remarks/>
        POSTNET,
        
        /// <remarks/>
        QR_CODE,
        
        /// <remarks/>
        UCC128,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum BinaryBarcodeType {
        
        /// <remarks/>
        COMMON_2D,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum BrokerType {
        
        /// <remarks/>
        EXPORT,
        
        /// <remarks/>
        IMPORT,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CarrierCodeType {
        
        /// <remarks/>
        FDXC,
        
        /// <remarks/>
        FDXE,
        
        /// <remarks/>
        FDXG,
        
        /// <remarks/>
        FXCC,
        
        /// <remarks/>
        FXFR,
        
        /// <remarks/>
        FXSP,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum ChargeBasisLevelType {
        
        /// <remarks/>
        CURRENT_PACKAGE,
        
        /// <remarks/>
        SUM_OF_PACKAGES,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum ClearanceBrokerageType {
        
        /// <remarks/>
        BROKER_INCLUSIVE,
        
        /// <remarks/>
        BROKER_INCLUSIVE_NON_RESIDENT_IMPORTER,
        
        /// <remarks/>
        BROKER_SELECT,
        
        /// <remarks/>
        BROKER_SELECT_NON_RESIDENT_IMPORTER,
        
        /// <remarks/>
        BROKER_UNASSIGNED,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CodAddTransportationChargeBasisType {
        
        /// <remarks/>
        COD_SURCHARGE,
        
        /// <remarks/>
        NET_CHARGE,
        
        /// <remarks/>
        NET_FREIGHT,
        
        /// <remarks/>
        TOTAL_CUSTOMER_CHARGE,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CodAdjustmentType {
        
        /// <remarks/>
        CHARGES_ADDED,
        
        /// <remarks/>
        NONE,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CodCollectionType {
        
        /// <remarks/>
        ANY,
        
        /// <remarks/>
        CASH,
        
        /// <remarks/>
        COMPANY_CHECK,
        
        /// <remarks/>
        GUARANTEED_FUNDS,
        
        /// <remarks/>
        PERSONAL_CHECK,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CodReturnReferenceIndicatorType {
        
        /// <remarks/>
        INVOICE,
        
        /// <remarks/>
        PO,
        
        /// <remarks/>
        REFERENCE,
        
        /// <remarks/>
        TRACKING,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CommodityPurposeType {
        
        /// <remarks/>
        BUSINESS,
        
        /// <remarks/>
        CONSUMER,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CompletedEtdType {
        
        /// <remarks/>
        ELECTRONIC_DOCUMENTS_ONLY,
        
        /// <remarks/>
        ELECTRONIC_DOCUMENTS_WITH_ORIGINALS,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CreditCardAuthorizationType {
        
        /// <remarks/>
        AUTHORIZE_NON_ACCOUNT,
        
        /// <remarks/>
        AUTHORIZE_WITH_ACCOUNT,
        
        /// <remarks/>
        VERIFY_WITH_ACCOUNT,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CreditCardTransactionAttributeType {
        
        /// <remarks/>
        ORIGINATED_BY_AUTHORIZED_PERSONNEL,
        
        /// <remarks/>
        ORIGINATED_BY_UNAUTHORIZED_PERSONNEL,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CreditCardType {
        
        /// <remarks/>
        AMEX,
        
        /// <remarks/>
        DINERS,
        
        /// <remarks/>
        DISCOVER,
        
        /// <remarks/>
        MASTERCARD,
        
        /// <remarks/>
        VISA,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CustomDeliveryWindowType {
        
        /// <remarks/>
        AFTER,
        
        /// <remarks/>
        BEFORE,
        
        /// <remarks/>
        BETWEEN,
        
        /// <remarks/>
        ON,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CustomLabelCoordinateUnits {
        
        /// <remarks/>
        MILS,
        
        /// <remarks/>
        PIXELS,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CustomRatingOptionType {
        
        /// <remarks/>
        DISCOUNT_EXCLUSION,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CustomerImageUsageType {
        
        /// <remarks/>
        LETTER_HEAD,
        
        /// <remarks/>
        SIGNATURE,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CustomerReferenceType {
        
        /// <remarks/>
        BILL_OF_LADING,
        
        /// <remarks/>
        CUSTOMER_REFERENCE,
        
        /// <remarks/>
        DEPARTMENT_NUMBER,
        
        /// <remarks/>
        ELECTRONIC_PRODUCT_CODE,
        
        /// <remarks/>
        INTRACOUNTRY_REGULATORY_REFERENCE,
        
        /// <remarks/>
        INVOICE_NUMBER,
        
        /// <remarks/>
        P_O_NUMBER,
        
        /// <remarks/>
        RMA_ASSOCIATION,
        
        /// <remarks/>
        SHIPMENT_INTEGRITY,
        
        /// <remarks/>
        STORE_NUMBER,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CustomerSpecifiedLabelGenerationOptionType {
        
        /// <remarks/>
        CONTENT_ON_SHIPPING_LABEL_ONLY,
        
        /// <remarks/>
        CONTENT_ON_SHIPPING_LABEL_PREFERRED,
        
        /// <remarks/>
        CONTENT_ON_SUPPLEMENTAL_LABEL_ONLY,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CustomsDeclarationStatementType {
        
        /// <remarks/>
        NAFTA_LOW_VALUE,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CustomsOptionType {
        
        /// <remarks/>
        COURTESY_RETURN_LABEL,
        
        /// <remarks/>
        EXHIBITION_TRADE_SHOW,
        
        /// <remarks/>
        FAULTY_ITEM,
        
        /// <remarks/>
        FOLLOWING_REPAIR,
        
        /// <remarks/>
        FOR_REPAIR,
        
        /// <remarks/>
        ITEM_FOR_LOAN,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        REJECTED,
        
        /// <remarks/>
        REPLACEMENT,
        
        /// <remarks/>
        TRIAL,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum CustomsRoleType {
        
        /// <remarks/>
        EXPORTER,
        
        /// <remarks/>
        IMPORTER,
        
        /// <remarks/>
        LEGAL_AGENT,
        
        /// <remarks/>
        PRODUCER,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum DangerousGoodsAccessibilityType {
        
        /// <remarks/>
        ACCESSIBLE,
        
        /// <remarks/>
        INACCESSIBLE,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum DangerousGoodsPackingOptionType {
        
        /// <remarks/>
        OVERPACK,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum DayOfWeekType {
        
        /// <remarks/>
        FRI,
        
        /// <remarks/>
        MON,
        
        /// <remarks/>
        SAT,
        
        /// <remarks/>
        SUN,
        
        /// <remarks/>
        THU,
        
        /// <remarks/>
        TUE,
        
        /// <remarks/>
        WED,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum DeletionControlType {
        
        /// <remarks/>
        DELETE_ALL_PACKAGES,
        
        /// <remarks/>
        DELETE_ENTIRE_CONSOLIDATION,
        
        /// <remarks/>
        DELETE_ONE_PACKAGE,
        
        /// <remarks/>
        LEGACY,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum DestinationControlStatementType {
        
        /// <remarks/>
        DEPARTMENT_OF_COMMERCE,
        
        /// <remarks/>
        DEPARTMENT_OF_STATE,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum DocTabContentType {
        
        /// <remarks/>
        BARCODED,
        
        /// <remarks/>
        CUSTOM,
        
        /// <remarks/>
        MINIMUM,
        
        /// <remarks/>
        STANDARD,
        
        /// <remarks/>
        ZONE001,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum DocTabZoneJustificationType {
        
        /// <remarks/>
        LEFT,
        
        /// <remarks/>
        RIGHT,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum DocumentFormatOptionType {
        
        /// <remarks/>
        SUPPRESS_ADDITIONAL_LANGUAGES,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum DropoffType {
        
        /// <remarks/>
        BUSINESS_SERVICE_CENTER,
        
        /// <remarks/>
        DROP_BOX,
        
        /// <remarks/>
        REGULAR_PICKUP,
        
        /// <remarks/>
        REQUEST_COURIER,
        
        /// <remarks/>
        STATION,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum EMailNotificationRecipientType {
        
        /// <remarks/>
        BROKER,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        RECIPIENT,
        
        /// <remarks/>
        SHIPPER,
        
        /// <remarks/>
        THIRD_PARTY,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum EdtRequestType {
        
        /// <remarks/>
        ALL,
        
        /// <remarks/>
        NONE,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum EdtTaxType {
        
        /// <remarks/>
        ADDITIONAL_TAXES,
        
        /// <remarks/>
        CONSULAR_INVOICE_FEE,
        
        /// <remarks/>
        CUSTOMS_SURCHARGES,
        
        /// <remarks/>
        DUTY,
        
        /// <remarks/>
        EXCISE_TAX,
        
        /// <remarks/>
        FOREIGN_EXCHANGE_TAX,
        
        /// <remarks/>
        GENERAL_SALES_TAX,
        
        /// <remarks/>
        IMPORT_LICENSE_FEE,
        
        /// <remarks/>
        INTERNAL_ADDITIONAL_TAXES,
        
        /// <remarks/>
        INTERNAL_SENSITIVE_PRODUCTS_TAX,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        SENSITIVE_PRODUCTS_TAX,
        
        /// <remarks/>
        STAMP_TAX,
        
        /// <remarks/>
        STATISTICAL_TAX,
        
        /// <remarks/>
        TRANSPORT_FACILITIES_TAX,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum EmailOptionType {
        
        /// <remarks/>
        SUPPRESS_ACCESS_EMAILS,
        
        /// <remarks/>
        SUPPRESS_ADDITIONAL_LANGUAGES,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum EnterpriseDocumentType {
        
        /// <remarks/>
        AIR_WAYBILL,
        
        /// <remarks/>
        CERTIFICATE_OF_ORIGIN,
        
        /// <remarks/>
        COMMERCIAL_INVOICE,
        
        /// <remarks/>
        NAFTA_CERTIFICATE_OF_ORIGIN,
        
        /// <remarks/>
        PRO_FORMA_INVOICE,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum ErrorLabelBehaviorType {
        
        /// <remarks/>
        PACKAGE_ERROR_LABELS,
        
        /// <remarks/>
        STANDARD,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum EtdAttributeType {
        
        /// <remarks/>
        POST_SHIPMENT_UPLOAD_REQUESTED,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum EtdConfirmationType {
        
        /// <remarks/>
        CONFIRMED,
        
        /// <remarks/>
        DEFERRED,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum ExpressRegionCode {
        
        /// <remarks/>
        APAC,
        
        /// <remarks/>
        CA,
        
        /// <remarks/>
        EMEA,
        
        /// <remarks/>
        LAC,
        
        /// <remarks/>
        US,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://priravik.com/ws/ship/v20")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1067.0")]
    public enum PriraVikLocationType {
        
        /// <remarks/>
        PRIRAVIK_EXPRESS_STATION,
        
        /// <remarks/>
        PRIRAVIK_FACILITY,
        
        /// <remarks/>
        PRIRAVIK_FREIGHT_SERVICE_CENTER,
        
        /// <remarks/>
        PRIRAVIK_GROUND_TERMINAL,
        
        /// <remarks/>
        PRIRAVIK_HOME_DELIVERY_STATION,
        
        /// <remarks/>
        PRIRAVIK_OFFICE,
        
        /// <remarks/>
        PRIRAVIK_SHIPSITE,
        
        /// <remarks/>
        PRIRAVIK_SMART_POST_HUB,
    }
}
