/*
 * Looks up surcharge descriptions for a country, company and surcharge code and fills in their
 * amounts. The rows are read once, when the class is first used, from an embedded text resource
 * into a shared array; getSurchargeInfo scans that array for the first matching row and wraps it
 * in a new SurchargeMapEntry. The overload that takes a SurchargeData then replaces the entry's
 * two amounts with values named by its extraServiceField columns, which getExtraServiceFieldAmount
 * resolves to getter calls on the SurchargeData, summing names joined by '+'.
 */
using System;

namespace com.priravik.rate.ground
{
	using SurchargeData = com.priravik.rate.ground.Entities.SurchargeData;
	using Logger = com.priravik.rate.logging.Logger;
	using Text = com.priravik.rate.util.Text;

	//! <summary>
	//! SurchargeMap holds a mapping of country/company/surcharge codes to value
	//! and label properties.
	//! </summary>
	public class SurchargeMap
	{
		/// <summary>
		/// Values for the entry's type column, which is parsed as an integer; from 2 upward each
		/// one is a distinct power of two.
		/// </summary>
		public const int TYPE_SURCHARGE = 0;
		public const int TYPE_ACCESSORIAL = 1;
		public const int TYPE_INDIRECT_SIGNATURE = 2;
		public const int TYPE_DIRECT_SIGNATURE = 4;
		public const int TYPE_ADULT_SIGNATURE = 8;
		public const int TYPE_FHD_APPOINTMENT = 128;
		public const int TYPE_FHD_EVENING = 256;
		public const int TYPE_FHD_DATE_CERTAIN = 512;

		/// <summary>
		/// Names for the entry's capType column, which is copied from the row as text.
		/// </summary>
		public const string CAP_TYPE_NONE = "";
		public const string CAP_TYPE_COD = "COD";
		public const string CAP_TYPE_ECOD = "ECOD";
		public const string CAP_TYPE_CASH_COD = "CASH_COD";
		public const string CAP_TYPE_CA_CASH_COD = "CA_CASH_COD";
		public const string CAP_TYPE_INDIRECT_SIG = "INDIRECT_SIG";
		public const string CAP_TYPE_DIRECT_SIG = "DIRECT_SIG";
		public const string CAP_TYPE_ADULT_SIG = "ADULT_SIG";

		//! the error logger
		private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(SurchargeMap)).getName());
		
		//! the surcharge map, read from the surcharge_map.txt resource of this assembly: one row a
		//! line, '~'-separated, in the column order of SurchargeMapEntry
		private static readonly String[][] mapData = loadMapData();

		/// <summary>
		/// Blank or whitespace-only lines are skipped; every other line becomes one row, split on
		/// '~' with a limit of 13, the number of columns SurchargeMapEntry reads. If the resource
		/// is not found, GetManifestResourceStream returns null and the StreamReader constructor
		/// throws, so the class fails to initialize.
		/// </summary>
		private static String[][] loadMapData()
		{
			System.Collections.Generic.List<String[]> rows = new System.Collections.Generic.List<String[]>();
			using (System.IO.StreamReader reader = new System.IO.StreamReader(typeof(SurchargeMap).Assembly.GetManifestResourceStream("com.priravik.rate.ground.surcharge_map.txt")))
			{
				String line;
				while ((line = reader.ReadLine()) != null)
				{
					if (line.Trim().Length > 0)
						rows.Add(Text.split(line, '~', 13));
				}
			}
			return rows.ToArray();
		}

		//! Return a SurchargeMapEntry for the given surcharge code.	
		public static SurchargeMapEntry getSurchargeInfo(String countryCode, String companyCode, String surchargeCode)
		{
			// A linear scan in file order where the first match wins: columns 0 and 1 must equal
			// the given country and company or be the wildcard "*", and column 2 must equal the
			// surcharge code exactly. Order in the resource therefore matters: if a row "*~X~ABC"
			// comes before "US~X~ABC", a lookup for US, X, ABC returns the wildcard row.
			for (int i = 0; i < mapData.Length; i++)
			{
				if (countryCode.Equals(mapData[i][0]) || mapData[i][0].Equals("*"))
				{
					if (companyCode.Equals(mapData[i][1]) || mapData[i][1].Equals("*"))
					{
						if (surchargeCode.Equals(mapData[i][2]))
						{
							// A fresh entry is built on each call, so setting its amounts leaves
							// the strings in mapData untouched.
							return new SurchargeMapEntry(mapData[i]);
						}
					}
				}
			}
			// A missing row is logged as a warning with code 1016 and reported as null, which
			// callers of this overload must check for.
			logger.warn("Unable to locate SurchargeMapEntry for surchargeCode " + 
				surchargeCode + ", country " + countryCode + ", opco " + companyCode, 
				1016);			
			return null;
		}

		//! Return a SurchargeMapEntry for the given surcharge code, with its amounts filled in.	
		/// <exception cref="RatingException"> </exception>
		public static SurchargeMapEntry getSurchargeInfo(String countryCode, String companyCode, String surchargeCode, SurchargeData es)
		{
			// Unlike the three-argument lookup, a missing row here becomes RatingException 917.
			SurchargeMapEntry sme = getSurchargeInfo(countryCode, companyCode, surchargeCode);

			if (sme == null)
			{
				throw new RatingException(917, "An invalid accessorial was entered.");
			}
			else
			{
				// These overwrite the amounts parsed from columns 6 and 7 of the row with values
				// taken from the SurchargeData.
				sme.amount1 = getExtraServiceFieldAmount(sme.extraServiceField1, es);
				sme.amount2 = getExtraServiceFieldAmount(sme.extraServiceField2, es);
				return sme;
			}
		}

		/// <summary>
		/// Hands out the shared array itself, so a caller that changes it changes every later
		/// lookup.
		/// </summary>
		public static String[][] getSurchargeMap()
		{
			return mapData;
		}

		//! Get the amount of a given field from the surcharge data.
		public static double getExtraServiceFieldAmount(String fieldname, SurchargeData es)
		{
			// A name starting with "*" counts as zero; because this test runs before the '+'
			// split, so does a whole list whose first part starts with "*".
			if (fieldname.StartsWith("*"))
			{
				return 0;
			}
			else if (fieldname.IndexOf("+") >= 0)
			{
				// Each part is resolved by a recursive call and the results are added:
				// "COD_RATE+AOD_RATE" gives getCodRate() plus getAodRate(), and "COD_RATE+*X"
				// gives getCodRate() plus 0.
				String[] fields = Text.split(fieldname, '+');
				double total = 0;
				for (int i = 0; i < fields.Length; i++)
				{
					total += getExtraServiceFieldAmount(fields[i], es);
				}
				return total;
			}
			else if (fieldname.Equals("CALL_TAG_RATE"))
			{
				// From here on, a name must equal one of the listed constants exactly, case
				// included, and each maps to one SurchargeData getter.
				return es.getCallTagRate();
			}
			else if (fieldname.Equals("ELECTRONIC_CALL_TAG_RATE"))
			{
				return es.getElectronicCallTagRate();
			}
			else if (fieldname.Equals("RES_CALL_TAG_RATE"))
			{
				return es.getResiCallTagRate();
			}
			else if (fieldname.Equals("RES_ELEC_CALL_TAG_RATE"))
			{
				return es.getResiElectronicCallTagRate();
			}
			else if (fieldname.Equals("COD_RATE"))
			{
				return es.getCodRate();
			}
			else if (fieldname.Equals("ECOD_24_RATE"))
			{
				return es.getEcod24Rate();
			}
			else if (fieldname.Equals("ECOD_48_RATE"))
			{
				return es.getEcod48Rate();
			}
			else if (fieldname.Equals("WKLY_ECOD_24_RATE"))
			{
				return es.getWklyEcod24Rate();
			}
			else if (fieldname.Equals("WKLY_ECOD_48_RATE"))
			{
				return es.getWklyEcod48Rate();
			}
			else if (fieldname.Equals("AOD_RATE"))
			{
				return es.getAodRate();
			}
			else if (fieldname.Equals("DEC_VALUE_RATE"))
			{
				return es.getDecValueRate();
			}
			else if (fieldname.Equals("ADDR_CORR_RATE"))
			{
				return es.getAddrCorrRate();
			}
			else if (fieldname.Equals("ADDR_CORR_2ND_RATE"))
			{
				return es.getAddrCorr2ndRate();
			}
			else if (fieldname.Equals("ADDR_CORR_MAX_RATE"))
			{
				return es.getAddrCorrMaxRate();
			}
			else if (fieldname.Equals("WKLY_PICKUP_RATE"))
			{
				return es.getWklyPickupRate();
			}
			else if (fieldname.Equals("WPU_MIN_INV_RATE"))
			{
				return es.getWpuMinInvRate();
			}
			else if (fieldname.Equals("RESIDENTIAL_RATE"))
			{
				return es.getResidentialRate();
			}
			else if (fieldname.Equals("RESIDENTIAL_RURAL_RATE"))
			{
				return es.getResidentialRuralRate();
			}
			else if (fieldname.Equals("HAZ_MAT_RATE"))
			{
				return es.getHazMatRate();
			}
			else if (fieldname.Equals("OVERWEIGHT_RATE"))
			{
				return es.getOverweightRate();
			}
			else if (fieldname.Equals("OVERSIZED_RATE"))
			{
				return es.getOversizedRate();
			}
			else if (fieldname.Equals("SPECIAL_PKG_RATE"))
			{
				return es.getSpecialPkgRate();
			}
			else if (fieldname.Equals("CASH_COD_PCT_RATE"))
			{
				return es.getCashCodPctRate();
			}
			else if (fieldname.Equals("CASH_COD_PCT_MIN"))
			{
				return es.getCashCodPctMin();
			}
			else if (fieldname.Equals("NETR_XMIT_RATE"))
			{
				return es.getNetrXmitRate();
			}
			else if (fieldname.Equals("RTN_MGR_RATE"))
			{
				return es.getRtnMgrRate();
			}
			else if (fieldname.Equals("FHD_SIG_HOM_DEL"))
			{
				return es.getFhdSigHomDel();
			}
			else if (fieldname.Equals("FHD_DATE_CERTAIN"))
			{
				return es.getFhdDateCertain();
			}
			else if (fieldname.Equals("FHD_APPOINTMENT"))
			{
				return es.getFhdAppointment();
			}
			else if (fieldname.Equals("FHD_COD"))
			{
				return es.getFhdCod();
			}
			else if (fieldname.Equals("FHD_HAZ_MAT"))
			{
				return es.getFhdHazMat();
			}
			else if (fieldname.Equals("FHD_PKG_OVER_70_LBS"))
			{
				return es.getFhdPkgOver70Lbs();
			}
			else if (fieldname.Equals("FHD_EVE_HOM_DEL"))
			{
				return es.getFhdEveHomDel();
			}
			else if (fieldname.Equals("APOD_RATE"))
			{
				return es.getApodRate();
			}
			else if (fieldname.Equals("FHD_APOD_RATE"))
			{
				return es.getFhdApodRate();
			}
			else if (fieldname.Equals("DIRECT_SIGNATURE_RATE"))
			{
				return es.getDirectSignatureRate();
			}
			else if (fieldname.Equals("INDIRECT_SIGNATURE_RATE"))
			{
				return es.getIndirectSignatureRate();
			}
			else if (fieldname.Equals("ADULT_SIGNATURE_RATE"))
			{
				return es.getAdultSignatureRate();
			}
			else if (fieldname.Equals("CASH_COD_ZIP_RATE"))
			{
				return es.getCashCodZipRate();
			}
			else if (fieldname.Equals("CONS_RTN_PKG_RATE_A"))
			{
				return es.getConsRtnPkgRateA();
			}
			else if (fieldname.Equals("CONS_RTN_PKG_RATE_B"))
			{
				return es.getConsRtnPkgRateB();
			}
			else if (fieldname.Equals("CONS_RTN_PKG_RATE_C"))
			{
				return es.getConsRtnPkgRateC();
			}
			else if (fieldname.Equals("CONS_RTN_PKG_RATE_D"))
			{
				return es.getConsRtnPkgRateD();
			}
			else if (fieldname.Equals("CONS_RTN_PKG_RATE_E"))
			{
				return es.getConsRtnPkgRateE();
			}
			else if (fieldname.Equals("CONS_RTN_FILL_RATE_A"))
			{
				return es.getConsRtnFillRateA();
			}
			else if (fieldname.Equals("CONS_RTN_FILL_RATE_B"))
			{
				return es.getConsRtnFillRateB();
			}
			else if (fieldname.Equals("CONS_RTN_FILL_RATE_C"))
			{
				return es.getConsRtnFillRateC();
			}
			else if (fieldname.Equals("CONS_RTN_FILL_RATE_D"))
			{
				return es.getConsRtnFillRateD();
			}
			else if (fieldname.Equals("CONS_RTN_FILL_RATE_E"))
			{
				return es.getConsRtnFillRateE();
			}
			else if (fieldname.Equals("CONS_RTN_OVSZ_RATE"))
			{
				return es.getConsRtnOvszRate();
			}
			else if (fieldname.Equals("COMML_DAS_RATE"))
			{
				return es.getCommlDasRate();
			}
			else if (fieldname.Equals("LABRADOR_OVER_70"))
			{
				return es.getLabradorOver70();
			}
			else if (fieldname.Equals("LABRADOR_UNDER_70"))
			{
				return es.getLabradorUnder70();
			}
			else if (fieldname.Equals("HAWAII_RATE"))
			{
				return es.getHawaiiRate();
			}
			else if (fieldname.Equals("ALASKA_OVER_70"))
			{
				return es.getAlaskaOver70();
			}
			else if (fieldname.Equals("ALASKA_UNDER_70_R"))
			{
				return es.getAlaskaUnder70r();
			}
			else if (fieldname.Equals("ALASKA_UNDER_70_RR"))
			{
				return es.getAlaskaUnder70rr();
			}
			else if (fieldname.Equals("INTRA_OAHU"))
			{
				return es.getIntraOahu();
			}
			else if (fieldname.Equals("INTRA_CANADA_ZONE6_A"))
			{
				return es.getIntraCanadaZone6A();
			}
			else if (fieldname.Equals("INTRA_CANADA_ZONE6_B"))
			{
				return es.getIntraCanadaZone6B();
			}
			else if (fieldname.Equals("INTRA_CANADA_ZONE6_C"))
			{
				return es.getIntraCanadaZone6C();
			}
			else if (fieldname.Equals("INTRA_CANADA_ZONE6_D"))
			{
				return es.getIntraCanadaZone6D();
			}
			else if (fieldname.Equals("UNAUTH_OVER_RATE"))
			{
				return es.getUnauthOverRate();
			}
			else if (fieldname.Equals("DEC_VALUE_MIN"))
			{
				return es.getDecValueMin();
			}
			else if (fieldname.Equals("INVALID_ACCOUNT_RATE"))
			{
				return es.getInvalidAccountRate();
			}
			else if (fieldname.Equals("OCL_PU_SMDA_CUS_SVC_AMT"))
			{
				return es.getOncallPickupSameDayCustSvc();
			}
			else if (fieldname.Equals("OCL_PU_SMDA_AUTO_AMT"))
			{
				return es.getOncallPickupSameDayAutomation();
			}
			else if (fieldname.Equals("OCL_PU_FUT_DAY_CUS_SVC_AMT"))
			{
				return es.getOncallPickupFutureDayCustSvc();
			}
			else if (fieldname.Equals("OCL_PU_FUT_DAY_AUTO_AMT"))
			{
				return es.getOncallPickupFutureDayAutomation();
			}
			else if (fieldname.Equals("AHS_WEIGHT_AMT"))
			{
				return es.getAhsWeight();
			}
			else if (fieldname.Equals("AHS_DIM_AMT"))
			{
				return es.getAhsDim();
			}
			else 
			{
				// An unknown name only logs a warning with code 1015; the method then returns 0,
				// so a misspelled name in the resource yields a zero amount rather than an error.
				logger.warn("Could not find extra service data for fieldname " + fieldname,
					1015);			
			}
			return 0;
		}

		//! the individual row of map data
		public class SurchargeMapEntry
		{
			public String countryCode;
			public String companyCode;
			public String surchargeCode;
			public String description;
			public int type;
			public String modifier;
			/// <summary>
			/// Hold the values parsed from the row until the four-argument getSurchargeInfo
			/// replaces them with SurchargeData amounts.
			/// </summary>
			public double amount1;
			public double amount2;
			public String fhdPremType;
			public String dropOffAllowed;
			public String extraServiceField1;
			public String extraServiceField2;
			public String capType;

			/// <summary>
			/// Copies the 13 columns of a row in order, so args must hold at least 13 elements.
			/// Column 4 goes through Text.parseInt and columns 6 and 7 through Text.parseDouble,
			/// while the others are kept as text.
			/// </summary>
			public SurchargeMapEntry(String[] args)
			{
				countryCode = args[0];
				companyCode = args[1];
				surchargeCode = args[2];
				description = args[3];
				type = Text.parseInt(args[4]);
				modifier = args[5];
				amount1 = Text.parseDouble(args[6]);
				amount2 = Text.parseDouble(args[7]);
				fhdPremType = args[8];
				dropOffAllowed = args[9];
				extraServiceField1 = args[10];
				extraServiceField2 = args[11];
				capType = args[12];
			}
		}
	}
}
