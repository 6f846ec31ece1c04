using System;
using java.util;

namespace com.priravik.nxgen.dghz.v5.utils
{
/// <summary>
/// Provides various constants to be used in the DGHZ
/// service.
/// </summary>
public class DghzConstants
{
	public const System.String SERVICE_ID = "dghz";
	// defines the dghz major version supported by this dghz copy
	public const int MAJOR_VERSION = 3;
	// defines the dghz intermediate version supported by this dghz copy; valid for all dghz services corresponding to <i>MAJOR_VERSION</i>
	public const int INTERMEDIATE_VERSION = 1;
	// defines the dghz minor version supported by this dghz copy; valid for all dghz services corresponding to <i>MAJOR_VERSION</i> and <i>INTERMEDIATE_VERSION</i>
	public const int MINOR_VERSION = 0;
	// defines a dghz request to only validate data; not to return data
    public const System.String VALIDATE = "0";
	// defines a dghz resource to be available at a service provider
    public const int AVAILABLE = 1;
	// Value for the I_REGULATORY_CONTEXT indicator indicating that data must be returned for an international
	// shipment
    public const System.String INTERNATIONAL = "INTERNATIONAL";
	// Value for the I_REGULATORY_CONTEXT indicator indicating that data must be returned for an domestic shipment
    public const System.String DOMESTIC = "DOMESTIC";

	// added Contants for IATA Data Build
	// Constant to represent Enterprise data build type
	public const int ENTERPRISE = 1;
	// Constant to represent Button Up data build type
	public const int LOCAL = 2;

	// added new constants for use in returning long descriptions
	public const System.String NP_CODE = "CODE";
	public const System.String NP_CODE_1 = "CODE_1";
	public const System.String NP_CODE_2 = "CODE_2";
	public const System.String NP_DESC = "DESCRIPTION";
	public const System.String NP_OPCO = "OPERATING_COMPANY";
	public const System.String NP_SVC_TYPE = "SERVICE_TYPE";
	public const System.String NP_LOAD_RES_PARAM_IDX = "LOAD_RESOURCE_PARAMETER_INDEX";
	public const System.String NP_LOAD_RES_PARAM_ID = "LOAD_RESOURCE_PARAMETER_ID";
	public const System.String NP_NBR = "NUMBER";
    /// <summary>
    /// Single-letter forms of INTERNATIONAL and DOMESTIC.
    /// </summary>
    public const System.String INTERNATIONAL_INDICATOR = "I";
    public const System.String DOMESTIC_INDICATOR = "D";

	// added new Constants for Offline testing
	public const System.String ADR_OFFLINE_FILE_NM = "adrFileName.offline";
	/// <summary>
	/// Property keys naming the data files for offline testing, one per data set.
	/// </summary>
	public const System.String DOT_OFFLINE_FILE_NM = "dotHazMatFileName.offline";
	public const System.String DGHZ_SEG_OFFLINE_FILE_NM = "dghzSegFileName.offline";
	public const System.String IATA_OFFLINE_FILE_NM = "iataTableFileName.offline";
	public const System.String IATA_SEG_OFFLINE_FILE_NM = "iataSegFileName.offline";
	public const System.String SEECODES_OFFLINE_FILE_NM = "seeCodesFileName.offline";
	public const System.String NUCLIDE_OFFLINE_FILE_NM = "nuclideFileName.offline";

	/// <summary>
	/// Carrier codes matched against request data; the values must stay exactly four characters.
	/// </summary>
	public const System.String CARRIER_CODE_PRIRAVIK_EXPRESS = "FDXE";
	public const System.String CARRIER_CODE_PRIRAVIK_FREIGHT = "FXFR";
	public const System.String CARRIER_CODE_PRIRAVIK_GROUND = "FDXG";
	public const System.String CARRIER_CODE_PRIRAVIK_SMART_POST = "FXSP";

	public const int DOT_OK = 0;

	/// <summary>
	/// Kept to four characters as the code notes, so it may fit a fixed-width field.
	/// </summary>
	public const System.String IDType = "UNID"; // Restricted to only 4 chars
	public const System.String PSNType = "PSN";

	/// <summary>
	/// Each entry is PSN followed by " 3", giving "PSN 3".
	/// </summary>
	public static readonly System.String[] adrPrpShpNmPattern = new System.String[] { PSNType + " 3" };

	// Testing ADR/IATA
	public const System.String MAX_FILES_ALLOWED_DEFAULT = "3";
	public const System.String NEM_CLASS1_DG = "NEM.CLASS1_DG";

    /// <summary>
    /// Compared as exact strings, so UN numbers must be given as four digits without a prefix.
    /// </summary>
    public static readonly System.String[] NON_ADGIDG_UNIDS = new System.String[] { "2590", "2211", "3314", "2802", "3291", "3077", "3082", "2094", "2912", "2031", "3334", "2212", "3335", "3143", "3245", "2022", "3023", "2303", "3175" };
    public static readonly System.String[] ADG_HAZ_CLASSES = new System.String[] { "1.1", "1.2", "1.3", "1.4", "1.5", "1.6" };
    /// <summary>
    /// Subset of ADG_HAZ_CLASSES without divisions 1.5 and 1.6.
    /// </summary>
    public static readonly System.String[] IDG_HAZ_CLASSES = new System.String[] { "1.1" , "1.2", "1.3", "1.4" };

}
}
