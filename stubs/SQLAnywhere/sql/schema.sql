-- Schema of the stand-in ship-server database (stubs/SQLAnywhere): the tables the data layer's
-- procedures read and write. Loaded by the stand-in install into a new database file. A column has the name
-- the programs' own SQL gives it (Customer's MeterNbr, CustNbr); a procedure answers the names its callers read.

CREATE TABLE Customer (
    MeterNbr INT,
    CustNbr VARCHAR(255),
    CustContactName VARCHAR(255),
    CustName VARCHAR(255),
    AddressLn1 VARCHAR(255),
    AddressLn2 VARCHAR(255),
    CityName VARCHAR(255),
    StateCode VARCHAR(255),
    CountryCode VARCHAR(255),
    PostalCode VARCHAR(255),
    PhoneNbr VARCHAR(255),
    SwVervsion VARCHAR(255),
    StageSwVersion VARCHAR(255),
    OriginServiceID VARCHAR(255),
    MeterStatus INT,
    LastModifyDtTm DATETIME,
    OriginCountryCode VARCHAR(255),
    OriginPostalCode VARCHAR(255),
    SelfInvFlag VARCHAR(255),
    COD VARCHAR(255),
    InternationalShip VARCHAR(255),
    DebugMode INT,
    FCTime TIME,
    NonRevNumber VARCHAR(255),
    InsightID VARCHAR(255),
    FaxNumber VARCHAR(255),
    PagerNumber VARCHAR(255),
    Email VARCHAR(255),
    AESFilingStatus VARCHAR(255),
    TimeZone VARCHAR(255),
    BundleCanada VARCHAR(255),
    NonRatedRevenueFlag VARCHAR(255),
    GroundEnabled VARCHAR(255),
    Groundnumber VARCHAR(255),
    EPDINumber VARCHAR(255),
    HazardousMaterial VARCHAR(255),
    ECOD VARCHAR(255),
    HomeDelivery VARCHAR(255),
    SSPName VARCHAR(255),
    SSPVersion VARCHAR(255),
    SSPBuild VARCHAR(255),
    SSPOS VARCHAR(255),
    SSPBrowser VARCHAR(255),
    SSPIndicator VARCHAR(255),
    InvoiceFormat VARCHAR(255),
    IPD_IED VARCHAR(255),
    IDF VARCHAR(255),
    ListRates VARCHAR(255),
    InternationalRating VARCHAR(255),
    SCNC INT,
    DepartmentNotes VARCHAR(255),
    LateDropOff VARCHAR(255),
    MiddlewareProductName VARCHAR(255),
    MiddlewareProductVersion VARCHAR(255),
    ClientProductName VARCHAR(255),
    ClientProductVersion VARCHAR(255),
    ExpressVariableHandlingAmount INT,
    ExpressVariableHandlingType INT,
    ExpressVariableHandlingLevel INT,
    GroundVariableHandlingAmount INT,
    GroundVariableHandlingType INT,
    GroundVariableHandlingLevel INT,
    TDExpressVariableHandlingAmount INT,
    TDExpressVariableHandlingType INT,
    TDExpressVariableHandlingLevel INT,
    TDGroundVariableHandlingAmount INT,
    TDGroundVariableHandlingType INT,
    TDGroundVariableHandlingLevel INT,
    TBDLocId VARCHAR(255),
    TBDAddress VARCHAR(255),
    TBDCity VARCHAR(255),
    TBDState VARCHAR(255),
    TBDPostalCode VARCHAR(255),
    UseExtendedCharacters VARCHAR(255),
    NATBFlag VARCHAR(255),
    MeterVerificationStatus VARCHAR(255),
    MeterVerificationErrorCode VARCHAR(255),
    TransferChargeToThirdParty VARCHAR(255),
    SmartPostEnabled VARCHAR(255),
    SmartPostCustomerId VARCHAR(255),
    DUNSNumber INT,
    CustomerDistributionCenter INT,
    PostalClass VARCHAR(255),
    PostalSubClass VARCHAR(255),
    BillThirdParty VARCHAR(255),
    DemandUploadFlg VARCHAR(255),
    AutoConfirmTime TIME,
    AutoDeleteInterval INT,
    DocTabEnabled INT,
    IGDEnabled VARCHAR(255),
    IGDDEnabled VARCHAR(255),
    IGDAccountNumber VARCHAR(255),
    IGDMeterNumber INT,
    IGDGroundHubCode VARCHAR(255),
    SPHubId VARCHAR(255),
    CTEnabled VARCHAR(255),
    CTEDataKey VARCHAR(255),
    CTEEnabled VARCHAR(255),
    CTEFilePath VARCHAR(255),
    ExpExtFutureAllowed VARCHAR(255),
    PickUpCarrier VARCHAR(255),
    USPSCOD VARCHAR(255),
    AutoCloseTime TIME,
    ETDAllowed VARCHAR(255),
    ETDTermsAndConditionsAccepted VARCHAR(255),
    ETDIndicator VARCHAR(255),
    ETDWaitForConfirmation VARCHAR(255),
    ETDTermsAndConditionsDtTm DATETIME,
    PSDUIndicator VARCHAR(255),
    SmartpostDeliveryConfirmationFlag VARCHAR(255),
    FreightAutoCloseTime TIME,
    NoShiptimeRates VARCHAR(255),
    SmartPostReturnsEnabled VARCHAR(255),
    SmartpostVariableHandlingAmount INT,
    SmartpostVariableHandlingType INT,
    SmartpostVariableHandlingLevel INT,
    AlcoholShipperFlag VARCHAR(255),
    ExpressPriraVik1DEnabled VARCHAR(255),
    GroundBarcodeType INT,
    ExcludeED VARCHAR(255),
    ExcludeBD VARCHAR(255),
    DiscountCodeWithStandardRateTags VARCHAR(255),
    DiscountCodeWithAlternateRateTags VARCHAR(255),
    InternationalReturnsAllowed VARCHAR(255),
    IntlReturnsTermsAndConditionsAccepted VARCHAR(255),
    IntlReturnsTermsAndConditionsDtTm DATETIME,
    IataDgFlags VARCHAR(255),
    SundayDeliveryFlg VARCHAR(255),
    HolidayDeliveryFlg VARCHAR(255),
    SpecialDeliveryFlg VARCHAR(255),
    GroundAutoCloseTime TIME,
    ExpressAutoCloseTime TIME,
    CountryDisplayName VARCHAR(255),
    SecondaryBarcode INT,
    SecondaryBarcodeReturns INT,
    GenerateGroundTrackingNumberFlg VARCHAR(255),
    AgeOfShipmentFlg VARCHAR(255),
    GroundEconomySCNC VARCHAR(255),
    RsvdSmartpostDelCon VARCHAR(255),
    SubMeterFlag VARCHAR(255),
    LastUploadDtTm DATETIME,
    SmartpostCustomerZipCode VARCHAR(255),
    SmartpostCustomerName VARCHAR(255),
    SmartpostCustomerAddress1 VARCHAR(255),
    SmartpostCustomerAddress2 VARCHAR(255),
    SmartpostCustomerCity VARCHAR(255),
    SmartpostCustomerState VARCHAR(255),
    SmartpostCustomerCountry VARCHAR(255),
    TransportationType VARCHAR(255),
    PRIMARY KEY (MeterNbr)
);

CREATE TABLE ICTLEntries (
    ICTLEntryName VARCHAR(128),
    PRIMARY KEY (ICTLEntryName)
);

CREATE TABLE ICTLStatus (
    MeterNumber INT,
    ICTLEntryName VARCHAR(128),
    ICTLStatus CHAR(1),
    PRIMARY KEY (MeterNumber, ICTLEntryName)
);

CREATE TABLE ReconcileEntries (
    ReconcileEntryName VARCHAR(128),
    PRIMARY KEY (ReconcileEntryName)
);

CREATE TABLE ReconcileStatus (
    MeterNumber INT,
    ReconcileEntryName VARCHAR(128),
    ReconcileStatus CHAR(1),
    PRIMARY KEY (MeterNumber, ReconcileEntryName)
);

CREATE TABLE Reports (
    MeterNumber INT,
    Printer VARCHAR(255),
    Code CHAR(3),
    Directory VARCHAR(255),
    Copies INT,
    PrintCloseReportInd CHAR(1),
    PRIMARY KEY (MeterNumber, Code)
);

CREATE TABLE RNL (
    MeterNumber INT,
    LastModified DATETIME,
    LaserLabel VARCHAR(255),
    ThermalLabel VARCHAR(255),
    ThermalType VARCHAR(255),
    NumberManifestCopies INT,
    NumberShipperCopies INT,
    NumberCustomsCopies INT,
    MAWBPrinter VARCHAR(255),
    MAWBFormType VARCHAR(255),
    ReportDisclaimerInd VARCHAR(255),
    MAWBCustomsCopies INT,
    MAWBManifestCopies INT,
    MAWBRecipientCopies INT,
    MAWBSenderCopies INT,
    MaskCustomsValue VARCHAR(255),
    MultipackPieceLabelFlag VARCHAR(255),
    DoNotShipFlg VARCHAR(255),
    IPDOLCount INT,
    LblFileReturnDir VARCHAR(255),
    PaperSize INT,
    ShippersDeclarationForDGFormType INT,
    SuppressCALabel VARCHAR(255),
    CustomerLetterHeadSize INT,
    PrintOnConsigneeLabels VARCHAR(255),
    CustomCRNReportFlag VARCHAR(255),
    GroundCODReturnReference VARCHAR(255),
    DigitalLetterheadIndicator VARCHAR(255),
    DigitalSignatureIndicator VARCHAR(255),
    DigitalLetterheadImagePath VARCHAR(255),
    DigitalSignatureImagePath VARCHAR(255),
    ETDDocumentGeneration VARCHAR(255),
    FreightLabelCopies INT,
    BOLFormat VARCHAR(255),
    PRIMARY KEY (MeterNumber)
);

CREATE TABLE DocTab (
    MeterNumber INT,
    Type VARCHAR(16),
    Orientation INT,
    LastModified DATETIME,
    Field1 INT,
    Field1Text VARCHAR(255),
    Field2 INT,
    Field2Text VARCHAR(255),
    Field3 INT,
    Field3Text VARCHAR(255),
    Field4 INT,
    Field4Text VARCHAR(255),
    Field5 INT,
    Field5Text VARCHAR(255),
    Field6 INT,
    Field6Text VARCHAR(255),
    Field7 INT,
    Field7Text VARCHAR(255),
    Field8 INT,
    Field8Text VARCHAR(255),
    Field9 INT,
    Field9Text VARCHAR(255),
    Field10 INT,
    Field10Text VARCHAR(255),
    Field11 INT,
    Field11Text VARCHAR(255),
    Field12 INT,
    Field12Text VARCHAR(255),
    ReferenceFlag INT,
    LabelStockType INT,
    TotalDocTabLabelFlag VARCHAR(16),
    PRIMARY KEY (MeterNumber, Type)
);

CREATE TABLE ExpressTracking (
    Sequence INT,
    MeterNumber INT,
    Type CHAR(1),
    MeterNumber2 INT,
    CurrentTrackingNumber VARCHAR(32),
    StartTrackingNumber VARCHAR(32),
    EndTrackingNumber VARCHAR(32),
    LastModified DATETIME,
    PRIMARY KEY (MeterNumber, Type)
);

CREATE TABLE GroundTracking (
    Sequence INT,
    CurrentTrackingNumber VARCHAR(32),
    StartTrackingNumber VARCHAR(32),
    EndTrackingNumber VARCHAR(32),
    LastModified DATETIME,
    CurrentShipmentNumber INT,
    StartShipmentNumber INT,
    EndShipmentNumber INT,
    CurrentConfirmationNumber INT,
    StartConfirmationNumber INT,
    EndConfirmationNumber INT,
    PRIMARY KEY (Sequence)
);

CREATE TABLE MultiGrndTrackingRange (
    Sequence INT,
    GroundAccountNumber INT,
    Type CHAR(1),
    CurrentTrackingNumber VARCHAR(32),
    StartTrackingNumber VARCHAR(32),
    EndTrackingNumber VARCHAR(32),
    LastModified DATETIME,
    PRIMARY KEY (GroundAccountNumber, Type)
);

CREATE TABLE SmartPostTracking (
    Sequence INT,
    MeterNumber INT,
    Type CHAR(1),
    CurrentConfirmationNumber VARCHAR(32),
    StartConfirmationNumber VARCHAR(32),
    EndConfirmationNumber VARCHAR(32),
    LastModified DATETIME,
    PRIMARY KEY (MeterNumber, Type)
);

CREATE TABLE SmartpostReturnsTracking (
    Sequence INT,
    MeterNumber INT,
    ReturnsAccountNumber VARCHAR(32),
    Type CHAR(1),
    CurrentConfirmationNumber VARCHAR(32),
    StartConfirmationNumber VARCHAR(32),
    EndConfirmationNumber VARCHAR(32),
    LastModified DATETIME,
    PRIMARY KEY (MeterNumber, ReturnsAccountNumber, Type)
);

CREATE TABLE SmartpostReturnAccountInfo (
    MeterNumber INT,
    ReturnsAccountNumber VARCHAR(255),
    MailerID VARCHAR(255),
    ContactName VARCHAR(255),
    PhoneNbr VARCHAR(255),
    CompanyName VARCHAR(255),
    AddressLine1 VARCHAR(255),
    AddressLine2 VARCHAR(255),
    CityName VARCHAR(255),
    CountryCode VARCHAR(255),
    StateCode VARCHAR(255),
    PostalCode VARCHAR(255),
    LastModified DATETIME,
    HubID VARCHAR(255),
    SmartPostCustomerID VARCHAR(255),
    PickUpCarrier VARCHAR(255),
    DistributionCenter VARCHAR(255),
    PRIMARY KEY (MeterNumber, ReturnsAccountNumber)
);

CREATE TABLE IOR (
    MeterNbr INT,
    IORFacilityID VARCHAR(32),
    ContactName VARCHAR(255),
    ImporterID VARCHAR(64),
    Country VARCHAR(8),
    Company VARCHAR(255),
    Address1 VARCHAR(255),
    Address2 VARCHAR(255),
    City VARCHAR(255),
    State VARCHAR(8),
    PostalCode VARCHAR(16),
    PhoneNumber VARCHAR(32),
    LastModified DATETIME,
    CountryDisplayName VARCHAR(255),
    CommodityPurpose SMALLINT,
    PRIMARY KEY (MeterNbr, IORFacilityID)
);

CREATE TABLE FssState (
    MeterNbr INT,
    Enabled CHAR(1),
    AccountInfoChanged CHAR(1),
    PRIMARY KEY (MeterNbr)
);

CREATE TABLE ConfigLog (
    MeterNbr INT,
    FieldName VARCHAR(128),
    UserLevel VARCHAR(32),
    DateTime DATETIME,
    OldFieldValue VARCHAR(255),
    NewFieldValue VARCHAR(255),
    PRIMARY KEY (MeterNbr, FieldName, DateTime)
);

CREATE TABLE VCycleCounts (
    MeterNumber INT,
    VCycleSequence INT,
    TBDVCycleSequence INT,
    GroundVCycleSequence INT,
    SPGVCycleSequence INT,
    SmartpostVCycleSequence INT,
    PRIMARY KEY (MeterNumber)
);

CREATE TABLE SystemSettings (
    MasterMeterNbr INT,
    BackupTime TIME,
    BackupToDir1 VARCHAR(255),
    BackupToDir2 VARCHAR(255),
    MasterAcctNbr VARCHAR(32)
);

CREATE TABLE ShipmentHistory (
    MeterNbr INT,
    TrackingNumber VARCHAR(32),
    ShipmentType VARCHAR(16),
    ShipDate DATETIME,
    Status INT,
    PRIMARY KEY (MeterNbr, TrackingNumber)
);

-- Shipments each meter holds that await the end-of-day close (the backup program's close check).
CREATE TABLE OpenShipments (
    MeterNumber INT,
    Express INT,
    Ground INT,
    PRIMARY KEY (MeterNumber)
);

INSERT INTO SystemSettings (MasterMeterNbr, BackupTime, BackupToDir1, BackupToDir2, MasterAcctNbr) VALUES (0, '02:00:00', '', '', '');

-- The procedures the stand-in provider runs by name (one file each under procedures/).
CREATE TABLE sa_procedure (
    name VARCHAR(128) PRIMARY KEY,
    body TEXT
);
