using System;

/// <summary> Rate Definitions - this class is a container for all contants
/// used in RATE.  Constants used for comparisions to request/response
/// values should be of the form ##_DEF where the value of ## is
/// found in the object being compared.
/// Error codes: 000 through 299 Input errors - 999 Interface errors
/// </summary>
namespace com.priravik.rate
{
	
	/// <summary>
	/// Every member is a compile-time constant except bundleAtShipmentLevel,
	/// bundleAtPerPackageLevel, SCACA_ARRAY and GROUND_TAX_DESCRIPTION_MAP. C# copies const values
	/// into each calling assembly when it is built, so changing a const here only takes effect in
	/// callers that are rebuilt against this class.
	/// </summary>
	public class RateDefs
	{
		
		/// <summary>
		/// Weight unit codes. These strings are compared with request and response values, so the
		/// exact text matters, including case and the trailing S in "KGS".
		/// </summary>
		public const System.String LBS = "LBS";
		
		public const System.String KG = "KGS";
		
		/// <summary>
		/// Dimension unit codes. They are compared as exact strings in the same way as the weight
		/// unit codes.
		/// </summary>
		public const System.String IN = "IN";
		
		public const System.String CM = "CM";
		
		/// <summary>
		/// This must stay distinct from any real code. DEBUG_ERROR_CODE at the bottom of the class
		/// is the numeric counterpart.
		/// </summary>
		public const System.String ERROR_DEBUG_CODE = "ZZZZ";
		
		/// <summary>
		/// Single-letter flags that mark where the dim divisor came from. Each letter must stay
		/// unique among these four.
		/// </summary>
		public const System.String DIM_DIVISOR_PRODUCT = "B";
		
		public const System.String DIM_DIVISOR_CUSTOMER = "O";
		
		public const System.String DIM_DIVISOR_COUNTRY = "T";
		
		public const System.String DIM_DIVISOR_WAIVED = "W";
		
		/// <summary>
		/// Currency codes in ISO 4217 form. ERROR_932 limits international Ground customs or
		/// declared value to these two currencies.
		/// </summary>
		public const System.String USD = "USD";
		
		public const System.String CAD = "CAD";
		
		/// <summary>
		/// Service codes are matched as whole strings. "FXG" and "FXGR" are separate codes, so a
		/// prefix test on "FXG" would also match the return code.
		/// </summary>
		public const System.String FDX_GROUND = "FXG";
		
		public const System.String FDX_GROUND_INTERNATIONAL = "FXI";
		
		public const System.String FDX_HOME_DELIVERY = "FXH";
		
		public const System.String FDX_GROUND_RETURN = "FXGR";
		
		public const System.String FDX_HOME_DELIVERY_RETURN = "FXHR";
		
		/// <summary>
		/// The four SmartPost sub-service codes. FX_SMART_POST is the umbrella code that sits
		/// beside them.
		/// </summary>
		public const System.String FX_SMART_POST_PARCEL_SELECT = "SPPS";
		
		public const System.String FX_SMART_POST_STANDARD_MAIL = "SPSM";
		
		public const System.String FX_SMART_POST_BOUND_PRINTED_MATTER = "SPBPM";
		
		public const System.String FX_SMART_POST_MEDIA_MAIL = "SPMM";
		
		public const System.String FX_SMART_POST = "FXSP";
		
		/// <summary>
		/// Rate-type labels come in families. "PAYOR ..." labels are for the payor's own currency
		/// and "PREFERRED ..." labels repeat them for the preferred currency. "RATED ..." labels
		/// have no counter or custom variants.
		/// </summary>
		public const System.String LIST_RATE = "PAYOR LIST";
		
		public const System.String RETAIL_RATE = "PAYOR RETAIL";
		
		public const System.String COUNTER_RATE = "PAYOR COUNTER";
		
		public const System.String DISCOUNT_RATE = "PAYOR ACCOUNT";
		
		public const System.String PREF_LIST_RATE = "PREFERRED LIST";
		
		public const System.String PREF_RETAIL_RATE = "PREFERRED RETAIL";
		
		public const System.String PREF_COUNTER_RATE = "PREFERRED COUNTER";
		
		public const System.String PREF_DISCOUNT_RATE = "PREFERRED ACCOUNT";
		
		public const System.String RATED_LIST_RATE = "RATED LIST";
		
		public const System.String RATED_RETAIL_RATE = "RATED RETAIL";
		
		public const System.String RATED_DISCOUNT_RATE = "RATED ACCOUNT";
		
		/// <summary>
		/// The multiweight label and its preferred-currency twin.
		/// </summary>
		public const System.String MW_RATE = "MULTIWEIGHT";
		
		public const System.String PREF_MW_RATE = "PREFERRED MULTIWEIGHT";
		
		/// <summary>
		/// Bundle labels are the rate-type label followed by PACKAGE or SHIPMENT. Keep the new
		/// suffix consistent with that pattern if you add a family.
		/// </summary>
		public const System.String BUNDLE_LIST_PER_PKG_LVL = "PAYOR LIST PACKAGE";
		
		public const System.String BUNDLE_RETAIL_PER_PKG_LVL = "PAYOR RETAIL PACKAGE";
		
		public const System.String BUNDLE_ACCT_PER_PKG_LVL = "PAYOR ACCOUNT PACKAGE";
		
		public const System.String BUNDLE_CUSTOM_PER_PKG_LVL = "PAYOR CUSTOM PACKAGE";
		
		public const System.String BUNDLE_LIST_SHIPMENT_LVL = "PAYOR LIST SHIPMENT";
		
		public const System.String BUNDLE_RETAIL_SHIPMENT_LVL = "PAYOR RETAIL SHIPMENT";
		
		public const System.String BUNDLE_ACCT_SHIPMENT_LVL = "PAYOR ACCOUNT SHIPMENT";
		
		public const System.String BUNDLE_CUSTOM_SHIPMENT_LVL = "PAYOR CUSTOM SHIPMENT";
		
		/// <summary>
		/// This is the bare word "SHIPMENT", so it is also the ending of every *_SHIPMENT_LVL
		/// label. Code that matches on a suffix would treat all of them alike.
		/// </summary>
		public const System.String BUNDLE_RATED_AS_SINGLE_PIECE = "SHIPMENT";
		
		public const System.String PREF_BUNDLE_LIST_PER_PKG_LVL = "PREFERRED LIST PACKAGE";
		
		public const System.String PREF_BUNDLE_RETAIL_PER_PKG_LVL = "PREFERRED RETAIL PACKAGE";
		
		public const System.String PREF_BUNDLE_ACCT_PER_PKG_LVL = "PREFERRED ACCOUNT PACKAGE";
		
		public const System.String PREF_BUNDLE_CUSTOM_PER_PKG_LVL = "PREFERRED CUSTOM PACKAGE";
		
		public const System.String PREF_BUNDLE_LIST_SHIPMENT_LVL = "PREFERRED LIST SHIPMENT";
		
		public const System.String PREF_BUNDLE_RETAIL_SHIPMENT_LVL = "PREFERRED RETAIL SHIPMENT";
		
		public const System.String PREF_BUNDLE_ACCT_SHIPMENT_LVL = "PREFERRED ACCOUNT SHIPMENT";
		
		public const System.String PREF_BUNDLE_CUSTOM_SHIPMENT_LVL = "PREFERRED CUSTOM SHIPMENT";

		/// <summary>
		/// The RATED family has no CUSTOM bundle labels, unlike the PAYOR and PREFERRED families.
		/// </summary>
		public const System.String RATED_BUNDLE_LIST_PER_PKG_LVL = "RATED LIST PACKAGE";
		
		public const System.String RATED_BUNDLE_RETAIL_PER_PKG_LVL = "RATED RETAIL PACKAGE";
		
		public const System.String RATED_BUNDLE_ACCT_PER_PKG_LVL = "RATED ACCOUNT PACKAGE";
		
		public const System.String RATED_BUNDLE_LIST_SHIPMENT_LVL = "RATED LIST SHIPMENT";
		
		public const System.String RATED_BUNDLE_RETAIL_SHIPMENT_LVL = "RATED RETAIL SHIPMENT";
		
		public const System.String RATED_BUNDLE_ACCT_SHIPMENT_LVL = "RATED ACCOUNT SHIPMENT";
		
		// Ground requires the per pkg and shipment bundling be 
		// set individually.
		//this is necessary because it is possible 
		// to have a mix of shipment and pkg bundling on a 
		// fdx ground request.
		public static System.String bundleAtShipmentLevel;
		/// <summary>
		/// These two statics are writable and shared by every request in the app domain. A value
		/// set while handling one request is seen by all others until it is overwritten, so
		/// concurrent requests must not depend on them holding their own value.
		/// </summary>
		public static System.String bundleAtPerPackageLevel;
		
		/// <summary>
		/// This is a marker string, not a service code. It must not equal any real bundle label.
		/// </summary>
		public const System.String bundleAK_HI_FAKE = "FAKE";
		
		/// <summary>
		/// Ground discount kinds, matched as exact strings.
		/// </summary>
		public const System.String GROUND_BASE_DISCOUNT = "BASE";
		
		public const System.String GROUND_MATRIX_DISCOUNT = "MATRIX";
		
		public const System.String GROUND_BASERATE_DISCOUNT = "CUSTOM BASE RATE";
		
		/// <summary>
		/// COD ceilings for Ground, as float. The cash limit is the lower one: 750 against 25000.
		/// </summary>
		public const float GROUND_MAX_COD = 25000.0f;
		
		public const float GROUND_MAX_COD_CASH = 750.0f;
		
		/// <summary>
		/// Import and load keys for Ground data jobs. ERROR_234 is the text for an import type that
		/// matches none of them.
		/// </summary>
		public const System.String GROUND_DATA_IMPORT = "GROUND_STATIC_DATA";
		
		public const System.String GROUND_UPDATE_FUEL_SURCHARGE = "GROUND_UPDATE_FUEL_SURCHARGE";
		
		public const System.String LOAD_GROUND_DATA = "GROUND_DB";
		
		/// <summary>
		/// Single-character flags compared as char, not as strings. PURPLE and PUERTO_RICO_TRAN are
		/// both 'P', so they must never be tested against the same field.
		/// </summary>
		public const char REPO = 'R';
		
		public const char EXPRESS_SAVER = 'Y';
		
		public const char PURPLE = 'P';
		
		public const char NOT_ZONED = 'N';
		
		/// <summary>
		/// Discount or rebate type codes. They are two-digit zero-padded strings, so "1" does not
		/// equal PRIMARY_DISC_REB_TYPE.
		/// </summary>
		public const System.String CPE_DISC_REB_TYPE = "02";
		
		public const System.String DROPOFF_DISC_TYPE = "05";
		
		public const System.String PRIMARY_DISC_REB_TYPE = "01";
		
		public const System.String HAL_DISC_REB_TYPE = "04";
		
		public const System.String HUB_DISC_TYPE = "03";
		
		/// <summary>
		/// Discount or rebate method flags, stored as the characters '0' to '3' and not as ints.
		/// Comparing them with the numbers 0 to 3 will not match.
		/// </summary>
		public const char NO_DISC_REB_METHOD = '0';
		
		public const char DOLLAR_DISC_REB_METHOD = '1';
		
		public const char PERCENT_DISC_REB_METHOD = '2';
		
		public const char HWT_PERCENT_DISC_REB_METHOD = '3';
		
		/// <summary>
		/// Transaction type flags. Each char must stay unique within this group.
		/// </summary>
		public const char PUERTO_RICO_TRAN = 'P';
		
		/// <summary>
		/// The rating scheme chars '0' to '2' are digits kept as char. They overlap
		/// NO_DISC_REB_METHOD and the other method flags, so the field they are compared against
		/// decides what they mean.
		/// </summary>
		public const char PUERTO_RICO_RATINGSCHEME_TMP = '0';
		
		public const char ALASKA_RATINGSCHEME_TMP = '1';
		
		public const char HAWAI_RATINGSCHEME_TMP = '2';
		
		public const char DOMESTIC_TRAN = 'D';
		
		public const char INTERNATIONAL_TRAN = 'I';
		
		public const char INTRA_CANADA_TRAN = 'C';
		
		public const char INTRA_EUROPE_TRAN = 'E';
		
		/// <summary>
		/// Three-digit zero-padded codes. Each *_FUT code is the current code plus one, for example
		/// "050" becomes "051" and "150" becomes "151".
		/// </summary>
		public const System.String COMP_DOMESTIC = "050"; 
		
		public const System.String COMP_INTERNATIONAL = "150";
		
		public const System.String COMP_INTRACANADA = "160";
		
		public const System.String COMP_INTRAEUROPE = "154";
		
		public const System.String COMP_DOMESTIC_FUT = "051";
		
		public const System.String COMP_INTERNATIONAL_FUT = "151";
		
		public const System.String COMP_INTRACANADA_FUT = "161";
		
		public const System.String COMP_INTRAEUROPE_FUT = "155";
		
		public const System.String COMP_LIST_RATE = "030"; 
		
		/// <summary>
		/// Two-letter state codes, matched as exact uppercase strings.
		/// </summary>
		public const System.String PUERTO_RICO = "PR";
		
		public const System.String HAWAI = "HI";
		
		public const System.String ALASKA = "AK";
		
		/// <summary>
		/// This is a short and is not tied to any other constant in this class.
		/// </summary>
		public const short DEFAULT_SCALE_OFFSET = 2;
		
		/// <summary> Special Postal code for Alaska/Hawaii City Area.</summary>
		/// <see> HAWAII_CITY_AREA
		/// </see>
		public const short HAWAII_CITY_AREA = (short) (- 2);
		
		/// <summary> Special Postal code for Alaska/Hawaii General Area.</summary>
		/// <see> HAWAII_CITY_AREA
		/// </see>
		public const short HAWAII_GENERAL_AREA = (short) (- 3);
		
		/// <summary> Special Postal code for Alaska City Area.</summary>
		/// <see> HAWAII_CITY_AREA
		/// </see>
		public const short ALASKA_CITY_AREA = (short) (- 4);
		
		/// <summary> Special Postal code for Alaska General Area.</summary>
		/// <see> HAWAII_CITY_AREA
		/// </see>
		public const short ALASKA_GENERAL_AREA = (short) (- 5);
		

        /// <summary>
        /// The special area codes are all negative and each one is distinct: -2 through -7, then
        /// -9. Keep new ones negative and different from these.
        /// </summary>
        public const short PUERTO_RICO_CITY_AREA = (short)(-6);

        public const short PUERTO_RICO_GENERAL_AREA = (short)(-7);
		
		/// <summary>
		/// -8 is not used by any constant here.
		/// </summary>
		public const short PUERTO_RICO_NORTHBOUND_NO_DEST_POSTAL = (short) (- 9);
		
		/// <summary>
		/// Payment type codes kept as strings. Values 2 and 3 have no constant in this class.
		/// </summary>
		public const System.String PAYMENT_TYPE_ACCOUNT = "1";
		
		public const System.String PAYMENT_TYPE_CREDIT_CARD = "4";
		
		public const System.String PAYMENT_TYPE_CASH = "5";
		
		public const System.String PAYMENT_TYPE_NON_ACCOUNT_CREDIT_CARD = "6";
		
		/// <summary>
		/// Drop-off type codes "1" to "5" kept as strings. They reuse the same digits as the
		/// payment types, so the field being checked decides which set applies.
		/// </summary>
		public const System.String DROPOFF_TYPE_REGULAR_PICKUP = "1";
		
		public const System.String DROPOFF_TYPE_REQUEST_COURIER = "2";
		
		public const System.String DROPOFF_TYPE_DROP_BOX = "3";
		
		public const System.String DROPOFF_TYPE_BUSINESS = "4";
		
		public const System.String DROPOFF_TYPE_STATION = "5";
		
		//packaging codes
		public const System.String PKG_OWNPACKAGING = "01";
		
		/// <summary>
		/// Packaging codes are zero-padded to two digits. "05" has no constant here, and the kg
		/// boxes use their weight as the code.
		/// </summary>
		public const System.String PKG_PAK = "02";
		
		public const System.String PKG_BOX = "03";
		
		public const System.String PKG_TUBE = "04";
		
		public const System.String PKG_LETTER = "06";
		
		public const System.String PKG_15KGBOX = "15";
		
		public const System.String PKG_25KGBOX = "25";
		
		/// <summary> Constant pertaining to weight service type.</summary>
		public const int FIRST_IP = 61;
		
		/// <summary>
		/// Each FIRST_* value is the matching STANDARD_* value plus 10, for example IP 51 becomes
		/// 61 and OL 56 becomes 66.
		/// </summary>
		public const int FIRST_CPK = 62;

		public const int FIRST_OL = 66;
		
		public const int STANDARD_IP = 51;
		
		public const int STANDARD_CPK = 52;
		
		public const int STANDARD_OL = 56;
		
		/// <summary> Constant pertaining to weight service type.</summary>
		public const int IP = 1;
		
		/// <summary> Constant pertaining to weight service type.</summary>
		public const int IE = 5;
        
        /// <summary> Constant pertaining to weight service type.</summary>
        public const int IPF = 7;

        /// <summary> Constant pertaining to weight service type.</summary>
        public const int IEF = 86;
		
		/// <summary> Constant pertaining to weight service type.</summary>
		public const int CPK = 2;
		
		/// <summary> Constant pertaining to weight service type.</summary>
		public const int OL = 6;
        

//for Unspecified Rate types
		public const int EUROPE_FIRST_IP = 57;
		
		/// <summary>
		/// These are 57 to 59. They sit next to STANDARD_OL 56, so they must stay distinct from the
		/// STANDARD and FIRST values.
		/// </summary>
		public const int EUROPE_FIRST_OL = 58;
		
		public const int EUROPE_FIRST_CPK = 59;
		
		/// <summary> Constant pertaining to discount methods.</summary>
		public const int FLAT_DISCOUNT_METHOD = 1;
		
		/// <summary> Constant pertaining to discount methods.</summary>
		public const int IPERCENT_DISCOUNT_METHOD = 2;
		
		/// <summary> Constant pertaining to discount methods.</summary>
		public const int UNIT_DISCOUNT_METHOD = 3;


/// <summary> 'HUBDISC' This value is now added for HubRating. </summary>

		public const int HUB_DISCOUNT_METHOD = 24;

		
		/// <summary> Constant pertaining to discount methods.</summary>
		public const int MIN_CHARGE_DISCOUNT = 4;
		
		/// <summary>
		/// This is display text, not a method id like the ints above it.
		/// </summary>
		public const System.String VOLUME_DISCOUNT = "Volume Discount";
		
		/// <summary> Constant pertaining to weight methods.</summary>
		public const int HW_BASE_WEIGHT_METHOD = 22;
		
		/// <summary> Constant pertaining to weight methods.</summary>
		public const int BRACKET_WEIGHT_METHOD = 21;
		
		/// <summary> Constant pertaining to weight methods.</summary>
		public const int HW_NEXTSTEP_WEIGHT_METHOD = 23;
		
		/// <summary> Constant pertaining to weight methods.</summary>
		public const int UNIT_WEIGHT_METHOD = 25;
		
		// Constants ClassCarrier/AvgStatsCarrier
		/// <summary> Constant pertaining do conversion.</summary>
		public const double LBTOKG_FACTOR = 0.4536;
		
		/// <summary> Constant pertaining do conversion.</summary>
		public const double KGTOLB_FACTOR = 2.2046;
		
		/// <summary> Constant pertaining do conversion.</summary>
		public const long L_KGTOLB_FACTOR = 22046L;
		
		/// <summary> Constants based on Odin/C-- modulus.</summary>
		public const int LEFTJUSTIFY = 1;

		/// <summary>
		/// Justification flags, 1 for left and 2 for right.
		/// </summary>
		public const int RIGHTJUSTIFY = 2; 

        /// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_HAL = 1; 
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_SATURDAY_DELIVERY = 3; 
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains IDG surcharge code.
		/// </summary>
		public const int SS_IDG_CHARGE = 4;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains ESS surcharge code.
		/// </summary>
		public const int SS_ELECT_SIGN_SERVICE = 5;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_DRYICE_SHIPMENT = 6;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_SATURDAY_PICKUP = 9;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains signature direct surcharge code.
		/// </summary>
		public const int SS_SIGNATURE_DIRECT = 10;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains H2H surcharge code.
		/// </summary>
		public const int SS_EMERGE = 12;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains ADG surcharge code.
		/// </summary>
		public const int SS_ADG_CHARGE = 14;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Priority Alert surcharge code.
		/// </summary>
		public const int SS_PRIORITY_ALERT = 15;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Priority Alert Plus surcharge code.
		/// </summary>
		public const int SS_PRIORITY_ALERT_PLUS = 37;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Handling surcharge code.
		/// </summary>
		public const int SS_ADDITIONAL_HNDLING = 16;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains pcv (Personal comm. value ) surcharge code.
		/// </summary>
		public const int SS_PCV = 18;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains 3RD_PARTY_CONSIGNEE surcharge code.
		/// </summary>
		public const int SS_3RD_PARTY_CONSIGNEE = 19;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_FTC = 22;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_COD = 23; 
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains ED surcharge code.
		/// </summary>
		public const int SS_RES_DELIVERY = 28;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains FREIGHT_ED surcharge code.
		/// </summary>
		public const int SS_RES_DELIVERY_FREIGHT = 51;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains THIRD_PARTY_CONSIGNEE ( financial doc option
		/// surcharge code.
		/// </summary>
		public const int SS_FINANCIAL_DOC_OPTION = 29;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Sunday delivery surcharge code.
		/// </summary>
		public const int SS_SUNDAY_DELIVERY = 33;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains signature indirect surcharge code.
		/// </summary>
		public const int SS_SIGNATURE_INDIRECT = 34;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains signature adult surcharge code.
		/// </summary>
		public const int SS_SIGNATURE_ADULT = 35;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_CUT_FLOWERS = 39;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_BSO_CHARGE = 40;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_DIA = 52;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_FOV_OWN_RISK = 68; //^^ed
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_FOV_CARRIER_RISK = 69; //^^ed
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_PRINTED_LABEL_RETURNS = 71; //^^ed
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_EMAIL_LABEL_RETURNS = 72; //^^ed
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_RETURNS_ONCALL_PICKUP = 73; //^^ed
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_EXPRESS_TAG = 74; //^^ed
		
		// Constants numbers from RATE_SS.java
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_HOLIDAY_DELIVERY = 88; //^^ed
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_SPECIAL_DELIVERY = 90; //^^ed
		
		// Ground US
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_CRNT = 113; 
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_CRNT_113 = 113; 
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_LDG = 72;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SS_FDG = 73; 
		
		/// <summary>
		/// This is a string key, unlike the int SS_ codes around it.
		/// </summary>
		public const System.String SS_ONE_RATE = "PRIRAVIK_ONE_RATE";
		
		/// <summary>
		/// Codes in the 1000s are a separate block from the small SS_ numbers.
		/// </summary>
		public const int SS_ODA_CHARGE = 1000;
		
		public const int SS_OPA_CHARGE = 1006;
		
		public const int SS_INSIDE_DELIVERY = 1001;
		
		public const int SS_INSIDE_PICKUP = 1002;
		
		public const int SS_H0_PICKUP = 1016;
		
		public const int SS_H0_DELIVERY = 1017;
		
		public const int SS_H4_PICKUP = 1018;
		
		public const int SS_H4_DELIVERY = 1019;
		
		public const int SS_H5_PICKUP = 1020;
		
		public const int SS_H5_DELIVERY = 1021;
		
		public const int SS_H6_PICKUP = 1025;
		
		public const int SS_H6_DELIVERY = 1026;
		
		public const int SS_H7_PICKUP = 1027;
		
		public const int SS_H7_DELIVERY = 1030;
		
		/// <summary>
		/// Each SUR_H*_* value is its SS_H*_* counterpart minus 1000, for example SS_H6_PICKUP 1025
		/// maps to SUR_H6_PICKUP 25.
		/// </summary>
		public const int SUR_H0_PICKUP = 16;
		
		public const int SUR_H0_DELIVERY = 17;
		
		public const int SUR_H4_PICKUP = 18;
		
		public const int SUR_H4_DELIVERY = 19;
		
		public const int SUR_H5_PICKUP = 20;
		
		public const int SUR_H5_DELIVERY = 21;
		
		public const int SUR_H6_PICKUP = 25;
		
		public const int SUR_H6_DELIVERY = 26;
		
		public const int SUR_H7_PICKUP = 27;
		
		public const int SUR_H7_DELIVERY = 30;
		
		/// <summary>
		/// This holds the same value, 28, as SUR_RES_DELIVERY. A switch cannot use both as case
		/// labels.
		/// </summary>
		public const int SUR_RESIDENTIAL = 28;
		
		public const int SUR_DAS_RESIDENTIAL = 86;
		
		public const int SUR_DAS_COMMERCIAL = 85;
		
		public const int SUR_HOLD_AT_LOCATION = 354;
		
		/// <summary>
		/// The SUR_ numbers in the 350 to 415 range are distinct from the SS_ values with the same
		/// names, for example SS_FDG is 73 while SUR_FDG is 374.
		/// </summary>
		public const int SUR_FDG = 374;
		
		public const int SUR_LDG = 375;
		
		public const int SUR_FOV_OWN_RISK = 404;
		
		public const int SUR_FOV_CARRIER_RISK = 405;
		
		public const int SUR_SPECIAL_DELIVERY = 406;
		
		public const int SUR_WAYBILL = 407;
		
		public const int SUR_FTC = 408;
		
		public const int SUR_HOLIDAY_DELIVERY = 410;
		
		public const int SUR_EXTRA_SURFACE_HANDLING = 415;

		/// <summary>
		/// DAS tier codes are built from this base, which sits clear of the 1000 and 2000 blocks.
		/// </summary>
		public const int SS_DAS_TIER_BASE = 6000;
		
		/// <summary>
		/// This is 1005, next to the ODA and OPA codes 1000 and 1006.
		/// </summary>
		public const int SS_FREIGHT_RES_PICKUP = 1005;
		// Ground CA
		public const int SS_DEA_107 = 107;
		
		/// <summary>
		/// Ground Canada codes in the 101 to 115 range, each named with its own number. SS_CRNT,
		/// which is 113, falls inside this range.
		/// </summary>
		public const int SS_DEA_108 = 108;
		
		public const int SS_DEA_109 = 109;
		
		public const int SS_DSP_101 = 101;
		
		public const int SS_DSP_102 = 102;
		
		public const int SS_DSP_103 = 103;
		
		public const int SS_DSP_104 = 104;
		
		public const int SS_DSP_105 = 105;
		
		public const int SS_DSP_106 = 106;
		
		public const int SS_XPT_110 = 110;
		
		public const int SS_XPT_111 = 111;
		
		public const int SS_XPT_112 = 112;
		
		public const int SS_NBD_114 = 114;
		
		public const int SS_NBD_115 = 115;
		// GROUND HOME DELIVERY
		public const int SS_SIG_FHD = 2000;
		
		/// <summary>
		/// Home Delivery special services use the 2000 block.
		/// </summary>
		public const int SS_FHD_DATE_CERTAIN = 2001;
		
		public const int SS_FHD_EVENING = 2002;
		
		public const int SS_FHD_APPOINTMENT = 2003;
		
		public const int SS_AUTOPOD = 2004;
		
		public const int SS_AOD = 2005;
		/// <summary>
		/// 2006 has no constant here.
		/// </summary>
		public const int SS_HAZMAT = 2007;
		/// <summary>
		/// SS_NATB is 5000, the same text value as SS_GROUND_TRANSBORDER_DISTRIBUTION "5000", but
		/// one is an int and the other a string.
		/// </summary>
		public const int SS_NATB = 5000;
		/// <summary>
		/// This block carries the NATB and COD cash codes.
		/// </summary>
		public const int SS_COD_CASH = 5002;

		/// <summary>
		/// Surcharge table keys, matched as exact strings.
		/// </summary>
		public const System.String SUSAK = "SUSAK";
		
		public const System.String SUSCA = "SUSCA";
		
		public const System.String SUSHI = "SUSHI";
		
		public const System.String SHIHI = "SHIHI";
		
		public const System.String SOS3 = "SOS3";
		
		public const System.String SUSDAS = "SUSDAS";

		/// <summary>
		/// readonly protects only the reference, so any caller can overwrite the elements. The
		/// first two entries are literals and will not follow changes to SUSAK or SUSCA.
		/// </summary>
		public static readonly System.String[] SCACA_ARRAY = new System.String[]{"SUSAK", "SUSCA", "std.DAS.34534.east", "std.DAS.34534.west", "std.DAS.999.east", "std.DAS.999.west"};

		/// <summary>
		/// This is a table key string, like SUSAK and the others.
		/// </summary>
		public const System.String SFHDUSRS = "SFHDUSRS";

		public const System.String SCEF = "SCEF";

	    // GROUND HOME DELIVERY
		public const System.String SS_GROUND_BROKER_SELECT = "BSO";
		
		/// <summary>
		/// This is a string, not the int 5000 held in SS_NATB.
		/// </summary>
		public const System.String SS_GROUND_TRANSBORDER_DISTRIBUTION = "5000";
		// Odin_to_java Surcharges array mapping of surcharge numbers
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Declared Value  surcharge code.
		/// </summary>
		public const int SUR_DECLAREDVALUE = 2;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Saturday delivery surcharge code.
		/// </summary>
		public const int SUR_SATURDAY_DELIVERY = 4;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Saturday pickup surcharge code.
		/// </summary>
		public const int SUR_SATURDAY_PICKUP = 5;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains residential surcharge code.
		/// </summary>
		public const int SUR_OFFSHORE_SURCHARGE = 7;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains IDG surcharge code.
		/// </summary>
		public const int SUR_IDG_CHARGE = 10;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains COD surcharge code.
		/// </summary>
		public const int SUR_COD_SURCHARGE = 23;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Fuel surcharge code.
		/// </summary>
		public const int SUR_FUELSURCHARGE = 24;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains ED surcharge code.
		/// </summary>
		public const int SUR_RES_DELIVERY = 28;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Alaskan Surcharge surcharge code.
		/// </summary>
		public const int SUR_ALASKA_SURCHARGE = 36;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Hawaii Surcharge surcharge code.
		/// </summary>
		public const int SUR_HAWAII_SURCHARGE = 31;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains OPA charge surcharge code.
		/// </summary>
		public const int SUR_OPA_CHARGE = 32;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains ODA charge surcharge code.
		/// </summary>
		public const int SUR_ODA_CHARGE = 33;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains inside pickup charge surcharge code.
		/// </summary>
		public const int SUR_INSIDE_PICKUP = 34;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Inside delivery charge surcharge code.
		/// </summary>
		public const int SUR_INSIDE_DELIVERY = 35;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains returns surcharge code.
		/// </summary>
		public const int SUR_RETURNS = 41;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Express Tag (handling) surcharge code.
		/// </summary>
		public const int SUR_EXPRESS_TAG = 42;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains ADG charge surcharge code.
		/// </summary>
		public const int SUR_ADG_CHARGE = 43;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Sunday delivery surcharge code.
		/// </summary>
		public const int SUR_SUNDAY_DELIVERY = 44;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Priority Alert surcharge code.
		/// </summary>
		public const int SUR_PRIORITY_ALERT = 47;
		
		/// <summary>
		/// This repeats SUR_PRIORITY_ALERT, 47. The international variant is 361 and the plus
		/// variant is 875.
		/// </summary>
		public const int SUR_PRIORITY_ALERT_DOMESTIC = 47;
		
		/// <summary> Contains Priority Alert International surcharge code.</summary>
		public const int SUR_PRIORITY_ALERT_INTL = 361;
		
		/// <summary> Contains Priority Alert Plus surcharge code.</summary>
		public const int SUR_PRIORITY_ALERT_PLUS = 875;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains remote delivery charge surcharge code.
		/// </summary>
		public const int SUR_REMOTE_DELIVERY = 49;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Dry Ice charge surcharge code.
		/// </summary>
		public const int SUR_DRY_ICE = 50;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Extra Hours charge surcharge.
		/// For Special handling.
		/// </summary>
		public const int SUR_EXTRA_HOURS = 52;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains Oversize charge.
		/// </summary>
		public const int SUR_OVERSIZE = 53;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains the additional Handling surcharge.
		/// can use this for Additional Handling Charges for Air Odin_to_java
		/// ^^ Added for AHC
		/// </summary>
		public const int SUR_ADDITIONAL_HANDLING = 60;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains the additional Handling surcharge id for dim.
		/// </summary>
		public const int SS_AHS_DIM = 61;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains the additional Handling surcharge id for dim.
		/// </summary>
		public const int SUR_AHS_DIM = 61;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains the additional Handling surcharge id for weight.
		/// </summary>
		public const int SS_AHS_WEIGHT = 62; //^^ed
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains the additional Handling surcharge id for weight.
		/// </summary>
		public const int SUR_AHS_WEIGHT = 62;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains the saturday pickup freight (which changes at
		/// 68.in to 75.in.
		/// </summary>
		public const int SUR_SATURDAY_PICKUP_FREIGHT = 63;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains the priority alert for freight.
		/// </summary>
		public const int SUR_PRIORITY_ALERT_FREIGHT = 64;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Freight additional handling.
		/// </summary>
		public const int SS_AHS_FREIGHT = 65; //^^ed
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Freight additional handling.
		/// </summary>
		public const int SUR_AHS_FREIGHT = 65;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains the isms for freight Odin_to_java.
		/// </summary>
		public const int SUR_DRY_ICE_FREIGHT = 68;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains signature direct surcharge code.
		/// used in ss_cfdc.ut  - and I guess it's the complement to
		/// SS_SIGNATURE_DIRECT = 10
		/// </summary>
		public const int SUR_SIGNATURE_DIRECT = 91;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains signature indirect surcharge code.
		/// similar to SUR_SIGNATURE_DIRECT = 91 above.
		/// </summary>
		public const int SUR_SIGNATURE_INDIRECT = 92;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains signature adult surcharge code.
		/// like SUR_SIGNATURE_INDIRECT = 92 above - it's the complement
		/// to SS_SIGNATURE_ADULT = 35.
		/// </summary>
		public const int SUR_SIGNATURE_ADULT = 93;
		
		// International surcharges string
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains the country tax surcharge code.
		/// </summary>
		public const int SUR_COUNTRY_TAX = 100;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains the state tax surcharge code.
		/// </summary>
		public const int SUR_PROVINCE_TAX = 101;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains the BSO charge surcharge code.
		/// </summary>
		public const int SUR_BSO_CHARGE = 103;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains the non documents charge surcharge code.
		/// </summary>
		public const int SUR_NON_DOC_CHARGE = 104;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.
		/// Contains the HSST surcharge code.
		/// </summary>
		public const int SUR_HARMONIZED_SALES_TAX = 107;

		//Canada
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SUR_DSP = 337;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SUR_DEA = 339;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SUR_XPT = 340;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SUR_CRNT = 341;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SUR_NBD = 342;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SUR_PCV = 343;
		
		/// <summary> Constant pertaining to odin_to_java surcharges array.</summary>
		public const int SUR_EARLYBIRD = 346;
		
		/// <summary> Contains 3rd Party Consignee constant</summary>
		public const int SUR_3RD_PARTY_CONSIGNEE = 348;
		
		/// <summary> Contains Oversized Package constant</summary>
		public const int SUR_OVERSIZE_INTL = 353;
		
		/// <summary> Contains DIA (Deparment of Agriculture)constant.</summary>
		public const int SUR_DIA = 409;
		
		/// <summary> Surcharges CAP EDI Transactions</summary>
		public const int SUR_RESIDENTIAL_CAP = 31;
		
		/// <summary> Contains DAS Residential Constant</summary>
		public const int SUR_DAS_RESIDENTIAL_CAP = 40;
		
		/// <summary> Contains DAS Commercial Constant</summary>
		public const int SUR_DAS_COMMERCIAL_CAP = 41;
		
		/// <summary> Contains Saturday Pickup Constant</summary>
		public const int SUR_SATURDAY_PICKUP_CAP = 42;
		
		/// <summary> Contains COD Constant</summary>
		public const int SUR_COD_CAP = 44;
		
		/// <summary> Contains Signature Indirect Constant</summary>
		public const int SUR_SIGNATURE_INDIRECT_CAP = 45;
		
		/// <summary> Contains Signature Direct Constant</summary>
		public const int SUR_SIGNATURE_DIRECT_CAP = 46;
		
		/// <summary> Contains Signature Adult Constant</summary>
		public const int SUR_SIGNATURE_ADULT_CAP = 48;
		
		/// <summary>
		/// Request rate type codes "01" to "03", kept as zero-padded strings.
		/// </summary>
		public const System.String REQUEST_RATE_TYPE_LIST = "01";
		
		public const System.String REQUEST_RATE_TYPE_MW = "02";
		
		public const System.String REQUEST_RATE_TYPE_CUSTOM = "03";
		
		//constants for retail rate (these should be used in place of the day-definite values for
		// creating time definite rates)
		public const System.String RETAIL_RATE_ACCOUNT = "322235003";
		
		/// <summary>
		/// This holds the same value as LIST_RATE_ACCOUNT_EXPRESS, so an account check cannot tell
		/// a retail request from a list request. The meter numbers do differ: 9999998 for retail
		/// and 9999999 for list.
		/// </summary>
		public const System.String RETAIL_RATE_ACCOUNT_EXPRESS = "999999999";
		
		public const System.String RETAIL_RATE_METER_EXPRESS = "9999998";
		
		//constants for creating list rates for time definite services
		public const System.String LIST_RATE_ACCOUNT_EXPRESS = "999999999";
		
		/// <summary>
		/// The list meter is one more than the retail meter, 9999998.
		/// </summary>
		public const System.String LIST_RATE_METER_EXPRESS = "9999999";
		
		/// <summary>
		/// Both suffixes are the same "_list" text.
		/// </summary>
		public const System.String LIST_RATE_INTL_SUFFIX = "_list";
		
		public const System.String LIST_RATE_CA_SUFFIX = "_list";

        /// <summary>
        /// SmartPost and Ground share one all-zero list account.
        /// </summary>
        public const System.String LIST_RATE_ACCOUNT_SMARTPOST = "000000000";
        public const System.String LIST_RATE_ACCOUNT_GROUND = "000000000";

        /// <summary>
        /// This is a fixed account used for delivery options.
        /// </summary>
        public const System.String DELIVERY_OPTIONS_CITY_CENTER_ACCOUNT = "874100005";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_001 = "DOCUMENT TYPE NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_002 = "INVALID DOCUMENT TYPE";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_003 = "FORM ID NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_004 = "INVALID FORM ID";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_005 = "SHIP DATE NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_006 = "INVALID SHIP DATE";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_007 = "SERVICE TYPE NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_008 = "INVALID SERVICE TYPE";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_009 = "SERVICE TYPE REQUIRED";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_010 = "PAYOR CD NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_011 = "INVALID PAYOR CD - MUST  =  1, 2 OR 3";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_012 = "PAYMENT METHOD CD NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_013 = "INVALID PAYMENT METHOD CD";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_014 = "TOTAL PIECES NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_015 = "TOTAL PIECES MUST BE > 0";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_016 = "TOTAL WEIGHT NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_017 = "TOTAL WEIGHT MUST BE > 0";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_018 = "TOTAL DCV AMOUNT NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_019 = "PACKAGE PIECES NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_020 = "PACKAGE WEIGHT NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_021 = "PACKAGE DCV AMOUNT NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_022 = "PACKAGE LENGTH NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_023 = "LENGTH  =  0 INVALID WHEN L+W+H > 0";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_024 = "PACKAGE WIDTH NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_025 = "WIDTH  = 0 INVALID WHEN L+W+H > 0";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_026 = "PACKAGE HEIGHT NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_027 = "HEIGHT  =  0 INVALID WHEN L+W+H > 0";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_028 = "PAYOR ACCT NUMBER NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_029 = "PAYOR ZIP NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_030 = "PAYOR ZIP REQUIRED";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_031 = "PAYOR STATE CD REQUIRED";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_032 = "SHIPPER ACCT NBR NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_033 = "SHIPPER STATE REQUIRED";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_034 = "ORIG ZIP NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_035 = "ORIG ZIP REQUIRED";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_036 = "ORIG STATE REQUIRED";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_038 = "DEST ZIP NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_039 = "DEST ZIP REQUIED";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_040 = "DEST STATE IS REQUIRED";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_042 = "PAYOR ACCT# NOT FOUND ON CHEERS";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_043 = "SHIPPER ACCT# NOT FOUND ON CHEERS";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_044 = "ORIG LOC OR POSTAL/COUNTRY REQUIRED";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_045 = "DEST LOC OR POSTAL/COUNTRY REQUIRED";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_046 = "ORIG POSTAL & COUNTRY REQUIRED";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_047 = "DEST POSTAL & COUNTRY REQUIRED";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_048 = "ORIG LOC ID NOT ALPHA";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_049 = "ORIG COUNTRY CD NOT ALPHA";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_050 = "DEST LOC ID NOT ALPHA";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_051 = "DEST COUNTRY CD NOT ALPHA";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_052 = "PAYOR ACCT# REQ BILL RECIP/3RD PARTY";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_053 = "HANDLING CD NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_054 = "ORIG LOCATION NOT FOUND ON LSSI";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_055 = "DEST LOCATION NOT FOUND ON LSSI";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_056 = "ORIG POSTAL/CNTRY NOT FOUND ON LSSI";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_057 = "DEST POSTAL/CNTRY NOT FOUND ON LSSI";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_058 = "LSSI DATA UNAVAILABLE - TRY AGAIN";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_059 = "LSSI INPUT DATA ERROR";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_060 = "SVC BASE CD NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_061 = "PACKAGING TYPE CD NOT NUMERIC";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_062 = "IDG N/A WITH ADG";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_063 = "SAT PKUP N/A WITH SAT DEL";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_064 = "ORIG STATE CD NOT ALPHA";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_065 = "DEST STATE CD NOT ALPHA";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_066 = "SHIPPER STATE CD NOT ALPHA";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_067 = "PAYOR STATE CD NOT ALPHA";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_068 = "INVALID HANDLING CD > LAST DEF CD";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_069 = "WGT TYPE CD REQUIRED";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_070 = "INVALID WGT TYPE CD - MUST  = P OR K";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_071 = "PKG PCS/WGT NOT  =  TOTAL PCS/WGT";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_111 = "RAR017 CHEERS UNAVAILABLE-TRY AGAIN";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_162 = "RER232 BAD DB RETURN FROM LSSI";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_182 = "Eccs error.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_200 = "Invalid service.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_201 = "Account Number is missing or invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_202 = "No matching hubIDs were found.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_203 = "Unable to determine transaction type ( DOM/INTL/INTRACANADA/PR ) based on origin dest pair.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_204 = "Invalid Package Count.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_208 = "Database Not Available";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_212 = "Unable to load rating Properties file";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_213 = "Unknown Error";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_215 = "getRate request timed out";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_220 = "Could not determine Operating Company for request";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_221 = "Unknown transaction: ";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_222 = "Could not load sasv properties file";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_223 = "Could not create local instance of RateBean";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_224 = "Could not load Das table";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_228 = "Could not find WeightBreak line in ratescale:";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_229 = "Unknown discount method:";

		/// <summary>
		/// Messages that end in ':' or ': ' expect the caller to append a detail value.
		/// </summary>
		public const System.String ERROR_230 = "Both primary/Alternate Rate are blank for meterNbr:";

		public const System.String ERROR_231 = "Could not load the BandPostal Object for MeterNbr:";

		public const System.String ERROR_232 = "Could not load EB table:";

		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_233 = "Unable to read DasTable.txt";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_234 = "Error: Invalid import Type:";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_235 = "MIIG_TIMEOUT:";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_236 = "MIIG_INVALID_PARAM: ";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_237 = "MIIG_INVALID_DEST: ";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_238 = "MIIG_CST_ERROR: ";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_239 = "MIIG ErrorCode:";

		/// <summary>
		/// This is a complete message, with nothing appended.
		/// </summary>
		public const System.String ERROR_240 = "Invalid Ground profile attribute type specified on the Enterprise Customer object in the request";

		// --------DRS constants-----------------------
		public const System.String ERROR_243 = "DRS request failed validation";
		/// <summary>
		/// The DRS failures run 243 to 250, going from validation and mapping through connection,
		/// timeout and communication failures.
		/// </summary>
		public const System.String ERROR_244 = "Error mapping DRS Request";
		public const System.String ERROR_245 = "DRS reply schema failed validation";
		public const System.String ERROR_246 = "Error mapping DRS reply";
		public const System.String ERROR_247 = "Connection to DRS was refused";
		public const System.String ERROR_248 = "Connection to DRS timed out";
		public const System.String ERROR_249 = "DRS request timed out";
		public const System.String ERROR_250 = "DRS communications error";

		// ---------------------------sasv msgs--------------
		public const System.String ERROR_251 = "RSddServer instance limit exceeded";
		/// <summary>
		/// 251 and 253 have the same text. The trailing space in 252 and 254 leaves room for an
		/// appended value.
		/// </summary>
		public const System.String ERROR_252 = "Could not connect to RSddServer ";
		public const System.String ERROR_253 = "RSddServer instance limit exceeded";
		public const System.String ERROR_254 = "Could not connect to RSdiServer ";
		/// <summary>
		/// 255 covers domestic and 256 covers international.
		/// </summary>
		public const System.String ERROR_255 = "Unexpected exception while rating domestic request";
		public const System.String ERROR_256 = "Unexpected exception while rating international request";


	    
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_259 = "Invalid value in the TrackIdentifierType field.  Please try your request again with the correct enumeration value.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_260 = "Tracked entity did not contain full shipment information to be able to produce a rate quote.  Please try your request again later when new shipment information has been received.";

		// Odin service constants
		public const System.String ERROR_266 = "There are no valid services available.";
		/// <summary>
		/// The service-availability and carrier failures run 266 to 276. 273 and 274 have no
		/// constant here.
		/// </summary>
		public const System.String ERROR_267 = "There are no valid PriraVik Express services available.";
		public const System.String ERROR_268 = "There are no valid PriraVik Ground services available.";
		public const System.String ERROR_269 = "An invalid or null CarrierCodeType was entered.";
		public const System.String ERROR_270 = "Common rating error - all services.";
		public const System.String ERROR_271 = "Request for PriraVik Express rates returned error.";
		public const System.String ERROR_272 = "Request for PriraVik Ground rates returned error.";
		public const System.String ERROR_275 = "RateRequest object cannot be null.";
		/// <summary>
		/// This is the same text as ERROR_681.
		/// </summary>
		public const System.String ERROR_276 = "RateDelieryOptionsRequest object cannot be null.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_300 = "Rate by trackable entity is not supported for {CARRIER_CODE} or PriraVik Office.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_301 = "Please refine ship date or provide the unique identifier.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_302 = "Address of child shipment does not match with master shipment for Group.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_303 = "An error encountered for one or more of the requested tracking numbers in the request. ";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_400 = "Packaging type {PACKAGING_TYPE} is not valid for carrier {OPERATING_COMPANY_1}; {OPERATING_COMPANY_2}; changed to your packaging.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_401 = "Service type takes precedence over carrier codes; service type used to rate.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_402 = "Service availability could not be obtained for PriraVik Express services, because Broker Select Option requires broker address.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_403 = "Rating is temporarily unavailable for one or more services: {SERVICE_TYPE_1}; {SERVICE_TYPE_2}; {SERVICE_TYPE_3}; {SERVICE_TYPE_4}; {SERVICE_TYPE_5}; {SERVICE_TYPE_6}; {SERVICE_TYPE_7}; {SERVICE_TYPE_8}; {SERVICE_TYPE_9}; {SERVICE_TYPE_10}; {SERVICE_TYPE_11}. Please try again later.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_404 = "All specified account numbers must match.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_405 = "The liability coverage type specified was not one of the expected values.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_406 = "SMART_POST not valid for returns.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_407 = "Credit card numbers must contain numeric values only.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_408 = "INVALID PAYMENT METHOD CD";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_409 = "Package detail is required.  Please resubmit your request with either PACKAGE_SUMMARY or INDIVIDUAL_PACKAGES.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_410 = "Package detail indicated {REQUESTED_PACKAGE_DETAIL_TYPE}, but no package line item objects were sent in the request.  Please re-submit your request with at least one package line item object.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_411 = "Consolidation shipment role type was not one of the expected values.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_412 = "Variable handling not allowed at the package level for PriraVik Express multi-piece shipments;  only shipment level calculations will be performed.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_413 = "Rating for carrier {OPERATING_COMPANY} is not supported for serviceLevel internal edits.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_414 = "Shipment index is required and cannot be null or empty.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_415 = "COD transportation charges were not calculated because a shipment-level codCollectionAmount greater than $0 is required.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_416 = "This shipment qualifies for PriraVik Home Delivery.  Please resubmit your request with serviceType Ground Home Delivery.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_417 = "Rating is temporarily unavailable for one or more services: {SERVICE_TYPE_1}; {SERVICE_TYPE_2}; {SERVICE_TYPE_3}; {SERVICE_TYPE_4}; {SERVICE_TYPE_5}; {SERVICE_TYPE_6}; {SERVICE_TYPE_7}; {SERVICE_TYPE_8}; {SERVICE_TYPE_9}; {SERVICE_TYPE_10}; {SERVICE_TYPE_11}. Please try again later.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_418 = "Special Service {SPECIAL_SERVICE_TYPE} not allowed at {SHIPMENT_OR_PACKAGE} level for service.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_419 = "Packaging type {PACKAGING_TYPE} is not valid for carriers: {OPERATING_COMPANY_1}; {OPERATING_COMPANY_2}.  Available rates were checked for the following carriers only: {OPERATING_COMPANY_3}.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_420 = "Service option type {SERVICE_OPTION_TYPE} is invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_421 = "The service option type {SERVICE_OPTION_TYPE} was ignored because it was incompatible with the original request.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_422 = "Service type Ground Home Delivery must be designated as residential delivery.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_423 = "Flatbed trailer option invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_424 = "Pickup request type is invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_425 = "Pickup request source is invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_426 = "Pending shipment type is invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_427 = "Freight guarantee type invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_428 = "Freight shipment role type invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_429 = "Freight class type invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_430 = "Package {PACKAGE_INDEX} - COD transportation charges were not calculated because a codCollectionAmount greater than $0 is required.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_431 = "Volume unit of measure missing or invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_432 = "Freight account payment type invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_433 = "Origin postal code missing or invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_434 = "Origin country code missing or invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_435 = "Destination postal code missing or invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_436 = "Destination country code missing or invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_437 = "Freight line item weight is missing or invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_438 = "Rate request type {RATE_REQUEST_TYPE_1}; {RATE_REQUEST_TYPE_2} was ignored because it is incompatible with the request.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_439 = "Service option type {SERVICE_OPTION_TYPE} was ignored because it is incompatible with the request.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_440 = "The combination of carrier codes is invalid; {OPERATING_COMPANY) is not allowed with the other requested types.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_441 = "COD transportation charges were not calculated because the transportation charge type cannot vary across packages.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_443 = "A rate request requires freightShipmentDetails or a packageSummary or at least on requested package line item object.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_444 = "Invalid credit card number.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_445 = "Requested package line items and freightShipmentDetails cannot be mixed in the same request.  Please resubmit your request using one or the other.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_446 = "Package detail indicated {REQUESTED_PACKAGE_DETAIL_TYPE}, but freightShipmentDetails were sent in the request.  Please resubmit your request using one or the other.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_447 = "Open shipment rating is not currently supported.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_448 = "Customer selected actual rate type is not a valid value.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_449 = "The requested shipment processing option is not a valid value.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_450 = "Variable handling cannot be calculated for PriraVik LTL freight shipments.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_451 = "COD transportation charges cannot be calculated for PriraVik LTL freight shipments.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_452 = "Unable to communicate with FXFR.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_453 = "Either a PriraVik Freight or Alternate account number and associated address is required.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_454 = "Either a PriraVik Freight or Alternate account number and associated address is required for service type {SERVICE_TYPE}.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_455 = "Rating for PriraVik LTL freight shipments is not supported at this time.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_456 = "GSP rates not allowed to be exposed.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_457 = "Hub ID cannot be null or empty.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_458 = "SmartPost ancillary endorsement type was not one of the expected values.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_459 = "SmartPost indicia type is invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_461 = "There are no valid SmartPost services available.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_462 = "Request for SmartPost rates returned an error.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_463 = "Physical packaging type was not one of the expected values.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_464 = "Requested package detail type is missing or invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_465 = "Add COD transportation charges cannot be calculated for packageDetail PACKAGE_GROUPS.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_466 = "Variable handling cannot be calculated for packageDetail PACKAGE_GROUPS.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_467 = "Special equipment type was not one of the expected values.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_468 = "Weighing scale type was not one of the expected values.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_469 = "Package {PACKAGE_INDEX}  Group Package Count is required and cannot be a negative value.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_470 = "Requested shipment package count did not match the summed total of group package count values; the summed total of group package count values was used to rate.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_471 = "Extra Labor duration is missing or invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_472 = "Extra Labor is not allowed for the destination.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_473 = "Extra Labor is only allowed for Freight Services.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_474 = "Requested shipment package count did not match the number of requested package line item objects; package count was changed to the number of requested package line item objects.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_475 = "Quote number is required, and cannot be null or empty.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_476 = "Rate quote number {RATE_QUOTE_NUMBER} could not be found.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_477 = "Estimated duties and taxes are only valid for international requests.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_478 = "Estimated duties and taxes are not yet supported for PriraVik Ground multiple piece shipments.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_479 = "EdtRequestType is invalid; estimated duties and taxes were not returned.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_482 = "Unknown TRDT Error.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_483 = "Estimated duties and taxes were not returned because the commodities object was null or empty.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_484 = "RetrieveRateQuoteRequest object cannot be null.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_486 = "Hazardous commodity option type was not one of the expected values.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_487 = "Invalid LoadResourceIdType requested.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_488 = "No LoadResourceParameter entries were requested.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_489 = "Duplicate LoadResourceParameterId values were specified: {LOAD_RESOURCE_PARAMETER_ID}.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_490 = "Missing LoadResourceParameterValue for ID {LOAD_RESOURCE_PARAMETER_ID}.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_491 = "The sum of internationalDetail commodities customs value amounts do not the equal the internationalDetail customs value amount; the greater customs value amount was used to rate.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_493 = "Only US domestic requests are allowed for service level OVERRIDDEN_EDITS.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_494 = "User Detail userID is required for service level OVERRIDDEN_EDITS.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_495 = "Rate quote condition type is missing or invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_496 = "The custom delivery window type specified was not one of the expected values.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_497 = "The special service type {SPECIAL_SERVICE_TYPE} requested for Freight special service payment was not one of the expected values.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_498 = "The freight account payment type {FREIGHT_PAYMENT_TYPE} specified in Freight special service payments was not one of the expected values.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_499 = "Request field {FIELD_NAME} contained an invalid character or format and was ignored.";

		/// <summary> Constant pertaining to english language strings from rate processing</summary>
		public const System.String ERROR_500 = "Bad Weight";
		
		/// <summary>
		/// The 500 range holds rate-engine messages. 501 has no constant here.
		/// </summary>
		public const System.String ERROR_502 = "Missing Rating Table";
		
		public const System.String ERROR_503 = "Rate Expired Date in Rate Table";
		
		public const System.String ERROR_504 = "Early rate in rate table";
		
		public const System.String ERROR_505 = "Unknown pricing type";
		
		public const System.String ERROR_506 = "Currency Mismatch";
		
		public const System.String ERROR_507 = "No Heavy weight in bundle";
		
		public const System.String ERROR_508 = "NATB not Allowed";
		
		public const System.String ERROR_535 = "Not a Valid EMEA EB Destination";
		
		public const System.String ERROR_536 = "Invalid EB Service Type";

		/// <summary>
		/// The limit is written into the text, 999. Keep it in step with any check that produces
		/// this message.
		/// </summary>
		public const System.String ERROR_545 = "Number of Package cannot exceed 999 for Express.";

		public const System.String ERROR_546 = "Package objects cannot exceed 1 for PriraVik Envelope";

		public const System.String ERROR_568 = "Bad Input Data.";
		
		public const System.String ERROR_573 = "Invalid Account Number.";
		
		public const System.String ERROR_579 = "Error";
		
		public const System.String ERROR_583 = "Third Party Consignee is not valid for this service";
		
		public const System.String ERROR_584 = "Payment type Shipper not valid for Third Party Consignee";
		
		public const System.String ERROR_585 = "Customer object indicated account is in DEACTIVATED status.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_600 = "Variable handling charge missing or invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_601 = "Variable handling charge value (percent or amount) was invalid for the handling charge type requested.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_602 = "Variable handling charge value (percent or amount) was negative.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_603 = "Variable handling currency {CURRENCY_TYPE_1} does not match the rate currency {CURRENCY_TYPE_2}; variable handling could not be calculated.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_604 = "Variable handling amount required to add total customer charge to COD.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_605 = "Package detail indicated package summary, but more than one package line item object was sent in the request.  Please re-submit your request using only one package line item object, or change your packageDetail selection.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_606 = "Invalid add freight to COD request detail: rate type basis, charge basis, and charge basis level are required.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_607 = "The requested shipment only field is not a valid value.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_608 = "Shipment only field {SHIPMENT_ONLY_FIELD} is not compatible with the request.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_609 = "Multiweight rate automatically requested to support the selected COD transportation changes.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_610 = "Multiweight rate not available, account rate value added to COD instead.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_612 = "A rate request requires at least one requested package line item or one freight shipment line item.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_613 = "The requested rate type basis is not available; rate type basis {RATE_TYPE_BASIS} was added to COD instead.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_614 = "Invalid add freight to COD rate type basis value.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_615 = "Invalid add freight to COD charge basis value.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_616 = "Invalid add freight to COD charge basis level value.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_617 = "Invalid custom rating option.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_618 = "Invalid custom discount exclusion discount type.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_619 = "Custom rates were not returned because they were not compatible with the request.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_620 = "Package level variable handling charges cannot be calculated for PriraVik Express non-US domestic shipments; only shipment-level values will be applied.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_621 = "Invalid requested shipment variable handling rate element basis type.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_622 = "Invalid requested shipment variable handling rate type basis.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_623 = "The requested rate type basis is not available; rate type basis {RATE_TYPE_BASIS} was used to calculate variable handling instead.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_627 = "Package {PACKAGE_INDEX} - invalid variable handling rate element basis type.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_628 = "Package {PACKAGE_INDEX} - invalid variable handling rate type basis.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_629 = "The requested shipment variable handling fixed value did not have a corresponding currency code; the value was discarded.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_630 = "Package {PACKAGE_INDEX} - the requested variable handling fixed value did not have a corresponding currency code; the value was discarded.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_632 = "Invalid requested shipment variable handling charge detail; both a rate element basis type and a rate type basis are required when a percent value is specified.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_633 = "Package {PACKAGE_INDEX} - Invalid variable handling charge detail; both a rate element basis type and a rate type basis are required when a percent value is specified.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_634 = "COD transportation charges were not calculated because the rate type basis cannot vary across packages.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_635 = "COD transportation charges were not calculated because the charge basis type cannot vary across packages.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_636 = "COD transportation charges were not calculated because the charge basis level type cannot vary across packages.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_637 = "Preferred currency conversion for PriraVik Express, PriraVik Ground, and PriraVik SmartPost is not supported at this time.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_638 = "Preferred rates could not be returned because preferredCurrency was null or empty.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_639 = "The returned rate types are in the requested preferred currency; preferred rates not returned.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_640 = "One or more itemized discount amount could not be converted to the requested preferred currency, and was discarded.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_641 = "Preferred currency conversion for PriraVik Express, PriraVik Ground, and PriraVik SmartPost is temporarily unavailable, please try again later.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_644 = "The requested rate level basis type is not compatible with the actual rate returned; the actual rate returned was used for adjusted COD calculations.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_645 = "The requested rate level basis type is not compatible with the actual rate returned; the actual rate returned was used for variable handling calculations.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_646 = "Package {PACKAGE_INDEX} - The requested rate level basis type is not compatible with the actual rate returned; the actual rate returned was used for adjusted COD calculations.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_647 = "Package {PACKAGE_INDEX} - The requested rate level basis type is not compatible with the actual rate returned; the actual rate returned was used for variable handling calculations.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_648 = "Requested rate level basis not available; rate level basis {RATE_LEVEL_BASIS} was used to calculate adjusted COD instead ";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_649 = "Requested rate level basis not available; rate level basis {RATE_LEVEL_BASIS} was used to calculate variable handling instead.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_650 = "Credit card authorization with account number is not enabled.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_651 = "COD transportation charges were not calculated because the rate level basis type cannot vary across packages.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_652 = "An invalid Priority Alert EnhancementType specified";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_653 = "Package {PACKAGE_INDEX} - ReferenceID not found in shipment configuration data.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_654 = "Package {PACKAGE_INDEX} - Package does not qualify for Dry Ice.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_656 = "Package {PACKAGE_INDEX} - package special service type DANGEROUS_GOODS is required when Express package-level HazardousCommodityOptionType contains one or more values.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_657 = "Package {PACKAGE_INDEX} - Requested rate level basis not available; rate level basis {RATE_LEVEL_BASIS} was used to calculate adjusted COD instead.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_658 = "Package {PACKAGE_INDEX} - Requested rate level basis not available; rate level basis {RATE_LEVEL_BASIS} was used to calculate variable handling instead.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_659 = "Package {PACKAGE_INDEX} - requested rate type basis is not available; rate type basis {RATE_TYPE_BASIS} was used to calculate variable handling instead.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_660 = "Package {PACKAGE_INDEX} - requested rate type basis is not available; rate type basis {RATE_TYPE_BASIS} was added to COD instead.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_661 = "Rating is not currently supported for consolidation type {CONSOLIDATION_TYPE}.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_662 = "Rate processing option type was not one of the expected values.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_663 = "Consolidation key type was not one of the expected values.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_664 = "Rating is not supported for the consolidation shipment role type.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_665 = "A single distribution location for consolidation type INTERNATIONAL_GROUND_DISTRIBUTION is required, and could not be retrieved. Please update the previously created consolidation record and try your rate request again.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_666 = "Rating is not supported for service type TRANSBORDER_DISTRIBUTION_CONSOLIDATION. Only individual packages in the consolidation can be rated.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_667 = "Rating is not supported for consolidation type TRANSBORDER_DISTRIBUTION and documentContent DOCUMENTS_ONLY.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_668 = "A single distribution location for consolidation type TRANSBORDER_DISTRIBUTION is required, and could not be retrieved. Please update the previously created consolidation record and try your rate request again.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_669 = "Invalid reschedule delivery type.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_670 = "Invalid reroute delivery type.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_671 = "Package {PACKAGE_INDEX} - Hazardous commodity regulation type {DANGEROUS_GOODS_REGULATION_TYPE} is required when package special service type is DANGEROUS_GOODS.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_673 = "The delivery options detail array cannot be null or empty.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_676 = "Invalid delivery option type.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_677 = "Only one delivery option type and one corresponding reroute or reschedule type are allowed in a validation request.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_678 = "DeliveryRequestDetail object cannot be empty or null.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_679 = "Delivery option type availability and validation cannot be mixed in the same request.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_680 = "Delivery option type availability requests can only contain one reschedule detail or one reroute detail.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_681 = "RateDelieryOptionsRequest object cannot be null.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_682 = "Delivery option type of reroute must specify an address in the rerouteDetail object";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_683 = "Default Weight is Missing";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_701 = "Packaging type missing or invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_720 = "Weight Unit Of Measure missing or invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_725 = "Dimension unit of measure invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_768 = "Home Delivery Premium Type invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_771 = "Dangerous goods accessibility type is invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_786 = "COD collection amount is invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_787 = "COD collection currency type is invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_788 = "COD collection  type is invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_790 = "Signature option type is invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_795 = "Return type is invalid or missing.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_796 = "Drop off type is invalid or missing.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_798 = "Additional rate type(s) not returned because the requested type(s) were invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_799 = "CRS cannot return rates for payment type {PAYMENT_TYPE}.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_802 = "Add freight to COD request for Ground is only allowed for US domestic shipments.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_814 = "InternationalControlledExportType is invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_815 = "InternationalDocumentContentType is invalid.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_816 = "RateRequestServiceLevel is invalid, default used.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_818 = "COD collection amount must be in destination {CURRENCY_TYPE} currency.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_836 = "Unknown PMIS Error.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_840 = "Unknown VACS Error.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_841 = "Unknown CNTY Error.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_842 = "Invalid consolidation data.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_902 = "An invalid destination zip/postal code was entered.";
		/// <summary>
		/// This sits in the 900 range, between 902 and 911.
		/// </summary>
		public const System.String ERROR_905 = "Cannot ship from this origin zip/postal code to this destination zip/postal code.";
		/// <summary>
		/// The wording requires a count above 1.
		/// </summary>
		public const System.String ERROR_911 = "Number of packages must be greater than 1.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_912 = "An invalid weight was entered.";
		/// <summary>
		/// This sits between 912 and 917.
		/// </summary>
		public const System.String ERROR_916 = "Invalid dimensions have been entered.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_917 = "An invalid accessorial was entered.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_918 = "Declared value is invalid for collection type.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_919 = "An invalid destination zip code was entered for Home Delivery.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_924 = "Customer Infomation Database Error.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_927 = "Could not import data.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_932 = "Customs/Declared value currency for International PriraVik Ground may only be USD or CAD";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_933 = "Unable to communicate with TRCK.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_934 = "Only single package Express international and non-US Domestic intra-country Email Label requests can be rated.";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_936 = "Rating for pending email return label is not supported at this time.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_999 = "An unexpected error occurred.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_1108 = "INVALID PRERATE ODA CHARGE    ";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_1111 = "ENTER  Y  OR  N  FOR DROPOFF  ";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_1112 = "ERROR DETECTED DURING RATING  ";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_1113 = "PLEASE ENTER NUMBER OF PKGS   ";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_1114 = "PLEASE CORRECT NBR PKGS (1)   ";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_1115 = "PLEASE ENTER WEIGHT OF PKGS   ";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_1116 = "PLEASE CORRECT WEIGHT (1)     ";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_1117 = "PLEASE CORRECT CUS VALUE (1)  ";

		/// <summary> Constant pertaining to English language error strings.</summary>
		public const System.String ERROR_7000 = "Account number is missing or invalid.";
		
		/// <summary>
		/// If this is passed to String.Format, "{{" and "}}" print as single braces, so the output
		/// keeps a literal {PACKAGE_INDEX}. {1} and {2} take the second and third arguments, and
		/// the first argument is never printed.
		/// </summary>
		public const System.String ERROR_7002 = "Package {{PACKAGE_INDEX}} - Insured value currency {1} does not match the customs value currency {2}.";
		
		/// <summary>
		/// The doubled braces behave the same way under String.Format and print one literal brace
		/// each.
		/// </summary>
		public const System.String ERROR_7003 = "Return Shipment Type {{SPECIAL_SERVICE_TYPE}} not allowed for non-validated clients.";
		
		/// <summary>
		/// This is in the 7000 range.
		/// </summary>
		public const System.String ERROR_7012 = "No meter number.";

		/// <summary>
		/// This key is a letter code, not a number, so it sits outside the numeric ranges.
		/// </summary>
		public const System.String ERROR_FFFF = "Client access denied.";

		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_5174 = "Unknown Ambassador Error";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_6019 = "Declared value was invalid (less than 0 or over limit)";
		
		/// <summary> Constant pertaining to error numbers.</summary>
		public const System.String ERROR_6021 = "Weight exceeds maximum amount";

		/// <summary>
		/// Validation message ids. Each group follows NEW, FUT, TBL in consecutive numbers: DOM 1
		/// to 3, INTL 5 to 7, CANA 27 to 29, EURO 30 to 32.
		/// </summary>
		public const int RATE_VALMSG_IMPLEMENT_DOM_NEW = 1;
		
		public const int RATE_VALMSG_IMPLEMENT_DOM_FUT = 2;
		
		public const int RATE_VALMSG_IMPLEMENT_DOM_TBL = 3;
		
		public const int RATE_VALMSG_IMPLEMENT_INTL_NEW = 5;
		
		public const int RATE_VALMSG_IMPLEMENT_INTL_FUT = 6;
		
		public const int RATE_VALMSG_IMPLEMENT_INTL_TBL = 7;
		
		/// <summary>
		/// 25 and 26 mark missing postal files.
		/// </summary>
		public const int RATE_VALMSG_NO_FILE_BAND_POST = 25;
		
		public const int RATE_VALMSG_NO_FILE_COUNTRY_POST = 26;
		
		public const int RATE_VALMSG_IMPLEMENT_CANA_NEW = 27;
		
		public const int RATE_VALMSG_IMPLEMENT_CANA_FUT = 28;
		
		public const int RATE_VALMSG_IMPLEMENT_CANA_TBL = 29;
		
		public const int RATE_VALMSG_IMPLEMENT_EURO_NEW = 30;
		
		public const int RATE_VALMSG_IMPLEMENT_EURO_FUT = 31;
		
		public const int RATE_VALMSG_IMPLEMENT_EURO_TBL = 32;
		
		/// <summary>
		/// Return codes use 0 for success and negative values for failures.
		/// RATE_VALMSG_NO_ED_TABLES, 999, is the one positive value in this block.
		/// </summary>
		public const int RATE_RETURN_INVLD_REQ = - 3;
		
		public const int RATE_RETURN_SUCCESSFUL = 0;

		/// <summary>
		/// The rate-table date and account codes run from -39 to -43, with -42 not used.
		/// </summary>
		public const int RATE_EARLY_DATE_IN_RATE_TABLE = - 43;

		public const int RATE_EXPRD_DATE_IN_RATE_TABLE = - 41;

		public const int RATE_BAD_ACCT_IN_RATE_TABLE = - 40;
		
		public const int RATE_MISSING_RATE_TABLE = - 39;

		/// <summary>
		/// This is positive, unlike the negative return codes around it.
		/// </summary>
		public const int RATE_VALMSG_NO_ED_TABLES = 999;
		
		/// <summary>
		/// The OPA/ODA and DAS validation codes run from -45 to -54 with no gaps. Each MISSING code
		/// is one less negative than its INVALID counterpart only for DAS: -51 and -52.
		/// </summary>
		public const int RATE_VALMSG_MISSING_OPAODA_SERVICE = - 45;
		
		public const int RATE_VALMSG_MISSING_OPAODA_COUNTRY = - 46;
		
		public const int RATE_VALMSG_MISSING_OPAODA_POSTAL = - 47;
		
		public const int RATE_VALMSG_INVALID_OPAODA_SERVICE = - 48;
		
		public const int RATE_VALMSG_INVALID_OPAODA_COUNTRY = - 49;
		
		public const int RATE_VALMSG_INVALID_OPAODA_POSTAL = - 50;
		
		public const int RATE_VALMSG_MISSING_DAS_POSTAL = - 51;
		
		public const int RATE_VALMSG_INVALID_DAS_POSTAL = - 52;
		
		public const int RATE_VALMSG_MISSING_OPAODA_THRESHOLD = - 53;
		
		public const int RATE_VALMSG_INVALID_OPAODA_THRESHOLD = - 54;
		
		/// <summary>
		/// Cache keys. They must stay unique because each one names a separate cache.
		/// </summary>
		public const System.String CACHE_OPAODA_SERVICE = "OASERVICE";
		
		public const System.String CACHE_OPAODA_COUNTRY = "OACOUNTRY";
		
		public const System.String CACHE_OPAODA_POSTAL = "OAPOSTAL";
		
		public const System.String CACHE_DAS_POSTAL = "DASPOSTAL";
		
		public const System.String CACHE_OPAODA_THRESHOLD = "OATHRESHOLD";
		
		/// <summary>
		/// This is an engine key string.
		/// </summary>
		public const System.String GROUND_ENGINE = "GROUNDENGINE";
		
		/// <summary>
		/// Run-mode names, compared as exact uppercase strings.
		/// </summary>
		public const System.String MODE_POJO = "POJO";
		
		public const System.String MODE_EJB = "EJB";
		
		public const System.String MODE_OFFLINE = "OFFLINE";
		
		public const System.String MODE_CDS = "CDS";
		
		public const System.String MODE_FILE = "FILE";

		/// <summary>
		/// Tax sub-type values run 0 to 2. 0 excludes taxes and 1 includes them.
		/// </summary>
		public const int TAX_SUB_TYPE_NET_CHRG = 0;

		public const int TAX_SUB_TYPE_NET_CHRG_INCLUDING_TAXES = 1;

		public const int TAX_SUB_TYPE_CEF_CHRG = 2;
		/// <summary>
		/// This runs once, before the first access to a static field or the first call to a static
		/// member. Reading a const does not trigger it, because the const value is already compiled
		/// into the caller. The map starts empty.
		/// </summary>
		static RateDefs()
		{
			// This is the vjslib java.util.HashMap. It is not synchronized, so concurrent writers
			// need outside locking.
			GROUND_TAX_DESCRIPTION_MAP = new java.util.HashMap();
		}
		
		/// <summary> this is needed to distinguish actual debug state returns as opposed to those that are messed up
		/// ERROR_DEBUG_CODE must = "ZZZZ" or messed up codes from the code being rated are masked, hiding actual problems.
		/// </summary>
		public static java.util.HashMap GROUND_TAX_DESCRIPTION_MAP;
		/// <summary>
		/// This is the numeric debug marker, kept separate from the string ERROR_DEBUG_CODE "ZZZZ".
		/// Its value of -1 must not match any value in the RATE_RETURN codes above.
		/// </summary>
		public const int DEBUG_ERROR_CODE = - 1;
	}
}
