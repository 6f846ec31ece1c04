using System;
using java.lang;
using java.util;
using com.priravik.nxgen.errh.v2.service;



namespace com.priravik.nxgen.errh.v2.service
{
	/// <summary> Class holding all the public constants used for Error Handling
	///
	/// </summary>
	/// <seealso cref="Errh">
	/// </seealso>
	/// <seealso cref="ErrhFactory">
	/// </seealso>
	public class ErrhConstants
	{
		/// <summary>
		/// Marks the name of this utility for localization purposes.
		/// </summary>
		public const System.String UTILITY_NAME = "errh";

		/// <summary>
		/// The default locale to be used for system errors
		/// </summary>
		public static readonly java.util.Locale defaultLocale = new java.util.Locale("en", "US");

		/// <summary>
		/// Not successful
		/// </summary>
		public static readonly java.lang.Integer iFAILURE = new java.lang.Integer(-
			1);

		/// <summary>
		/// A "Failure has occurred" code
		/// </summary>
		public static readonly java.lang.Integer iERROR = new java.lang.Integer(1);

		/// <summary>
		/// A "Warning has occured" code
		/// </summary>
		public static readonly java.lang.Integer iWARNING = new java.lang.Integer(2);

		/// <summary>
		/// A "Notification has occured" code
		/// </summary>
		public static readonly java.lang.Integer iNOTE = new java.lang.Integer(3);

		/// <summary>
		/// A "Success" code
		/// </summary>
		public static readonly java.lang.Integer iSUCCESS = new java.lang.Integer(4);

		/// <summary>
		/// String equivalent to <code>FAILURE</code>
		/// </summary>
		public const System.String sFAILURE = "FAILURE";

		/// <summary>
		/// String equivalent to <code>ERROR</code>
		/// </summary>
		public const System.String sERROR = "ERROR";

		/// <summary>
		/// String equivalent to <code>WARNING</code>
		/// </summary>
		public const System.String sWARNING = "WARNING";

		/// <summary>
		/// String equivalent to <code>NOTE</code>
		/// </summary>
		public const System.String sNOTE = "NOTE";

		/// <summary>
		/// String equivalent to <code>SUCCESS</code>
		/// </summary>
		public const System.String sSUCCESS = "SUCCESS";

		/// <summary>
		/// NGID major version
		/// </summary>
		public const int VER_MAJOR = 2;

		/// <summary>
		/// NGID intermetidan version
		/// </summary>
		public const int VER_INTERMEDIATE = 0;

		/// <summary>
		/// NGID minor version
		/// </summary>
		public const int VER_MINOR = 3;

		/// <summary>
		/// Location of the bundles if not on the classpath
		/// </summary>
		public const System.String ERRH_BUNDLE_PATH = "errh.bundle.path";

		/// <summary>
		/// The sort modifier to be used by context. Postfix this with context to
		/// find the context.
		/// </summary>
		public const System.String ERRH_SORT_MODIFIER_CONTEXT = "errh.sort.modifier.context.";

		/// <summary>
		/// The number to use by default when attempting to sort the error
		/// </summary>
		public const System.String ERRH_SORT_DEFAULT_NUMBER = "errh.sort.default.number";

		/// <summary>
		/// <p>Please use and remove unused codes.</p>
		/// <p>In the war version of the DTS-IMPL system, the system context cleans all unused errh entries</p>
		/// <p> only context defined here should be used in this build.</p>
		/// <p> When adding new contexts please remember to add here.</p>
		/// </summary>
		public const System.String ERRH_MAP_ONLY_CONTEXT = "errh.map.only.context.";

		/// <summary>
		/// If mistmath count is ok
		/// </summary>
		public const System.String ERRH_PARAM_MISMATCH_VALID = "errh.parameter.mismatch.valid";

		/// <summary>
		/// Notification
		/// </summary>
		public const System.String NFO = "nfo";

		/// <summary>
		/// Debug
		/// </summary>
		public const System.String DBG = "dbg";

		/// <summary>
		/// Success error message
		/// </summary>
		public const System.String ERROR_CODE_SUCCESS = "0000";

		/// <summary>
		/// Successful Message
		/// </summary>
		public const System.String SUCCESS_MESSAGE = "Completed the translations and mappings successfully";

		/// <summary>
		/// Could not load utility messages for system locale {0}
		/// </summary>
		public const System.String ERROR_001 = "Could not load utility messages for system locale {0}";

		/// <summary>
		/// Could not load legacy mappings file {0}
		/// </summary>
		public const System.String ERROR_002 = "Could not load legacy mappings file {0}";

		/// <summary>
		/// Could not load default language resource: {0}
		/// </summary>
		public const System.String ERROR_003 = "Could not load default language resource: {0}";

		/// <summary>
		/// Could not load resource: {0}
		/// </summary>
		public const System.String ERROR_004 = "Could not load resource: {0}";

		/// <summary>
		/// Parsed sort string: {0} could not be loaded as Integer from key {1}
		/// </summary>
		public const System.String ERROR_101 = "Parsed sort string: {0} could not be loaded as Integer from key {1}";

		/// <summary>
		/// Could not load key {0} from resource bundle {1}
		/// </summary>
		public const System.String ERROR_102 = "Could not load key {0} from resource bundle {1}";

		/// <summary>
		/// Error parsing parameter: {1}, format:{2} in default bundle for key {0}
		/// </summary>
		public const System.String ERROR_103 = "Error parsing parameter: {1}, format:{2} in default bundle for key {0}";

		/// <summary>
		/// Parameter {0} not found in messageParameters array
		/// </summary>
		public const System.String ERROR_104 = "Parameter {0} not found in messageParameters array";

		/// <summary>
		/// Unexpected Exception for {0} code {1}, notification {2}
		/// </summary>
		public const System.String ERROR_199 = "Unexpected Exception for {0} code {1}, notification {2}";

		/// <summary>
		/// Could not load key {0} from resource bundle {1}
		/// </summary>
		public const System.String ERROR_201 = "Could not load key {0} from resource bundle {1}";

		/// <summary>
		/// Error parsing parameter: {2}, format {3}, in localized bundle {0} for key {1}
		/// </summary>
		public const System.String ERROR_202 = "Error parsing parameter: {2}, format {3}, in localized bundle {0} for key {1}";

		/// <summary>
		/// Parameter {0} in localized bundle {1} , not found in messageParameters array
		/// </summary>
		public const System.String ERROR_203 = "Parameter {0} in localized bundle {1} , not found in messageParameters array";

		/// <summary>
		/// Key {0} was not found in Mappings bundle
		/// </summary>
		public const System.String ERROR_301 = "Key {0} was not found in Mappings bundle";

		/// <summary>
		/// Could not load bundle {0}. Loaded bundle {1} instead
		/// </summary>
		public const System.String ERROR_302 = "Could not load bundle {0}. Loaded bundle {1} instead";

		//Error codes

		/// <summary>
		/// Error Code 001
		/// </summary>
		public const System.String ERROR_CODE_001 = "001";

		/// <summary>
		/// Error Code 002
		/// </summary>
		public const System.String ERROR_CODE_002 = "002";

		/// <summary>
		/// Error Code 003
		/// </summary>
		public const System.String ERROR_CODE_003 = "003";

		/// <summary>
		/// Error Code 004
		/// </summary>
		public const System.String ERROR_CODE_004 = "004";

		/// <summary>
		/// Error Code 101
		/// </summary>
		public const System.String ERROR_CODE_101 = "101";

		/// <summary>
		/// Error Code 102
		/// </summary>
		public const System.String ERROR_CODE_102 = "102";

		/// <summary>
		/// Error Code 103
		/// </summary>
		public const System.String ERROR_CODE_103 = "103";

		/// <summary>
		/// Error Code 104
		/// </summary>
		public const System.String ERROR_CODE_104 = "104";

		/// <summary>
		/// Error Code 199
		/// </summary>
		public const System.String ERROR_CODE_199 = "199";

		/// <summary>
		/// Error Code 201
		/// </summary>
		public const System.String ERROR_CODE_201 = "201";

		/// <summary>
		/// Error Code 202
		/// </summary>
		public const System.String ERROR_CODE_202 = "202";

		/// <summary>
		/// Error Code 203
		/// </summary>
		public const System.String ERROR_CODE_203 = "203";

		/// <summary>
		/// Error Code 301
		/// </summary>
		public const System.String ERROR_CODE_301 = "301";

		/// <summary>
		/// Error Code 302
		/// </summary>
		public const System.String ERROR_CODE_302 = "302";

		//Bundle names
		/// <summary>
		/// Bundle name:
		/// </summary>
		public const System.String BNDL_UTIL = "UTILITY";

		/// <summary>
		/// Bundle name:
		/// </summary>
		public const System.String BNDL_DEFAULT = "DEFAULT";

		/// <summary>
		/// Bundle name:
		/// </summary>
		public const System.String BNDL_MAPPINGS = "MAPPINGS";

		/// <summary>
		/// Bundle name:
		/// </summary>
		public const System.String BNDL_LOCALIZED = "LOCALIZED";

		public ErrhConstants()
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
