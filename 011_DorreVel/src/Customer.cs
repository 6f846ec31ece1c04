/*
 * Holds one customer's settings as a flat, mutable set of values that other code fills in and
 * reads back through paired get/set properties. Each property reads or writes exactly one private
 * field. As a result, properties share no state, calls need no set order, and nothing checks what
 * is stored. Field initializers supply the starting values when an instance is created: most
 * strings start empty, a number of flags start as 'N' or another fixed string, ints start at 0
 * unless given a value, durations start at zero, and dates are read from the local clock at
 * construction. The two DataTable members start as separate empty tables for each instance and are
 * handed out by reference, so callers that change them change the customer's own copy.
 */
using System;
using System.Data;

namespace DorreVel
{
    /// <summary>
    /// Plain data class with only the implicit parameterless constructor. Every instance therefore
    /// starts from the field initializers below, and callers set whatever they need afterwards. No
    /// member derives one value from another. For example, setting CtryCd leaves OrigCntryCd and
    /// CountryDisplayName as they were, and setting any property leaves LastModifyDtTm unchanged.
    /// </summary>
    public class Customer
    {
        /// <summary>
        /// String fields start as empty strings rather than null, so a new customer can be read,
        /// compared or concatenated without null checks. The setters accept null, so that guarantee
        /// lasts only until a caller assigns null.
        /// </summary>
        private string _CustNbr = "";
        /// <summary>
        /// MeterNbr is an int while CustNbr is a string. Int fields default to 0, and the class has
        /// no separate marker for "not set", so a stored 0 looks the same as an unset value.
        /// </summary>
        private int _MeterNbr;
        private string _CustContNm = "";
        private string _CustNm = "";
        private string _AddrLn1 = "";
        private string _AddrLn2 = "";
        private string _CityNm = "";
        private string _StCd = "";
        private string _CtryCd = "";
        private string _PstlCd = "";
        private string _PhoneNbr = "";
        private string _SwVers = "";
        private string _StgSwVers = "";
        private string _OrigSvcId = "";
        /// <summary>
        /// Starts at 0 like the other int fields. Any meaning of particular codes is left to the
        /// callers, since this class never reads the value.
        /// </summary>
        private int _StatCd;
        /// <summary>
        /// Captured from DateTime.Now when the object is built, so it holds local time including
        /// the time of day. It is not refreshed when other properties change. Two instances built a
        /// moment apart carry different values even if nothing else differs.
        /// </summary>
        private DateTime _LastModifyDtTm = DateTime.Now;
        private string _OrigCntryCd = "";
        private string _OrigPstlCd = "";
        private string _SelfInvFlg = "";
        private string _CodFlg = "";
        private string _IntlShpFlg = "";
        private int _DebugMode;
        /// <summary>
        /// new TimeSpan() is a zero duration, 00:00:00. Every close, confirm and cut-off duration
        /// field in this class starts the same way, so a value of zero cannot be told apart from
        /// one that was never assigned.
        /// </summary>
        private TimeSpan _ForceCloseTime = new TimeSpan();
        private string _NonRevNumber = "";
        private string _InsightID = "";
        private string _FaxNumber = "";
        private string _PagerNumber = "";
        private string _Email = "";
        private string _AESFilingStatus = "";
        private string _TimeZone = "";
        private string _BundleCanada = "";
        /// <summary>
        /// One of a group of single-character flags that start as 'N', while many other flags start
        /// empty. A new instance therefore reports 'N' here but an empty string for flags such as
        /// SelfInvFlg or CodFlg. Code testing for one form will not match the other.
        /// </summary>
        private string _NonRatedRevenueFlag = "N";
        private string _GroundEnabled = "";
        private string _GroundNumber = "";
        private string _EPDINumber = "";
        private string _HazardousMaterial = "N";
        private string _ECOD = "N";
        private string _HomeDelivery = "";
        private string _SSPName = "";
        private string _SSPVersion = "";
        private string _SSPBuild = "";
        private string _SSPOS = "";
        private string _SSPBrowser = "";
        private string _SSPIndicator = "";
        private string _InvoiceFormat = "";
        private string _IPDAndIED = "";
        private string _IDF = "";
        /// <summary>
        /// Starts as a four-character string of 'D's. The setter stores whatever string it is given
        /// and checks neither the length nor the characters.
        /// </summary>
        private string _ListRates = "DDDD";
        private string _InternationalRating = "N";
        /// <summary>
        /// Stored as an int, whereas GroundEconomySCNC further down is a string that starts empty.
        /// Comparing the two therefore needs a conversion.
        /// </summary>
        private int _Scnc;
        private string _DepartmentNotes = "";
        private string _LateDropOff = "";
        private string _MiddlewareProductName = "";
        private string _MiddlewareProductVersion = "";
        private string _ClientProductName = "";
        private string _ClientProductVersion = "";
        /// <summary>
        /// Each handling group here (Express, Ground, TDExpress, TDGround, and the Smartpost group
        /// further down) is three separate ints for amount, type and level, all starting at 0.
        /// Nothing ties the three together or limits their ranges, so a caller can set one without
        /// the others.
        /// </summary>
        private int _ExpressVariableHandlingAmount;
        private int _ExpressVariableHandlingType;
        private int _ExpressVariableHandlingLevel;
        private int _GroundVariableHandlingAmount;
        private int _GroundVariableHandlingType;
        private int _GroundVariableHandlingLevel;
        private int _TDExpressVariableHandlingAmount;
        private int _TDExpressVariableHandlingType;
        private int _TDExpressVariableHandlingLevel;
        private int _TDGroundVariableHandlingAmount;
        private int _TDGroundVariableHandlingType;
        private int _TDGroundVariableHandlingLevel;
        /// <summary>
        /// The TBD address fields are plain strings kept separately from the main address fields
        /// above. Nothing copies values between the two sets.
        /// </summary>
        private string _TBDLocId = "";
        private string _TBDAddress = "";
        private string _TBDCity = "";
        private string _TBDState = "";
        private string _TBDPostalCode = "";
        private string _UseExtendedCharacters = "";
        private string _NATBFlag = "";
        /// <summary>
        /// Flag and error code are stored independently. Setting one never clears or sets the
        /// other, so a caller updating verification must write both.
        /// </summary>
        private string _MeterVerifiedFlag = "";
        private string _MeterVerifiedErrorCode = "";
        private string _TPCFlag = "N";
        private string _SmartPostEnabled = "";
        private string _SmartPostCustomerID = "";
        private string _SPHubID = "";
        private string _ExpExtFutureAllowed = "";
        /// <summary>
        /// Kept as an int, so it cannot hold leading zeros or non-digit characters. Any leading
        /// zeros in a source value are lost once the value is parsed into this field.
        /// </summary>
        private int _DUNSNumber;
        private int _CustomerDistributionCenter;
        private string _PostalClass = "";
        private string _PostalSubClass = "";
        private string _BillThirdParty = "";
        private string _DemandUploadFlg = "N";
        /// <summary>
        /// DateTime.Today gives the current local date with the time at midnight. LastModifyDtTm,
        /// by contrast, keeps the time of day from DateTime.Now.
        /// </summary>
        private DateTime _LastUploadDtTm = DateTime.Today;
        private TimeSpan _AutoConfirmTime = new TimeSpan();
        /// <summary>
        /// One of three int fields with a non-zero default, with GroundBarcodeType and
        /// SecondaryBarcodeReturns (both 1). A caller that sets it replaces the 45 outright.
        /// </summary>
        private int _AutoDeleteInterval = 45;
        /// <summary>
        /// Typed as an int, unlike string-typed Enabled flags such as GroundEnabled or IGDEnabled.
        /// Its starting value is therefore 0 rather than an empty string.
        /// </summary>
        private int _DocTabEnabled;
        private string _IGDEnabled = "";
        /// <summary>
        /// Starts as 'N', while the similarly named IGDEnabled above starts empty. The two fields
        /// are not linked in any way.
        /// </summary>
        private string _IGDDEnabled = "N";
        private string _IGDAccountNumber = "";
        private int _IGDMeterNumber;
        private string _IGDGroundHubCode = "";
        private string _CTEnabled = "";
        private string _CTDataKey = "";
        private string _CTEEnabled = "";
        private string _CTEFilePath = "";
        /// <summary>
        /// Held as text that starts as "0", not as a number. Comparisons against it are string
        /// comparisons, so "0" and "00" are different values.
        /// </summary>
        private string _PickUpCarrier = "0";
        private string _USPSCODFlg = "";
        private TimeSpan _AutoCloseTime=new TimeSpan();
        private string _ETDAllowed = "";
        private string _ETDIndicator = "";
        private string _ETDWaitForConfirmation = "";
        private string _ETDTermsAndConditionsAccepted = "";
        /// <summary>
        /// Set to today's date at construction, before any acceptance has been recorded. The date
        /// alone does not show whether ETDTermsAndConditionsAccepted has been set.
        /// </summary>
        private DateTime _ETDTermsAndConditionsDtTm = DateTime.Today;
        private string _PSDUIndicator = "";
        private string _SmartpostCustomerZipCode = "";
        private string _SmartpostCustomerName = "";
        private string _SmartpostCustomerAddress1 = "";
        private string _SmartpostCustomerAddress2 = "";
        private string _SmartpostCustomerCity = "";
        private string _SmartpostCustomerState = "";
        private string _SmartpostCustomerCountry = "";
        private string _SmartpostDeliveryConfirmationFlag = "";
        private TimeSpan _FreightAutoCloseTime = new TimeSpan();
        private string _NoShiptimeRates = "";
        /// <summary>
        /// Each instance allocates its own empty DataTable with no columns or rows. The getter
        /// returns that same object, so any columns or rows a caller adds stay on this customer and
        /// are seen by every later reader of the property.
        /// </summary>
        private DataTable _ICTLFlags1 = new DataTable();
        /// <summary>
        /// Same per-instance empty table as ICTLFlags1. The two tables are independent objects, and
        /// adding to one leaves the other untouched.
        /// </summary>
        private DataTable _ReconcileFlags1 = new DataTable();
        /// <summary>
        /// A long default string made only of 'N' characters. The setter accepts a replacement of
        /// any length, so code that indexes into it cannot rely on this class to keep the length
        /// fixed.
        /// </summary>
        private string _ReportFlags = "NNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNNN";
        private string _SmartPostReturnsEnabled = "N";
        private int _SmartpostVariableHandlingAmount;
        private int _SmartpostVariableHandlingType;
        private int _SmartpostVariableHandlingLevel;
        private string _AlcoholShipperFlag = "N";
        /// <summary>
        /// The only single-character flag in the class that starts as 'Y' rather than 'N' or empty.
        /// </summary>
        private string _ExpressPriraVik1DEnabled = "Y";
        /// <summary>
        /// Starts at 1 rather than 0, so a new customer already has a non-zero barcode type without
        /// any caller setting one.
        /// </summary>
        private int _GroundBarcodeType = 1;
        /// <summary>
        /// The two Exclude fields and both DiscountOptions fields all start as the three-character
        /// string "NNN". As with the other flag strings, the class checks neither length nor
        /// content.
        /// </summary>
        private string _ExcludeED = "NNN";
        private string _ExcludeBD = "NNN";
        private string _DiscountOptionsWithStandardRateTags = "NNN";
        private string _DiscountOptionsWithAlternateRateTags = "NNN";
        private string _InternationalReturnsAllowed = "N";
        private string _IntlReturnsTermsAndConditionsAccepted = "N";
        /// <summary>
        /// Starts as today's local date at midnight, the same way ETDTermsAndConditionsDtTm does.
        /// </summary>
        private DateTime _IntlReturnsTermsAndConditionsDtTm = DateTime.Today;
        /// <summary>
        /// Starts as the mixed string "YYN", unlike the all-'N' multi-character flags around it.
        /// </summary>
        private string _IataDgFlags = "YYN";

        private string _SundayDeliveryFlg = "N";
        private string _HolidayDeliveryFlg = "N";
        private string _SpecialDeliveryFlg = "N";
        /// <summary>
        /// The ground and express close times are stored apart from AutoCloseTime and
        /// FreightAutoCloseTime. All four start at zero, and none is derived from another.
        /// </summary>
        private TimeSpan _GroundAutoCloseTime = new TimeSpan();
        private TimeSpan _ExpressAutoCloseTime = new TimeSpan();
        /// <summary>
        /// Declared here, but its property sits next to OrigCntryCd. Nothing fills it from the
        /// country code fields.
        /// </summary>
        private string _CountryDisplayName = "";
        private int _SecondaryBarcode;
        /// <summary>
        /// Starts at 1, while SecondaryBarcode above starts at 0, so the two barcode settings begin
        /// with different values.
        /// </summary>
        private int _SecondaryBarcodeReturns = 1;
        private string _GenerateGroundTrackingNumberFlg = "N";
        /// <summary>
        /// Four-character default of '1's. Like the other flag strings, any string can be assigned
        /// in its place.
        /// </summary>
        private string _AgeOfShipmentFlg = "1111";
        private string _GroundEconomySCNC = "";
        private string _RsvdSmartpostDelCon = "N";
        /// <summary>
        /// Starts as 'N'. It is the last field, and its property is declared just before
        /// GroundEconomySCNC's.
        /// </summary>
        private string _SubMeterFlag = "N";

        /// <summary>
        /// Property order does not follow field order; for example, MeterNbr comes before CustNbr
        /// and CountryDisplayName sits after OrigCntryCd. Look up a member by name rather than by
        /// position.
        /// </summary>
        public int MeterNbr
        {
            get { return _MeterNbr; }
            // Each setter stores the value exactly as given. There is no validation, no change
            // notification and no update to LastModifyDtTm, so callers that track modification
            // time must set it themselves.
            set { _MeterNbr = value; }
        }

        public string CustNbr
        {
            get { return _CustNbr; }
            set { _CustNbr = value; }
        }

        public string CustContNm
        {
            get { return _CustContNm; }
            set { _CustContNm = value; }
        }

        public string CustNm
        {
            get { return _CustNm; }
            set { _CustNm = value; }
        }

        public string AddrLn1
        {
            get { return _AddrLn1; }
            set { _AddrLn1 = value; }
        }

        public string AddrLn2
        {
            get { return _AddrLn2; }
            set { _AddrLn2 = value; }
        }

        public string CityNm
        {
            get { return _CityNm; }
            set { _CityNm = value; }
        }

        public string StCd
        {
            get { return _StCd; }
            set { _StCd = value; }
        }

        public string CtryCd
        {
            get { return _CtryCd; }
            set { _CtryCd = value; }
        }

        public string PstlCd
        {
            get { return _PstlCd; }
            set { _PstlCd = value; }
        }

        public string PhoneNbr
        {
            get { return _PhoneNbr; }
            set { _PhoneNbr = value; }
        }

        public string SwVers
        {
            get { return _SwVers; }
            set { _SwVers = value; }
        }

        public string StgSwVers
        {
            get { return _StgSwVers; }
            set { _StgSwVers = value; }
        }

        public string OrigSvcId
        {
            get { return _OrigSvcId; }
            set { _OrigSvcId = value; }
        }

        /// <summary>
        /// Returns the stored int with no mapping. A new instance reports 0.
        /// </summary>
        public int StatCd
        {
            get { return _StatCd; }
            set { _StatCd = value; }
        }

        /// <summary>
        /// Settable like any other property. The value read back is either the construction-time
        /// DateTime.Now or whatever a caller last assigned.
        /// </summary>
        public DateTime LastModifyDtTm
        {
            get { return _LastModifyDtTm; }
            set { _LastModifyDtTm = value; }
        }

        public string OrigCntryCd
        {
            get { return _OrigCntryCd; }
            set { _OrigCntryCd = value; }
        }

        /// <summary>
        /// Independent of CtryCd and OrigCntryCd. Assigning a country code does not fill in this
        /// name, and clearing the code does not clear it.
        /// </summary>
        public string CountryDisplayName
        {
            get { return _CountryDisplayName; }
            set { _CountryDisplayName = value; }
        }

        public string OrigPstlCd
        {
            get { return _OrigPstlCd; }
            set { _OrigPstlCd = value; }
        }

        public string SelfInvFlg
        {
            get { return _SelfInvFlg; }
            set { _SelfInvFlg = value; }
        }

        public string CodFlg
        {
            get { return _CodFlg; }
            set { _CodFlg = value; }
        }

        public string IntlShpFlg
        {
            get { return _IntlShpFlg; }
            set { _IntlShpFlg = value; }
        }

        public int DebugMode
        {
            get { return _DebugMode; }
            set { _DebugMode = value; }
        }

        /// <summary>
        /// A zero TimeSpan is returned until a caller sets one. Values are stored as given, so
        /// negative spans or spans longer than a day are not rejected.
        /// </summary>
        public TimeSpan ForceCloseTime
        {
            get { return _ForceCloseTime; }
            set { _ForceCloseTime = value; }
        }

        public string NonRevNumber
        {
            get { return _NonRevNumber; }
            set { _NonRevNumber = value; }
        }

        public string InsightID
        {
            get { return _InsightID; }
            set { _InsightID = value; }
        }

        public string FaxNumber
        {
            get { return _FaxNumber; }
            set { _FaxNumber = value; }
        }

        public string PagerNumber
        {
            get { return _PagerNumber; }
            set { _PagerNumber = value; }
        }

        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        public string AESFilingStatus
        {
            get { return _AESFilingStatus; }
            set { _AESFilingStatus = value; }
        }

        public string TimeZone
        {
            get { return _TimeZone; }
            set { _TimeZone = value; }
        }

        public string BundleCanada
        {
            get { return _BundleCanada; }
            set { _BundleCanada = value; }
        }

        public string NonRatedRevenueFlag
        {
            get { return _NonRatedRevenueFlag; }
            set { _NonRatedRevenueFlag = value; }
        }

        public string GroundEnabled
        {
            get { return _GroundEnabled; }
            set { _GroundEnabled = value; }
        }

        public string GroundNumber
        {
            get { return _GroundNumber; }
            set { _GroundNumber = value; }
        }

        public string EPDINumber
        {
            get { return _EPDINumber; }
            set { _EPDINumber = value; }
        }

        /// <summary>
        /// Reads 'N' on a new instance rather than empty, matching ECOD and NonRatedRevenueFlag.
        /// </summary>
        public string HazardousMaterial
        {
            get { return _HazardousMaterial; }
            set { _HazardousMaterial = value; }
        }

        public string ECOD
        {
            get { return _ECOD; }
            set { _ECOD = value; }
        }

        public string HomeDelivery
        {
            get { return _HomeDelivery; }
            set { _HomeDelivery = value; }
        }

        public string SSPName
        {
            get { return _SSPName; }
            set { _SSPName = value; }
        }

        public string SSPVersion
        {
            get { return _SSPVersion; }
            set { _SSPVersion = value; }
        }

        public string SSPBuild
        {
            get { return _SSPBuild; }
            set { _SSPBuild = value; }
        }

        public string SSPOS
        {
            get { return _SSPOS; }
            set { _SSPOS = value; }
        }

        public string SSPBrowser
        {
            get { return _SSPBrowser; }
            set { _SSPBrowser = value; }
        }

        public string SSPIndicator
        {
            get { return _SSPIndicator; }
            set { _SSPIndicator = value; }
        }

        public string InvoiceFormat
        {
            get { return _InvoiceFormat; }
            set { _InvoiceFormat = value; }
        }

        public string IPDAndIED
        {
            get { return _IPDAndIED; }
            set { _IPDAndIED = value; }
        }

        public string IDF
        {
            get { return _IDF; }
            set { _IDF = value; }
        }

        /// <summary>
        /// Returns the four-character "DDDD" default until replaced. The getter never pads or trims
        /// the string.
        /// </summary>
        public string ListRates
        {
            get { return _ListRates; }
            set { _ListRates = value; }
        }

        public string InternationalRating
        {
            get { return _InternationalRating; }
            set { _InternationalRating = value; }
        }

        public int Scnc
        {
            get { return _Scnc; }
            set { _Scnc = value; }
        }

        public string DepartmentNotes
        {
            get { return _DepartmentNotes; }
            set { _DepartmentNotes = value; }
        }

        public string LateDropOff
        {
            get { return _LateDropOff; }
            set { _LateDropOff = value; }
        }

        public string MiddlewareProductName
        {
            get { return _MiddlewareProductName; }
            set { _MiddlewareProductName = value; }
        }

        public string MiddlewareProductVersion
        {
            get { return _MiddlewareProductVersion; }
            set { _MiddlewareProductVersion = value; }
        }

        public string ClientProductName
        {
            get { return _ClientProductName; }
            set { _ClientProductName = value; }
        }

        public string ClientProductVersion
        {
            get { return _ClientProductVersion; }
            set { _ClientProductVersion = value; }
        }

        /// <summary>
        /// Amount, type and level are set through separate properties. Changing the type does not
        /// reset the amount or level, so a caller switching type should write all three.
        /// </summary>
        public int ExpressVariableHandlingAmount
        {
            get { return _ExpressVariableHandlingAmount; }
            set { _ExpressVariableHandlingAmount = value; }
        }

        public int ExpressVariableHandlingType
        {
            get { return _ExpressVariableHandlingType; }
            set { _ExpressVariableHandlingType = value; }
        }

        public int ExpressVariableHandlingLevel
        {
            get { return _ExpressVariableHandlingLevel; }
            set { _ExpressVariableHandlingLevel = value; }
        }

        public int GroundVariableHandlingAmount
        {
            get { return _GroundVariableHandlingAmount; }
            set { _GroundVariableHandlingAmount = value; }
        }

        public int GroundVariableHandlingType
        {
            get { return _GroundVariableHandlingType; }
            set { _GroundVariableHandlingType = value; }
        }

        public int GroundVariableHandlingLevel
        {
            get { return _GroundVariableHandlingLevel; }
            set { _GroundVariableHandlingLevel = value; }
        }

        public int TDExpressVariableHandlingAmount
        {
            get { return _TDExpressVariableHandlingAmount; }
            set { _TDExpressVariableHandlingAmount = value; }
        }

        public int TDExpressVariableHandlingType
        {
            get { return _TDExpressVariableHandlingType; }
            set { _TDExpressVariableHandlingType = value; }
        }

        public int TDExpressVariableHandlingLevel
        {
            get { return _TDExpressVariableHandlingLevel; }
            set { _TDExpressVariableHandlingLevel = value; }
        }

        public int TDGroundVariableHandlingAmount
        {
            get { return _TDGroundVariableHandlingAmount; }
            set { _TDGroundVariableHandlingAmount = value; }
        }

        public int TDGroundVariableHandlingType
        {
            get { return _TDGroundVariableHandlingType; }
            set { _TDGroundVariableHandlingType = value; }
        }

        public int TDGroundVariableHandlingLevel
        {
            get { return _TDGroundVariableHandlingLevel; }
            set { _TDGroundVariableHandlingLevel = value; }
        }

        public string TBDLocId
        {
            get { return _TBDLocId; }
            set { _TBDLocId = value; }
        }

        public string TBDAddress
        {
            get { return _TBDAddress; }
            set { _TBDAddress = value; }
        }

        public string TBDCity
        {
            get { return _TBDCity; }
            set { _TBDCity = value; }
        }

        public string TBDState
        {
            get { return _TBDState; }
            set { _TBDState = value; }
        }

        public string TBDPostalCode
        {
            get { return _TBDPostalCode; }
            set { _TBDPostalCode = value; }
        }

        public string UseExtendedCharacters
        {
            get { return _UseExtendedCharacters; }
            set { _UseExtendedCharacters = value; }
        }

        public string NATBFlag
        {
            get { return _NATBFlag; }
            set { _NATBFlag = value; }
        }

        public string MeterVerifiedFlag
        {
            get { return _MeterVerifiedFlag; }
            set { _MeterVerifiedFlag = value; }
        }

        public string MeterVerifiedErrorCode
        {
            get { return _MeterVerifiedErrorCode; }
            set { _MeterVerifiedErrorCode = value; }
        }

        public string TPCFlag
        {
            get { return _TPCFlag; }
            set { _TPCFlag = value; }
        }


        public string SmartPostEnabled
        {
            get { return _SmartPostEnabled; }
            set { _SmartPostEnabled = value; }
        }

        public string SmartPostCustomerID
        {
            get { return _SmartPostCustomerID; }
            set { _SmartPostCustomerID = value; }
        }

        public string SPHubID
        {
            get { return _SPHubID; }
            set { _SPHubID = value; }
        }


        public string ExpExtFutureAllowed
        {
            get { return _ExpExtFutureAllowed; }
            set { _ExpExtFutureAllowed = value; }
        }

        /// <summary>
        /// Reading returns 0 on a new instance because the field is an int.
        /// </summary>
        public int DUNSNumber
        {
            get { return _DUNSNumber; }
            set { _DUNSNumber = value; }
        }

        public int CustomerDistributionCenter
        {
            get { return _CustomerDistributionCenter; }
            set { _CustomerDistributionCenter = value; }
        }

        public string PostalClass
        {
            get { return _PostalClass; }
            set { _PostalClass = value; }
        }

        public string PostalSubClass
        {
            get { return _PostalSubClass; }
            set { _PostalSubClass = value; }
        }

        public string BillThirdParty
        {
            get { return _BillThirdParty; }
            set { _BillThirdParty = value; }
        }

        public string DemandUploadFlg
        {
            get { return _DemandUploadFlg; }
            set { _DemandUploadFlg = value; }
        }

        /// <summary>
        /// Returns the construction-day date at midnight until a caller stores a real upload time.
        /// </summary>
        public DateTime LastUploadDtTm
        {
            get { return _LastUploadDtTm; }
            set { _LastUploadDtTm = value; }
        }

        public TimeSpan AutoConfirmTime
        {
            get { return _AutoConfirmTime; }
            set { _AutoConfirmTime = value; }
        }

        /// <summary>
        /// Accepts any int, including zero or negative numbers. The 45 from the field initializer
        /// applies only until the first assignment.
        /// </summary>
        public int AutoDeleteInterval
        {
            get { return _AutoDeleteInterval; }
            set { _AutoDeleteInterval = value; }
        }

        public int DocTabEnabled
        {
            get { return _DocTabEnabled; }
            set { _DocTabEnabled = value; }
        }


        public string IGDEnabled
        {
            get { return _IGDEnabled; }
            set { _IGDEnabled = value; }
        }

        public string IGDDEnabled
        {
            get { return _IGDDEnabled; }
            set { _IGDDEnabled = value; }
        }

        public string IGDAccountNumber
        {
            get { return _IGDAccountNumber; }
            set { _IGDAccountNumber = value; }
        }

        public int IGDMeterNumber
        {
            get { return _IGDMeterNumber; }
            set { _IGDMeterNumber = value; }
        }

        public string IGDGroundHubCode
        {
            get { return _IGDGroundHubCode; }
            set { _IGDGroundHubCode = value; }
        }

        public string CTEnabled
        {
            get { return _CTEnabled; }
            set { _CTEnabled = value; }
        }

        public string CTDataKey
        {
            get { return _CTDataKey; }
            set { _CTDataKey = value; }
        }

        public string CTEEnabled
        {
            get { return _CTEEnabled; }
            set { _CTEEnabled = value; }
        }

        public string CTEFilePath
        {
            get { return _CTEFilePath; }
            set { _CTEFilePath = value; }
        }
        /// <summary>
        /// Returns the string "0" by default, not an empty string and not a number.
        /// </summary>
        public string PickUpCarrier
        {
            get { return _PickUpCarrier; }
            set { _PickUpCarrier = value; }
        }

        public string USPSCODFlg
        {
            get { return _USPSCODFlg; }
            set { _USPSCODFlg = value; }
        }

        public TimeSpan AutoCloseTime
        {
            get { return _AutoCloseTime; }
            set { _AutoCloseTime = value; }
        }

        public string ETDAllowed
        {
            get { return _ETDAllowed; }
            set { _ETDAllowed = value; }
        }

        public string ETDIndicator
        {
            get { return _ETDIndicator; }
            set { _ETDIndicator = value; }
        }

        public string ETDWaitForConfirmation
        {
            get { return _ETDWaitForConfirmation; }
            set { _ETDWaitForConfirmation = value; }
        }

        public string ETDTermsAndConditionsAccepted
        {
            get { return _ETDTermsAndConditionsAccepted; }
            set { _ETDTermsAndConditionsAccepted = value; }
        }

        /// <summary>
        /// Reading this gives today's date even when the acceptance flag is still empty, so check
        /// ETDTermsAndConditionsAccepted before relying on it.
        /// </summary>
        public DateTime ETDTermsAndConditionsDtTm
        {
            get { return _ETDTermsAndConditionsDtTm; }
            set { _ETDTermsAndConditionsDtTm = value; }
        }
        public string PSDUIndicator
        {
            get { return _PSDUIndicator; }
            set { _PSDUIndicator = value; }
        }
         
        public string SmartpostCustomerZipCode
        {
            get { return _SmartpostCustomerZipCode; }
            set { _SmartpostCustomerZipCode = value; }
        }

        public string SmartpostCustomerName
        {
            get { return _SmartpostCustomerName; }
            set { _SmartpostCustomerName = value; }
        }
        public string SmartpostCustomerAddress1
        {
            get { return _SmartpostCustomerAddress1; }
            set { _SmartpostCustomerAddress1 = value; }
        }
        public string SmartpostCustomerAddress2
        {
            get { return _SmartpostCustomerAddress2; }
            set { _SmartpostCustomerAddress2 = value; }
        }

        public string SmartpostCustomerCity
        {
            get { return _SmartpostCustomerCity; }
            set { _SmartpostCustomerCity = value; }
        }
        public string SmartpostCustomerState
        {
            get { return _SmartpostCustomerState; }
            set { _SmartpostCustomerState = value; }
        }
        public string SmartpostCustomerCountry
        {
            get { return _SmartpostCustomerCountry; }
            set { _SmartpostCustomerCountry = value; }
        }
        public string SmartpostDeliveryConfirmationFlag
        {
            get { return _SmartpostDeliveryConfirmationFlag; }
            set { _SmartpostDeliveryConfirmationFlag = value; }
        }      

        public TimeSpan FreightAutoCloseTime
        {
            get { return _FreightAutoCloseTime; }
            set { _FreightAutoCloseTime = value; }
        }

        /// <summary>
        /// Assigning replaces the stored reference rather than copying rows. A table passed in
        /// stays shared with the caller, and assigning null makes the getter return null from then
        /// on.
        /// </summary>
        public DataTable ICTLFlags1
        {
            get { return _ICTLFlags1; }
            set { _ICTLFlags1 = value; }
        }

        /// <summary>
        /// Behaves like ICTLFlags1. Reads hand out the live table, and writes swap the reference.
        /// </summary>
        public DataTable ReconcileFlags1
        {
            get { return _ReconcileFlags1; }
            set { _ReconcileFlags1 = value; }
        }

        /// <summary>
        /// Returns the all-'N' default string until replaced. Callers replacing it control its
        /// length entirely.
        /// </summary>
        public string ReportFlags
        {
            get { return _ReportFlags; }
            set { _ReportFlags = value; }
        }

        public string NoShiptimeRates
        {
            get { return _NoShiptimeRates; }
            set { _NoShiptimeRates = value; }
        }

        /// <summary>
        /// Starts as 'N' and is not linked to SmartPostEnabled, which starts empty.
        /// </summary>
        public string SmartPostReturnsEnabled
        {
            get { return _SmartPostReturnsEnabled; }
            set { _SmartPostReturnsEnabled = value; }
        }

        /// <summary>
        /// Third handling group of the same shape, with amount, type and level all starting at 0
        /// and set independently.
        /// </summary>
        public int SmartpostVariableHandlingAmount
        {
            get { return _SmartpostVariableHandlingAmount; }
            set { _SmartpostVariableHandlingAmount = value; }
        }


        public int SmartpostVariableHandlingType
        {
            get { return _SmartpostVariableHandlingType; }
            set { _SmartpostVariableHandlingType = value; }
        }

        public int SmartpostVariableHandlingLevel
        {
            get { return _SmartpostVariableHandlingLevel; }
            set { _SmartpostVariableHandlingLevel = value; }
        }

        public string AlcoholShipperFlag
        {
            get { return _AlcoholShipperFlag; }
            set { _AlcoholShipperFlag = value; }
        }

        public string ExpressPriraVik1DEnabled
        {
            get { return _ExpressPriraVik1DEnabled; }
            set { _ExpressPriraVik1DEnabled = value; }
        }

        /// <summary>
        /// Reads 1 on a new instance. Any int can be stored.
        /// </summary>
        public int GroundBarcodeType
        {
            get { return _GroundBarcodeType; }
            set { _GroundBarcodeType = value; }
        }

        public string ExcludeED
        {
            get { return _ExcludeED; }
            set { _ExcludeED = value; }
        }

        public string ExcludeBD
        {
            get { return _ExcludeBD; }
            set { _ExcludeBD = value; }
        }

        public string DiscountOptionsWithStandardRateTags
        {
            get { return _DiscountOptionsWithStandardRateTags; }
            set { _DiscountOptionsWithStandardRateTags = value; }
        }

        public string DiscountOptionsWithAlternateRateTags
        {
            get { return _DiscountOptionsWithAlternateRateTags; }
            set { _DiscountOptionsWithAlternateRateTags = value; }
        }

        public string InternationalReturnsAllowed
        {
            get { return _InternationalReturnsAllowed; }
            set { _InternationalReturnsAllowed = value; }
        }

        public string IntlReturnsTermsAndConditionsAccepted
        {
            get { return _IntlReturnsTermsAndConditionsAccepted; }
            set { _IntlReturnsTermsAndConditionsAccepted = value; }
        }

        public DateTime IntlReturnsTermsAndConditionsDtTm
        {
            get { return _IntlReturnsTermsAndConditionsDtTm; }
            set { _IntlReturnsTermsAndConditionsDtTm = value; }
        }

        /// <summary>
        /// Returns "YYN" until replaced. No position in the string is checked or interpreted here.
        /// </summary>
        public string IataDgFlags
        {
            get { return _IataDgFlags; }
            set { _IataDgFlags = value; }
        }

        public string SundayDeliveryFlg
        {
            get { return _SundayDeliveryFlg; }
            set { _SundayDeliveryFlg = value; }
        }

        public string HolidayDeliveryFlg
        {
            get { return _HolidayDeliveryFlg; }
            set { _HolidayDeliveryFlg = value; }
        }

        public string SpecialDeliveryFlg
        {
            get { return _SpecialDeliveryFlg; }
            set { _SpecialDeliveryFlg = value; }
        }

        /// <summary>
        /// Zero until set. It is kept apart from AutoCloseTime and ExpressAutoCloseTime, so setting
        /// one does not set the others.
        /// </summary>
        public TimeSpan GroundAutoCloseTime
        {
            get { return _GroundAutoCloseTime; }
            set { _GroundAutoCloseTime = value; }
        }

        public TimeSpan ExpressAutoCloseTime
        {
            get { return _ExpressAutoCloseTime; }
            set { _ExpressAutoCloseTime = value; }
        }

        public int SecondaryBarcode
        {
            get { return _SecondaryBarcode; }
            set { _SecondaryBarcode = value; }
        }

        /// <summary>
        /// Defaults to 1, unlike SecondaryBarcode, which reads 0 on a new instance.
        /// </summary>
        public int SecondaryBarcodeReturns
        {
            get { return _SecondaryBarcodeReturns; }
            set { _SecondaryBarcodeReturns = value; }
        }

        public string GenerateGroundTrackingNumberFlg
        {
            get { return _GenerateGroundTrackingNumberFlg; }
            set { _GenerateGroundTrackingNumberFlg = value; }
        }

        /// <summary>
        /// Returns "1111" until replaced. Any string, of any length, may be stored.
        /// </summary>
        public string AgeOfShipmentFlg
        {
            get { return _AgeOfShipmentFlg; }
            set { _AgeOfShipmentFlg = value; }
        }

        public string RsvdSmartpostDelCon
        {
            get { return _RsvdSmartpostDelCon; }
            set { _RsvdSmartpostDelCon = value; }
        }

        public string SubMeterFlag
        {
            get { return _SubMeterFlag; }
            set { _SubMeterFlag = value; }
        }

        /// <summary>
        /// Kept as a string that starts empty, whereas Scnc is an int that starts at 0.
        /// </summary>
        public string GroundEconomySCNC
        {
            get { return _GroundEconomySCNC; }
            set { _GroundEconomySCNC = value; }
        }

    }
}
