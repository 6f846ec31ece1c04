/*
 * Looks up ground extra-service amounts for one shipment context. The constructor fixes the
 * extra-service table code, a fallback list table code, the operating company and the origin and
 * destination country codes, and fetches a repository from the factory once. Each named rate, cap
 * or factor getter passes one fixed code constant to getGroundExtraServiceAmount. That method
 * queries the repository with the stored context, retries against the list table when the first
 * lookup finds nothing and the table codes differ, and returns 0.0 when nothing is found or a
 * RatingException is raised. A few getters return 0 with no lookup, and two static helpers build
 * DAS codes.
 */
using System;
using System.Text;
using com.priravik.rate.logging;
using com.priravik.rate.dao;

namespace com.priravik.rate.ground.Entities
{
	public class SurchargeData
	{
		/// <summary>
		/// A single static logger shared by all instances; it is used only to report
		/// RatingException from amount lookups.
		/// </summary>
		private static Logger logger = new Logger(nameof(SurchargeData));

		/// <summary>
		/// Obtained once from the factory in the constructor and reused for every lookup;
		/// SurchargeData keeps no cache of its own, so each getter call reaches the repository.
		/// </summary>
		private GroundExtraServiceRepository groundExtraServiceRepository = null;
		/// <summary>
		/// Table code used for the first lookup of every amount.
		/// </summary>
		private string extraServiceTableCode = null;
		private GroundOperatingCompany groundOperatingCompany = null;
		private string originCountryCode = null;
		private string destinationCountryCode = null;
		/// <summary>
		/// Table code for the second lookup, made only when the first lookup returns null and this
		/// code differs from extraServiceTableCode.
		/// </summary>
		private string listExtraServiceTableCode = null;

		// Extra Serivce Codes
		/// <summary>
		/// Endings of the additional-handling and oversize surcharge codes that are not summed:
		/// only the highest of them is kept, the earlier in this order winning a tie.
		/// </summary>
		public const string SCODE_GROUND_SURCHARGE_CUSTOM_AHSA = "ANAC";
		public const string SCODE_GROUND_SURCHARGE_CUSTOM_AHSW = "AHSWGT";
		public const string SCODE_GROUND_SURCHARGE_CUSTOM_AHSD = "AHSDIM";
		/// <summary>
		/// Takes its value from RateDefs.SOS3, which must itself be a compile-time constant for
		/// this const declaration to compile.
		/// </summary>
		public const string SCODE_GROUND_OVERSIZE3 = RateDefs.SOS3;
		/// <summary>
		/// The ESC_ values are the code strings passed to the repository, so a getter finds an
		/// amount only if its value matches a stored code exactly.
		/// </summary>
		public const string ESC_150_PLUS = "150_PLUS";
		public const string ESC_ADDRCORR = "ADDRCORR";
		public const string ESC_ADDRCORR2 = "ADDRCORR2";
		public const string ESC_ADDRCORRM = "ADDRCORRM";
		public const string ESC_ADULT_SIGN = "ADULT_SIGN";
		public const string ESC_AHS_DIM = "AHS_DIM";
		public const string ESC_AHS_WGT = "AHS_WGT";
		public const string ESC_AKAOVR70 = "AKAOVR70";
		public const string ESC_AKAUND70R = "AKAUND70R";
		public const string ESC_AKAUND70RR = "AKAUND70RR";
		public const string ESC_AKAOV70FAC = "AKAOV70FAC";
		public const string ESC_AOD = "AOD";
		public const string ESC_CALL_TAG_E = "CALL_TAG_E";
		public const string ESC_CALL_TAG_M = "CALL_TAG_M";
		public const string ESC_CCOD_PCT = "CCOD_PCT";
		public const string ESC_CCOD_PCTM = "CCOD_PCTM";
		public const string ESC_CCOD_ZIP = "CCOD_ZIP";
		public const string ESC_COD = "COD";
		public const string ESC_COM_DAS = "COM_DAS";
		public const string ESC_CONRTN_F1 = "CONRTN_F1";
		public const string ESC_CONRTN_F2 = "CONRTN_F2";
		public const string ESC_CONRTN_F3 = "CONRTN_F3";
		public const string ESC_CONRTN_F4 = "CONRTN_F4";
		public const string ESC_CONRTN_F5 = "CONRTN_F5";
		public const string ESC_CONRTN_OVS = "CONRTN_OVS";
		public const string ESC_CONRTN_P1 = "CONRTN_P1";
		public const string ESC_CONRTN_P2 = "CONRTN_P2";
		public const string ESC_CONRTN_P3 = "CONRTN_P3";
		public const string ESC_CONRTN_P4 = "CONRTN_P4";
		public const string ESC_CONRTN_P5 = "CONRTN_P5";
		public const string ESC_DECVAL = "DECVAL";
		public const string ESC_DECVALMIN = "DECVALMIN";
		public const string ESC_DIR_SIGN = "DIR_SIGN";
		public const string ESC_ECOD_24 = "ECOD_24";
		public const string ESC_ECOD_48 = "ECOD_48";
		public const string ESC_EVENING = "EVENING";
		public const string ESC_HAWAII_RTE = "HAWAII_RTE";
		public const string ESC_HAZMAT = "HAZMAT";
		public const string ESC_INDIR_SIGN = "INDIR_SIGN";
		public const string ESC_INTRACAN6A = "INTRACAN6A";
		public const string ESC_INTRACAN6B = "INTRACAN6B";
		public const string ESC_INTRACAN6C = "INTRACAN6C";
		public const string ESC_INTRACAN6D = "INTRACAN6D";
		public const string ESC_INTRAOAHU = "INTRAOAHU";
		public const string ESC_INVACCTR = "INVACCTR";
		public const string ESC_LAB_OVR70 = "LAB_OVR70";
		public const string ESC_LAB_UND70 = "LAB_UND70";
		public const string ESC_MWTASIGCAP = "MWTASIGCAP";
		public const string ESC_MWTCCODCAP = "MWTCCODCAP";
		public const string ESC_MWTCDASCAP = "MWTCDASCAP";
		public const string ESC_MWTCODCAP = "MWTCODCAP";
		public const string ESC_MWTDASCAP = "MWTDASCAP";
		public const string ESC_MWTDSIGCAP = "MWTDSIGCAP";
		public const string ESC_MWTECODCAP = "MWTECODCAP";
		public const string ESC_MWTISIGCAP = "MWTISIGCAP";
		public const string ESC_MWTRESCAP = "MWTRESCAP";
		public const string ESC_NETR_XMIT = "NETR_XMIT";
		public const string ESC_OVERSIZED = "OVERSIZED";
		public const string ESC_RESIDENT = "RESIDENT";
		public const string ESC_RES_RURAL = "RES_RURAL";
		public const string ESC_RTN_MGR = "RTN_MGR";
		public const string ESC_SIGNATURE = "SIGNATURE";
		public const string ESC_SPEC_DATE = "SPEC_DATE";
		public const string ESC_SPEC_PKG = "SPEC_PKG";
		public const string ESC_SPEC_TIME = "SPEC_TIME";
		public const string ESC_WKLYPICK = "WKLYPICK";
		public const string ESC_WKLYPICKM = "WKLYPICKM";
		public const string ESC_WK_ECOD_24 = "WK_ECOD_24";
		public const string ESC_WK_ECOD_48 = "WK_ECOD_48";
		public const string ESC_NCOM_AUTO = "NCOM_AUTO";
		public const string ESC_NRES_AUTO = "NRES_AUTO";
		public const string ESC_NCOM_CALL = "NCOM_CALL";
		public const string ESC_NRES_CALL = "NRES_CALL";
		public const string ESC_SCOM_AUTO = "SCOM_AUTO";
		public const string ESC_SRES_AUTO = "SRES_AUTO";
		public const string ESC_SCOM_CALL = "SCOM_CALL";
		public const string ESC_SRES_CALL = "SRES_CALL";
		/// <summary>
		/// These value strings differ in form from their constant names, for example
		/// ESC_RET_NRES_AUTO holds "NRRESAUTO"; lookups use the value, not the name.
		/// </summary>
		public const string ESC_RET_NRES_AUTO = "NRRESAUTO";
		public const string ESC_RET_NCOM_AUTO = "NRCOMAUTO";
		public const string ESC_RET_NRES_CALL = "NRRESCALL";
		public const string ESC_RET_NRCOM_CALL = "NRCOMCALL";

		private const long serialVersionUID = 1L;
		
		/// <summary>  Construct an Extra Service code for DAS Amounts by opco, business type, tier
		/// </summary>
		/// <param name="opco">" char opco
		/// </param>
		/// <param name="isResi">" bool isResi - true for residential, false for commercial
		/// </param>
		/// <param name="tier">" int tier - 1 through 4
		/// </param>
		public static System.String dasAmountCode(char opco, bool isResi, int tier)
		{
			// Any opco other than 'G' gives "FHD", and tier is not range-checked. For example
			// ('G', true, 2) gives "GRD" + "RES" + "2" = "GRDRES2", and ('X', false, 1) gives
			// "FHDCOM1".
			return new System.Text.StringBuilder().Append(opco == 'G' ? "GRD" : "FHD").Append(isResi ? "RES" : "COM").Append(Convert.ToString(tier)).ToString();
		}
		
		/// <summary>  Construct an Extra Service code for DAS Caps by opco, business type, tier
		/// </summary>
		/// <param name="opco">" char opco
		/// </param>
		/// <param name="isResi">" bool isResi - true for residential, false for commercial
		/// </param>
		/// <param name="tier">" int tier - 1 through 4
		/// </param>
		public static System.String dasCapCode(char opco, bool isResi, int tier)
		{
			// Appends "CAP" to the amount code, so ('F', false, 3) gives "FHDCOM3" + "CAP" =
			// "FHDCOM3CAP"; the cap and amount codes for the same inputs always share this prefix.
			return new System.Text.StringBuilder().Append(dasAmountCode(opco, isResi, tier)).Append("CAP").ToString();
		}
		/// <summary>
		/// dataRepositoryFactory must not be null, because its repository is fetched here; the
		/// operating company string is turned into a GroundOperatingCompany through getInstance,
		/// and the other codes are stored as given.
		/// </summary>
		public SurchargeData(DataRepositoryFactory dataRepositoryFactory, System.String extraServiceTableCode, System.String operatingCompany, System.String originCountryCode, System.String destinationCountryCode, System.String listExtraServiceTableCode)
		{
			groundExtraServiceRepository = null;
			this.extraServiceTableCode = null;
			groundOperatingCompany = null;
			this.originCountryCode = null;
			this.destinationCountryCode = null;
			this.listExtraServiceTableCode = null;
			groundExtraServiceRepository = dataRepositoryFactory.getGroundExtraServiceRepository();
			this.extraServiceTableCode = extraServiceTableCode;
			this.listExtraServiceTableCode = listExtraServiceTableCode;
			groundOperatingCompany = GroundOperatingCompany.getInstance(operatingCompany);
			this.originCountryCode = originCountryCode;
			this.destinationCountryCode = destinationCountryCode;
		}
		
		/// <summary>
		/// Returns the amount of the first record found, first in the main table and then, if
		/// needed, in the list table, or 0.0 when neither lookup finds one. For example, with table
		/// codes "A" and "B" and no record in "A", a second query runs against "B". With equal
		/// codes, no second query is made.
		/// </summary>
		public virtual double getGroundExtraServiceAmount(System.String code)
		{
			double amount = 0.0;
			try
			{
				GroundExtraService es = groundExtraServiceRepository.getGroundExtraService(code, extraServiceTableCode, groundOperatingCompany, originCountryCode, destinationCountryCode);

                // If the extra service object cannot be found and the tableCode (fetched from repository)
                // doesn't match the listTableCode (from service response) then do another query with
                // the listTableCode to attempt to fetch from it.
                if (es == null && (!(extraServiceTableCode).Equals(listExtraServiceTableCode)))
                	es = groundExtraServiceRepository.getGroundExtraService(code, listExtraServiceTableCode, groundOperatingCompany, originCountryCode, destinationCountryCode);

                if (es != null)
					amount = es.getAmount();
			}
			catch (RatingException e)
			{
				RatingException se = e;
				logger.warn("Caught RatingException while looking up GroundExtraService code " + code, se);
			}
			return amount;
		}
		
		public virtual double getAkOver70Factor()
		{
			// Returns the stored amount for the Alaska over-70 factor code; any scaling by this
			// factor happens in the caller.
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_AKAOV70FAC);
		}
		
		public virtual System.String getExtraServiceCode()
		{
			// Returns the table code given to the constructor, not one of the ESC service codes.
			return extraServiceTableCode;
		}
		
		public virtual System.String getOperatingCompany()
		{
			// Returns the company type held by the GroundOperatingCompany instance, which may
			// differ in form from the string passed to the constructor.
			return groundOperatingCompany.getCompanyType();
		}
		
		public virtual System.String getOriginCountryCode()
		{
			return originCountryCode;
		}
		
		public virtual System.String getDestinationCountryCode()
		{
			return destinationCountryCode;
		}
		
		/// <returns> double
		/// </returns>
		public virtual double getCallTagRate()
		{
			// Uses the same CALL_TAG_M code as getResiCallTagRate, so both return the same amount
			// for one instance; the lookup context alone decides the value.
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CALL_TAG_M);
		}
		
		/// <summary>  Returns the Electronic Call Tag Rate</summary>
		/// <returns> double
		/// </returns>
		public virtual double getElectronicCallTagRate()
		{
			// Uses the same CALL_TAG_E code as getResiElectronicCallTagRate, so the two give equal
			// results on one instance.
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CALL_TAG_E);
		}
		
		/// <summary>  Returns the COD Rate</summary>
		/// <returns> double
		/// </returns>
		public virtual double getCodRate()
		{
			// getFhdCod looks up the same COD code, so both return the same amount on one
			// instance.
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_COD);
		}
		
		/// <returns> double
		/// </returns>
		public virtual double getEcod24Rate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_ECOD_24);
		}
		
		/// <returns> double
		/// </returns>
		public virtual double getEcod48Rate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_ECOD_48);
		}
		
		/// <returns> double
		/// </returns>
		public virtual double getWklyEcod24Rate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_WK_ECOD_24);
		}
		
		/// <returns> double
		/// </returns>
		public virtual double getWklyEcod48Rate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_WK_ECOD_48);
		}
		
		/// <returns> double
		/// </returns>
		public virtual double getAodRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_AOD);
		}
		
		/// <returns> double
		/// </returns>
		public virtual double getDecValueRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_DECVAL);
		}
		
		/// <returns> double
		/// </returns>
		public virtual double getAddrCorrRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_ADDRCORR);
		}
		
		/// <returns> double
		/// </returns>
		public virtual double getAddrCorr2ndRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_ADDRCORR2);
		}
		
		/// <returns> double
		/// </returns>
		public virtual double getAddrCorrMaxRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_ADDRCORRM);
		}
		
		/// <returns> double
		/// </returns>
		public virtual double getWklyPickupRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_WKLYPICK);
		}
		
		/// <summary>
		/// Looks up the WKLYPICKM code, the minimum paired with the weekly pickup rate.
		/// </summary>
		public virtual double getWpuMinInvRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_WKLYPICKM);
		}
		
		public virtual double getResidentialRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_RESIDENT);
		}
		
		public virtual double getResidentialRuralRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_RES_RURAL);
		}
		
		public virtual double getHazMatRate()
		{
			// getFhdHazMat uses the same HAZMAT code, so both give the same amount on one
			// instance.
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_HAZMAT);
		}
		
		public virtual double getOverweightRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_150_PLUS);
		}
		
		public virtual double getOversizedRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_OVERSIZED);
		}
		
		public virtual double getSpecialPkgRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_SPEC_PKG);
		}
		
		public virtual double getCashCodPctRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CCOD_PCT);
		}
		
		public virtual double getCashCodPctMin()
		{
			// Looks up the CCOD_PCTM code, the minimum paired with the cash COD percentage rate
			// from getCashCodPctRate.
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CCOD_PCTM);
		}
		
		public virtual double getNetrXmitRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_NETR_XMIT);
		}
		
		public virtual double getRtnMgrRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_RTN_MGR);
		}
		
		public virtual double getFhdSigHomDel()
		{
			// Looks up the SIGNATURE code; unlike the direct, indirect and adult signature
			// getters, it uses neither DIR_SIGN, INDIR_SIGN nor ADULT_SIGN.
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_SIGNATURE);
		}
		
		public virtual double getFhdDateCertain()
		{
			// Looks up SPEC_DATE; getFhdAppointment below uses SPEC_TIME.
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_SPEC_DATE);
		}
		
		public virtual double getFhdAppointment()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_SPEC_TIME);
		}
		
		public virtual double getFhdCod()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_COD);
		}
		
		public virtual double getFhdHazMat()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_HAZMAT);
		}
		
		public virtual double getFhdPkgOver70Lbs()
		{
			// Returns 0 directly, with no repository lookup.
			return 0;
		}
		
		public virtual double getFhdEveHomDel()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_EVENING);
		}
		
		public virtual double getApodRate()
		{
			// Returns 0 directly, with no repository lookup, like getFhdApodRate.
			return 0;
		}
		
		public virtual double getFhdApodRate()
		{
			return 0;
		}
		
		public virtual double getDirectSignatureRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_DIR_SIGN);
		}
		
		public virtual double getIndirectSignatureRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_INDIR_SIGN);
		}
		
		public virtual double getAdultSignatureRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_ADULT_SIGN);
		}
		
		public virtual double getCashCodZipRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CCOD_ZIP);
		}
		
		public virtual double getConsRtnPkgRateA()
		{
			// The five package getters map P1 to P5 onto the letters A to E in order; the fill
			// getters below map F1 to F5 in the same way.
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CONRTN_P1);
		}
		
		public virtual double getConsRtnPkgRateB()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CONRTN_P2);
		}
		
		public virtual double getConsRtnPkgRateC()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CONRTN_P3);
		}
		
		public virtual double getConsRtnPkgRateD()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CONRTN_P4);
		}
		
		public virtual double getConsRtnPkgRateE()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CONRTN_P5);
		}
		
		public virtual double getConsRtnFillRateA()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CONRTN_F1);
		}
		
		public virtual double getConsRtnFillRateB()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CONRTN_F2);
		}
		
		public virtual double getConsRtnFillRateC()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CONRTN_F3);
		}
		
		public virtual double getConsRtnFillRateD()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CONRTN_F4);
		}
		
		public virtual double getConsRtnFillRateE()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CONRTN_F5);
		}
		
		public virtual double getConsRtnOvszRate()
		{
			// Looks up CONRTN_OVS, the oversize code used alongside the package and fill codes.
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CONRTN_OVS);
		}
		
		public virtual double getCommlDasRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_COM_DAS);
		}
		
		public virtual double getLabradorOver70()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_LAB_OVR70);
		}
		
		public virtual double getLabradorUnder70()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_LAB_UND70);
		}
		
		public virtual double getHawaiiRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_HAWAII_RTE);
		}
		
		public virtual double getAlaskaOver70()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_AKAOVR70);
		}
		
		public virtual double getAlaskaUnder70r()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_AKAUND70R);
		}
		
		public virtual double getAlaskaUnder70rr()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_AKAUND70RR);
		}
		
		public virtual double getIntraOahu()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_INTRAOAHU);
		}
		
		public virtual double getIntraCanadaZone6A()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_INTRACAN6A);
		}
		
		public virtual double getIntraCanadaZone6B()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_INTRACAN6B);
		}
		
		public virtual double getIntraCanadaZone6C()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_INTRACAN6C);
		}
		
		public virtual double getIntraCanadaZone6D()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_INTRACAN6D);
		}
		
		public virtual double getUnauthOverRate()
		{
			// Returns 0 directly, with no repository lookup.
			return 0;
		}
		
		public virtual double getDecValueMin()
		{
			// Looks up DECVALMIN, the minimum paired with the declared value rate from
			// getDecValueRate.
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_DECVALMIN);
		}
		
		public virtual double getInvalidAccountRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_INVACCTR);
		}
		
		public virtual double getResiCallTagRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CALL_TAG_M);
		}
		
		public virtual double getResiElectronicCallTagRate()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_CALL_TAG_E);
		}
		
		public virtual double getResidentialCap()
		{
			// The cap getters from here on each look up one MWT...CAP code. They are separate from
			// the codes built by dasCapCode, which take the form GRD or FHD, then RES or COM, then
			// the tier, then CAP.
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_MWTRESCAP);
		}
		
		public virtual double getCommercialDasCap()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_MWTCDASCAP);
		}
		
		public virtual double getResidentialDasCap()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_MWTDASCAP);
		}
		
		public virtual double getCodCap()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_MWTCODCAP);
		}
		
		public virtual double getCashCodCap()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_MWTCCODCAP);
		}
		
		public virtual double getElectronicCodCap()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_MWTECODCAP);
		}
		
		public virtual double getDirectSignatureCap()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_MWTDSIGCAP);
		}
		
		public virtual double getIndirectSignatureCap()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_MWTISIGCAP);
		}
		
		public virtual double getAdultSignatureCap()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_MWTASIGCAP);
		}
		
		/// <summary>
		/// "Future day automation" maps to the NCOM_AUTO code and "same day automation" to
		/// SCOM_AUTO. NCOM_CALL and SCOM_CALL are used the same way for customer service. Keep this
		/// pairing when you add residential variants.
		/// </summary>
		public virtual double getOncallPickupFutureDayAutomation()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_NCOM_AUTO);
		}
		
		public virtual double getOncallPickupSameDayAutomation()
		{
			// Uses SCOM_AUTO; the residential codes SRES_AUTO and SRES_CALL have no getter here.
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_SCOM_AUTO);
		}
		
		public virtual double getOncallPickupFutureDayCustSvc()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_NCOM_CALL);
		}
		
		public virtual double getOncallPickupSameDayCustSvc()
		{
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_SCOM_CALL);
		}
		
		public virtual double getAhsWeight()
		{
			// Looks up ESC_AHS_WGT, "AHS_WGT", which is a different string from the
			// SCODE_GROUND_SURCHARGE_CUSTOM_AHSW ending "AHSWGT".
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_AHS_WGT);
		}
		
		public virtual double getAhsDim()
		{
			// Looks up ESC_AHS_DIM, "AHS_DIM", which is a different string from the
			// SCODE_GROUND_SURCHARGE_CUSTOM_AHSD ending "AHSDIM".
			return getGroundExtraServiceAmount(com.priravik.rate.ground.Entities.SurchargeData.ESC_AHS_DIM);
		}
		
		
	}
}
