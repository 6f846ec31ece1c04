#pragma warning disable 1591

namespace PelroDex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crsv.offline/")]
    public partial class offlineRateDefs {
        
        private bool hasErrorField;
        
        private string errorInformationField;

        private string rateDefNameField;

        private string rateDefValueField;

        private string cOMP_CURRENTField;

        private string cOMP_FUTUREField;

        private string cOMP_USDOMESTICField;

        private string cOMP_INTERNATIONALField;

        private string cOMP_INTRACOUNTRYField;

        private string cOMP_DSMSField;

        private string cOMP_EARNEDField;

        private string cOMP_EUROPE_FIRSTField;

        private string cOMP_EXPRESSField;

        private string cOMP_GROUNDField;

        private string cOMP_SMARTPOSTField;

        private string cOMP_ACCOUNTField;

        private string cOMP_BOTHField;

        private string cOMP_LISTField;

        private string cOMP_ONERATEField;

        private string lBSField;

        private string kgField;

        private string iNCHESField;

        private string cmField;

        private string eRROR_DEBUG_CODEField;

        private string dIM_DIVISOR_PRODUCTField;

        private string dIM_DIVISOR_CUSTOMERField;

        private string dIM_DIVISOR_COUNTRYField;

        private string dIM_DIVISOR_WAIVEDField;

        private string uSDField;

        private string cADField;

        private string fDX_GROUNDField;

        private string fDX_GROUND_INTERNATIONALField;

        private string fDX_HOME_DELIVERYField;

        private string fDX_GROUND_RETURNField;

        private string fDX_HOME_DELIVERY_RETURNField;

        private string lIST_RATEField;

        private string rETAIL_RATEField;

        private string cOUNTER_RATEField;

        private string dISCOUNT_RATEField;

        private string pREF_LIST_RATEField;

        private string pREF_RETAIL_RATEField;

        private string pREF_COUNTER_RATEField;

        private string pREF_DISCOUNT_RATEField;

        private string rATED_LIST_RATEField;

        private string rATED_RETAIL_RATEField;

        private string rATED_DISCOUNT_RATEField;

        private string mW_RATEField;

        private string pREF_MW_RATEField;

        private string bUNDLE_LIST_PER_PKG_LVLField;

        private string bUNDLE_RETAIL_PER_PKG_LVLField;

        private string bUNDLE_ACCT_PER_PKG_LVLField;

        private string bUNDLE_CUSTOM_PER_PKG_LVLField;

        private string bUNDLE_LIST_SHIPMENT_LVLField;

        private string bUNDLE_RETAIL_SHIPMENT_LVLField;

        private string bUNDLE_ACCT_SHIPMENT_LVLField;

        private string bUNDLE_CUSTOM_SHIPMENT_LVLField;

        private string bUNDLE_RATED_AS_SINGLE_PIECEField;

        private string pREF_BUNDLE_LIST_PER_PKG_LVLField;

        private string pREF_BUNDLE_RETAIL_PER_PKG_LVLField;

        private string pREF_BUNDLE_ACCT_PER_PKG_LVLField;

        private string pREF_BUNDLE_CUSTOM_PER_PKG_LVLField;

        private string pREF_BUNDLE_LIST_SHIPMENT_LVLField;

        private string pREF_BUNDLE_RETAIL_SHIPMENT_LVLField;

        private string pREF_BUNDLE_ACCT_SHIPMENT_LVLField;

        private string pREF_BUNDLE_CUSTOM_SHIPMENT_LVLField;

        private string rATED_BUNDLE_LIST_PER_PKG_LVLField;

        private string rATED_BUNDLE_RETAIL_PER_PKG_LVLField;

        private string rATED_BUNDLE_ACCT_PER_PKG_LVLField;

        private string rATED_BUNDLE_LIST_SHIPMENT_LVLField;

        private string rATED_BUNDLE_RETAIL_SHIPMENT_LVLField;

        private string rATED_BUNDLE_ACCT_SHIPMENT_LVLField;

        private string bundleAK_HI_FAKEField;

        private string gROUND_BASE_DISCOUNTField;

        private string gROUND_MATRIX_DISCOUNTField;

        private string gROUND_BASERATE_DISCOUNTField;

        private string gROUND_MAX_CODField;

        private string gROUND_MAX_COD_CASHField;

        private string gROUND_DATA_IMPORTField;

        private string gROUND_UPDATE_FUEL_SURCHARGEField;

        private string lOAD_GROUND_DATAField;

        private string dOMESTIC_TRANField;

        private string iNTERNATIONAL_TRANField;

        private string pUERTO_RICO_TRANField;

        private string iNTRA_CANADA_TRANField;

        private string iNTRA_EUROPE_TRANField;

        private string pUERTO_RICOField;

        private string hAWAIField;

        private string aLASKAField;

        private string bundleAtShipmentLevelField;

        private string bundleAtPerPackageLevelField;

        private string rEPOField;

        private string eXPRESS_SAVERField;

        private string pURPLEField;

        private string nOT_ZONEDField;

        private string pUERTO_RICO_RATINGSCHEME_TMPField;

        private string aLASKA_RATINGSCHEME_TMPField;

        private string hAWAI_RATINGSCHEME_TMPField;

        private string cPE_DISC_REB_TYPEField;

        private string dROPOFF_DISC_TYPEField;

        private string pRIMARY_DISC_REB_TYPEField;

        private string hAL_DISC_REB_TYPEField;

        private string hUB_DISC_TYPEField;

        private string nO_DISC_REB_METHODField;

        private string dOLLAR_DISC_REB_METHODField;

        private string pERCENT_DISC_REB_METHODField;

        private string hWT_PERCENT_DISC_REB_METHODField;

        private string dEFAULT_SCALE_OFFSETField;

        private string hAWAII_CITY_AREAField;

        private string hAWAII_GENERAL_AREAField;

        private string aLASKA_CITY_AREAField;

        private string aLASKA_GENERAL_AREAField;

        private string pUERTO_RICO_CITY_AREAField;

        private string pUERTO_RICO_GENERAL_AREAField;

        private string pUERTO_RICO_NORTHBOUND_NO_DEST_POSTALField;

        private string pAYMENT_TYPE_ACCOUNTField;

        private string pAYMENT_TYPE_CREDIT_CARDField;

        private string pAYMENT_TYPE_CASHField;

        private string pAYMENT_TYPE_NON_ACCOUNT_CREDIT_CARDField;

        private string dROPOFF_TYPE_REGULAR_PICKUPField;

        private string dROPOFF_TYPE_REQUEST_COURIERField;

        private string dROPOFF_TYPE_DROP_BOXField;

        private string dROPOFF_TYPE_BUSINESSField;

        private string dROPOFF_TYPE_STATIONField;

        private string pKG_OWNPACKAGINGField;

        private string pKG_PAKField;

        private string pKG_BOXField;

        private string pKG_TUBEField;

        private string pKG_LETTERField;

        private string pKG_15KGBOXField;

        private string pKG_25KGBOXField;

        private string fIRST_IPField;

        private string fIRST_CPKField;

        private string fIRST_OLField;

        private string sTANDARD_IPField;

        private string sTANDARD_CPKField;

        private string sTANDARD_OLField;

        private string ipField;

        private string ieField;

        private string iPFField;

        private string iEFField;

        private string cPKField;

        private string olField;

        private string eUROPE_FIRST_IPField;

        private string eUROPE_FIRST_OLField;

        private string eUROPE_FIRST_CPKField;

        private string fLAT_DISCOUNT_METHODField;

        private string iPERCENT_DISCOUNT_METHODField;

        private string uNIT_DISCOUNT_METHODField;

        private string hUB_DISCOUNT_METHODField;

        private string mIN_CHARGE_DISCOUNTField;

        private string vOLUME_DISCOUNTField;

        private string hW_BASE_WEIGHT_METHODField;

        private string bRACKET_WEIGHT_METHODField;

        private string hW_NEXTSTEP_WEIGHT_METHODField;

        private string uNIT_WEIGHT_METHODField;

        private string lBTOKG_FACTORField;

        private string kGTOLB_FACTORField;

        private string l_KGTOLB_FACTORField;

        private string lEFTJUSTIFYField;

        private string rIGHTJUSTIFYField;

        private string sS_HALField;

        private string sS_SATURDAY_DELIVERYField;

        private string sS_IDG_CHARGEField;

        private string sS_ELECT_SIGN_SERVICEField;

        private string sS_DRYICE_SHIPMENTField;

        private string sS_SATURDAY_PICKUPField;

        private string sS_SIGNATURE_DIRECTField;

        private string sS_EMERGEField;

        private string sS_ADG_CHARGEField;

        private string sS_PRIORITY_ALERTField;

        private string sS_PRIORITY_ALERT_PLUSField;

        private string sS_ADDITIONAL_HNDLINGField;

        private string sS_PCVField;

        private string sS_3RD_PARTY_CONSIGNEEField;

        private string sS_FTCField;

        private string sS_CODField;

        private string sS_RES_DELIVERYField;

        private string sS_RES_DELIVERY_FREIGHTField;

        private string sS_FINANCIAL_DOC_OPTIONField;

        private string sS_SUNDAY_DELIVERYField;

        private string sS_SIGNATURE_INDIRECTField;

        private string sS_SIGNATURE_ADULTField;

        private string sS_SIGNATURE_DIRECT_INTLField;

        private string sS_SIGNATURE_INDIRECT_INTLField;

        private string sS_SIGNATURE_ADULT_INTLField;

        private string sS_CUT_FLOWERSField;

        private string sS_BSO_CHARGEField;

        private string sS_DIAField;

        private string sS_FOV_OWN_RISKField;

        private string sS_FOV_CARRIER_RISKField;

        private string sS_PRINTED_LABEL_RETURNSField;

        private string sS_EMAIL_LABEL_RETURNSField;

        private string sS_RETURNS_ONCALL_PICKUPField;

        private string sS_EXPRESS_TAGField;

        private string sS_HOLIDAY_DELIVERYField;

        private string sS_SPECIAL_DELIVERYField;

        private string sS_CRNTField;

        private string sS_CRNT_113Field;

        private string sS_FDGField;

        private string sS_LDGField;

        private string sS_ODA_CHARGEField;

        private string sS_OPA_CHARGEField;

        private string sS_INSIDE_DELIVERYField;

        private string sS_INSIDE_PICKUPField;

        private string sS_H0_PICKUPField;

        private string sS_H0_DELIVERYField;

        private string sS_H4_PICKUPField;

        private string sS_H4_DELIVERYField;

        private string sS_H5_PICKUPField;

        private string sS_H5_DELIVERYField;

        private string sS_H6_PICKUPField;

        private string sS_H6_DELIVERYField;

        private string sS_H7_PICKUPField;

        private string sS_H7_DELIVERYField;

        private string sUR_H0_PICKUPField;

        private string sUR_H0_DELIVERYField;

        private string sUR_H4_PICKUPField;

        private string sUR_H4_DELIVERYField;

        private string sUR_H5_PICKUPField;

        private string sUR_H5_DELIVERYField;

        private string sUR_H6_PICKUPField;

        private string sUR_H6_DELIVERYField;

        private string sUR_H7_PICKUPField;

        private string sUR_H7_DELIVERYField;

        private string sUR_RESIDENTIALField;

        private string sUR_DAS_RESIDENTIALField;

        private string sUR_DAS_COMMERCIALField;

        private string sUR_HOLD_AT_LOCATIONField;

        private string sUR_FDGField;

        private string sUR_LDGField;

        private string sUR_FOV_OWN_RISKField;

        private string sUR_FOV_CARRIER_RISKField;

        private string sUR_SPECIAL_DELIVERYField;

        private string sUR_WAYBILLField;

        private string sUR_FTCField;

        private string sUR_HOLIDAY_DELIVERYField;

        private string sUR_EXTRA_SURFACE_HANDLINGField;

        private string sS_DAS_TIER_BASEField;

        private string sS_FREIGHT_RES_PICKUPField;

        private string sS_DEA_107Field;

        private string sS_DEA_108Field;

        private string sS_DEA_109Field;

        private string sS_DSP_101Field;

        private string sS_DSP_102Field;

        private string sS_DSP_103Field;

        private string sS_DSP_104Field;

        private string sS_DSP_105Field;

        private string sS_DSP_106Field;

        private string sS_XPT_110Field;

        private string sS_XPT_111Field;

        private string sS_XPT_112Field;

        private string sS_NBD_114Field;

        private string sS_NBD_115Field;

        private string sS_SIG_FHDField;

        private string sS_FHD_DATE_CERTAINField;

        private string sS_FHD_EVENINGField;

        private string sS_FHD_APPOINTMENTField;

        private string sS_AUTOPODField;

        private string sS_AODField;

        private string sS_HAZMATField;

        private string sS_NATBField;

        private string sS_COD_CASHField;

        private string sUR_DECLAREDVALUEField;

        private string sUR_SATURDAY_DELIVERYField;

        private string sUR_SATURDAY_PICKUPField;

        private string sUR_OFFSHORE_SURCHARGEField;

        private string sUR_IDG_CHARGEField;

        private string sUR_COD_SURCHARGEField;

        private string sUR_FUELSURCHARGEField;

        private string sUR_RES_DELIVERYField;

        private string sUR_ALASKA_SURCHARGEField;

        private string sUR_HAWAII_SURCHARGEField;

        private string sUR_OPA_CHARGEField;

        private string sUR_ODA_CHARGEField;

        private string sUR_INSIDE_PICKUPField;

        private string sUR_INSIDE_DELIVERYField;

        private string sUR_RETURNSField;

        private string sUR_EXPRESS_TAGField;

        private string sUR_ADG_CHARGEField;

        private string sUR_SUNDAY_DELIVERYField;

        private string sUR_PEAKField;

        private string sUR_PEAK_AHSField;

        private string sUR_PEAK_OVRField;

        private string sUR_PEAK_RESIDENTIALField;

        private string sUR_PEAK_RESIDENTIAL_CAPField;

        private string sUR_PRIORITY_ALERTField;

        private string sUR_PRIORITY_ALERT_DOMESTICField;

        private string sUR_PRIORITY_ALERT_INTLField;

        private string sUR_PRIORITY_ALERT_PLUSField;

        private string sUR_REMOTE_DELIVERYField;

        private string sUR_DRY_ICEField;

        private string sUR_EXTRA_HOURSField;

        private string sUR_OVERSIZEField;

        private string sUR_ADDITIONAL_HANDLINGField;

        private string sS_AHS_DIMField;

        private string sUR_AHS_DIMField;

        private string sS_AHS_WEIGHTField;

        private string sUR_AHS_WEIGHTField;

        private string sUR_SATURDAY_PICKUP_FREIGHTField;

        private string sUR_PRIORITY_ALERT_FREIGHTField;

        private string sS_AHS_FREIGHTField;

        private string sUR_AHS_FREIGHTField;

        private string sUR_DRY_ICE_FREIGHTField;

        private string sUR_SIGNATURE_DIRECTField;

        private string sUR_SIGNATURE_INDIRECTField;

        private string sUR_SIGNATURE_ADULTField;

        private string sUR_SIGNATURE_DIRECT_INTLField;

        private string sUR_SIGNATURE_INDIRECT_INTLField;

        private string sUR_SIGNATURE_ADULT_INTLField;

        private string sUR_COUNTRY_TAXField;

        private string sUR_PROVINCE_TAXField;

        private string sUR_BSO_CHARGEField;

        private string sUR_NON_DOC_CHARGEField;

        private string sUR_HARMONIZED_SALES_TAXField;

        private string sUR_DSPField;

        private string sUR_DEAField;

        private string sUR_XPTField;

        private string sUR_CRNTField;

        private string sUR_NBDField;

        private string sUR_PCVField;

        private string sUR_EARLYBIRDField;

        private string sUR_3RD_PARTY_CONSIGNEEField;

        private string sUR_OVERSIZE_INTLField;

        private string sUR_DIAField;

        private string sUR_RESIDENTIAL_CAPField;

        private string sUR_DAS_RESIDENTIAL_CAPField;

        private string sUR_DAS_COMMERCIAL_CAPField;

        private string sUR_SATURDAY_PICKUP_CAPField;

        private string sUR_COD_CAPField;

        private string sUR_SIGNATURE_INDIRECT_CAPField;

        private string sUR_SIGNATURE_DIRECT_CAPField;

        private string sUR_SIGNATURE_ADULT_CAPField;

        private string rEQUEST_RATE_TYPE_LISTField;

        private string rEQUEST_RATE_TYPE_MWField;

        private string rEQUEST_RATE_TYPE_CUSTOMField;

        private string rETAIL_RATE_ACCOUNTField;

        private string rETAIL_RATE_ACCOUNT_EXPRESSField;

        private string rETAIL_RATE_METER_EXPRESSField;

        private string lIST_RATE_ACCOUNT_EXPRESSField;

        private string lIST_RATE_METER_EXPRESSField;

        private string lIST_RATE_INTL_SUFFIXField;

        private string lIST_RATE_CA_SUFFIXField;

        private string lIST_RATE_ACCOUNT_SMARTPOSTField;

        private string eRROR_001Field;

        private string eRROR_002Field;

        private string eRROR_003Field;

        private string eRROR_004Field;

        private string eRROR_005Field;

        private string eRROR_006Field;

        private string eRROR_007Field;

        private string eRROR_008Field;

        private string eRROR_009Field;

        private string eRROR_010Field;

        private string eRROR_011Field;

        private string eRROR_012Field;

        private string eRROR_013Field;

        private string eRROR_014Field;

        private string eRROR_015Field;

        private string eRROR_016Field;

        private string eRROR_017Field;

        private string eRROR_018Field;

        private string eRROR_019Field;

        private string eRROR_020Field;

        private string eRROR_021Field;

        private string eRROR_022Field;

        private string eRROR_023Field;

        private string eRROR_024Field;

        private string eRROR_025Field;

        private string eRROR_026Field;

        private string eRROR_027Field;

        private string eRROR_028Field;

        private string eRROR_029Field;

        private string eRROR_030Field;

        private string eRROR_031Field;

        private string eRROR_032Field;

        private string eRROR_033Field;

        private string eRROR_034Field;

        private string eRROR_035Field;

        private string eRROR_036Field;

        private string eRROR_038Field;

        private string eRROR_039Field;

        private string eRROR_040Field;

        private string eRROR_042Field;

        private string eRROR_043Field;

        private string eRROR_044Field;

        private string eRROR_045Field;

        private string eRROR_046Field;

        private string eRROR_047Field;

        private string eRROR_048Field;

        private string eRROR_049Field;

        private string eRROR_050Field;

        private string eRROR_051Field;

        private string eRROR_052Field;

        private string eRROR_053Field;

        private string eRROR_054Field;

        private string eRROR_055Field;

        private string eRROR_056Field;

        private string eRROR_057Field;

        private string eRROR_058Field;

        private string eRROR_059Field;

        private string eRROR_060Field;

        private string eRROR_061Field;

        private string eRROR_062Field;

        private string eRROR_063Field;

        private string eRROR_064Field;

        private string eRROR_065Field;

        private string eRROR_066Field;

        private string eRROR_067Field;

        private string eRROR_068Field;

        private string eRROR_069Field;

        private string eRROR_070Field;

        private string eRROR_071Field;

        private string eRROR_111Field;

        private string eRROR_162Field;

        private string eRROR_182Field;

        private string eRROR_200Field;

        private string eRROR_201Field;

        private string eRROR_202Field;

        private string eRROR_203Field;

        private string eRROR_204Field;

        private string eRROR_208Field;

        private string eRROR_212Field;

        private string eRROR_213Field;

        private string eRROR_215Field;

        private string eRROR_220Field;

        private string eRROR_221Field;

        private string eRROR_222Field;

        private string eRROR_223Field;

        private string eRROR_224Field;

        private string eRROR_228Field;

        private string eRROR_229Field;

        private string eRROR_230Field;

        private string eRROR_231Field;

        private string eRROR_232Field;

        private string eRROR_233Field;

        private string eRROR_234Field;

        private string eRROR_235Field;

        private string eRROR_236Field;

        private string eRROR_237Field;

        private string eRROR_238Field;

        private string eRROR_239Field;

        private string eRROR_266Field;

        private string eRROR_267Field;

        private string eRROR_268Field;

        private string eRROR_269Field;

        private string eRROR_270Field;

        private string eRROR_271Field;

        private string eRROR_272Field;

        private string eRROR_275Field;

        private string eRROR_276Field;

        private string eRROR_400Field;

        private string eRROR_401Field;

        private string eRROR_402Field;

        private string eRROR_403Field;

        private string eRROR_404Field;

        private string eRROR_405Field;

        private string eRROR_406Field;

        private string eRROR_407Field;

        private string eRROR_408Field;

        private string eRROR_409Field;

        private string eRROR_410Field;

        private string eRROR_411Field;

        private string eRROR_412Field;

        private string eRROR_413Field;

        private string eRROR_414Field;

        private string eRROR_415Field;

        private string eRROR_416Field;

        private string eRROR_417Field;

        private string eRROR_418Field;

        private string eRROR_419Field;

        private string eRROR_420Field;

        private string eRROR_421Field;

        private string eRROR_422Field;

        private string eRROR_423Field;

        private string eRROR_424Field;

        private string eRROR_425Field;

        private string eRROR_426Field;

        private string eRROR_427Field;

        private string eRROR_428Field;

        private string eRROR_429Field;

        private string eRROR_430Field;

        private string eRROR_431Field;

        private string eRROR_432Field;

        private string eRROR_433Field;

        private string eRROR_434Field;

        private string eRROR_435Field;

        private string eRROR_436Field;

        private string eRROR_437Field;

        private string eRROR_438Field;

        private string eRROR_439Field;

        private string eRROR_440Field;

        private string eRROR_441Field;

        private string eRROR_443Field;

        private string eRROR_444Field;

        private string eRROR_445Field;

        private string eRROR_446Field;

        private string eRROR_447Field;

        private string eRROR_448Field;

        private string eRROR_449Field;

        private string eRROR_450Field;

        private string eRROR_451Field;

        private string eRROR_452Field;

        private string eRROR_453Field;

        private string eRROR_454Field;

        private string eRROR_455Field;

        private string eRROR_456Field;

        private string eRROR_457Field;

        private string eRROR_458Field;

        private string eRROR_459Field;

        private string eRROR_461Field;

        private string eRROR_462Field;

        private string eRROR_463Field;

        private string eRROR_464Field;

        private string eRROR_465Field;

        private string eRROR_466Field;

        private string eRROR_467Field;

        private string eRROR_468Field;

        private string eRROR_469Field;

        private string eRROR_470Field;

        private string eRROR_471Field;

        private string eRROR_472Field;

        private string eRROR_473Field;

        private string eRROR_474Field;

        private string eRROR_475Field;

        private string eRROR_476Field;

        private string eRROR_477Field;

        private string eRROR_478Field;

        private string eRROR_479Field;

        private string eRROR_482Field;

        private string eRROR_483Field;

        private string eRROR_484Field;

        private string eRROR_486Field;

        private string eRROR_487Field;

        private string eRROR_488Field;

        private string eRROR_489Field;

        private string eRROR_490Field;

        private string eRROR_491Field;

        private string eRROR_493Field;

        private string eRROR_494Field;

        private string eRROR_495Field;

        private string eRROR_496Field;

        private string eRROR_497Field;

        private string eRROR_498Field;

        private string eRROR_499Field;

        private string eRROR_500Field;

        private string eRROR_502Field;

        private string eRROR_503Field;

        private string eRROR_504Field;

        private string eRROR_505Field;

        private string eRROR_506Field;

        private string eRROR_507Field;

        private string eRROR_508Field;

        private string eRROR_535Field;

        private string eRROR_536Field;

        private string eRROR_545Field;

        private string eRROR_546Field;

        private string eRROR_568Field;

        private string eRROR_573Field;

        private string eRROR_579Field;

        private string eRROR_583Field;

        private string eRROR_584Field;

        private string eRROR_585Field;

        private string eRROR_600Field;

        private string eRROR_601Field;

        private string eRROR_602Field;

        private string eRROR_603Field;

        private string eRROR_604Field;

        private string eRROR_605Field;

        private string eRROR_606Field;

        private string eRROR_607Field;

        private string eRROR_608Field;

        private string eRROR_609Field;

        private string eRROR_610Field;

        private string eRROR_612Field;

        private string eRROR_613Field;

        private string eRROR_614Field;

        private string eRROR_615Field;

        private string eRROR_616Field;

        private string eRROR_617Field;

        private string eRROR_618Field;

        private string eRROR_619Field;

        private string eRROR_620Field;

        private string eRROR_621Field;

        private string eRROR_622Field;

        private string eRROR_623Field;

        private string eRROR_627Field;

        private string eRROR_628Field;

        private string eRROR_629Field;

        private string eRROR_630Field;

        private string eRROR_632Field;

        private string eRROR_633Field;

        private string eRROR_634Field;

        private string eRROR_635Field;

        private string eRROR_636Field;

        private string eRROR_637Field;

        private string eRROR_638Field;

        private string eRROR_639Field;

        private string eRROR_640Field;

        private string eRROR_641Field;

        private string eRROR_644Field;

        private string eRROR_645Field;

        private string eRROR_646Field;

        private string eRROR_647Field;

        private string eRROR_648Field;

        private string eRROR_649Field;

        private string eRROR_650Field;

        private string eRROR_651Field;

        private string eRROR_652Field;

        private string eRROR_653Field;

        private string eRROR_654Field;

        private string eRROR_656Field;

        private string eRROR_657Field;

        private string eRROR_658Field;

        private string eRROR_659Field;

        private string eRROR_660Field;

        private string eRROR_661Field;

        private string eRROR_662Field;

        private string eRROR_663Field;

        private string eRROR_664Field;

        private string eRROR_665Field;

        private string eRROR_666Field;

        private string eRROR_667Field;

        private string eRROR_668Field;

        private string eRROR_669Field;

        private string eRROR_670Field;

        private string eRROR_671Field;

        private string eRROR_673Field;

        private string eRROR_676Field;

        private string eRROR_677Field;

        private string eRROR_678Field;

        private string eRROR_679Field;

        private string eRROR_680Field;

        private string eRROR_681Field;

        private string eRROR_682Field;

        private string eRROR_701Field;
        
        private string eRROR_720Field;

        private string eRROR_725Field;

        private string eRROR_768Field;

        private string eRROR_771Field;

        private string eRROR_786Field;

        private string eRROR_787Field;

        private string eRROR_788Field;

        private string eRROR_790Field;

        private string eRROR_795Field;

        private string eRROR_796Field;

        private string eRROR_798Field;

        private string eRROR_799Field;

        private string eRROR_802Field;

        private string eRROR_814Field;

        private string eRROR_815Field;

        private string eRROR_816Field;

        private string eRROR_818Field;

        private string eRROR_836Field;

        private string eRROR_902Field;

        private string eRROR_905Field;

        private string eRROR_911Field;

        private string eRROR_912Field;

        private string eRROR_916Field;

        private string eRROR_917Field;

        private string eRROR_918Field;

        private string eRROR_919Field;

        private string eRROR_924Field;

        private string eRROR_927Field;

        private string eRROR_932Field;

        private string eRROR_999Field;

        private string eRROR_1108Field;

        private string eRROR_1111Field;

        private string eRROR_1112Field;

        private string eRROR_1113Field;

        private string eRROR_1114Field;

        private string eRROR_1115Field;

        private string eRROR_1116Field;

        private string eRROR_1117Field;

        private string eRROR_7000Field;

        private string eRROR_7002Field;

        private string eRROR_7003Field;

        private string eRROR_7012Field;

        private string eRROR_FFFFField;

        private string eRROR_243Field;

        private string eRROR_244Field;

        private string eRROR_245Field;

        private string eRROR_246Field;

        private string eRROR_247Field;

        private string eRROR_248Field;

        private string eRROR_249Field;

        private string eRROR_250Field;

        private string eRROR_251Field;

        private string eRROR_252Field;

        private string eRROR_253Field;

        private string eRROR_254Field;

        private string eRROR_255Field;

        private string eRROR_256Field;

        private string eRROR_5174Field;

        private string eRROR_6019Field;

        private string eRROR_6021Field;

        private string sUSAKField;

        private string sUSCAField;

        private string sUSHIField;

        private string sHIHIField;

        private string sOS3Field;

        private string sUSDASField;

        private string sCACA_ARRAYField;

        private string sFHDUSRSField;

        private string sCEFField;

        private string rATE_VALMSG_IMPLEMENT_DOM_NEWField;

        private string rATE_VALMSG_IMPLEMENT_DOM_FUTField;

        private string rATE_VALMSG_IMPLEMENT_DOM_TBLField;

        private string rATE_VALMSG_IMPLEMENT_INTL_NEWField;

        private string rATE_VALMSG_IMPLEMENT_INTL_FUTField;

        private string rATE_VALMSG_IMPLEMENT_INTL_TBLField;

        private string rATE_VALMSG_NO_FILE_BAND_POSTField;

        private string rATE_VALMSG_NO_FILE_COUNTRY_POSTField;

        private string rATE_VALMSG_IMPLEMENT_CANA_NEWField;

        private string rATE_VALMSG_IMPLEMENT_CANA_FUTField;

        private string rATE_VALMSG_IMPLEMENT_CANA_TBLField;

        private string rATE_VALMSG_IMPLEMENT_EURO_NEWField;

        private string rATE_VALMSG_IMPLEMENT_EURO_FUTField;

        private string rATE_VALMSG_IMPLEMENT_EURO_TBLField;

        private string rATE_RETURN_INVLD_REQField;

        private string rATE_RETURN_SUCCESSFULField;

        private string rATE_EARLY_DATE_IN_RATE_TABLEField;

        private string rATE_EXPRD_DATE_IN_RATE_TABLEField;

        private string rATE_BAD_ACCT_IN_RATE_TABLEField;

        private string rATE_MISSING_RATE_TABLEField;

        private string rATE_VALMSG_NO_ED_TABLESField;

        private string rATE_VALMSG_MISSING_OPAODA_SERVICEField;

        private string rATE_VALMSG_MISSING_OPAODA_COUNTRYField;

        private string rATE_VALMSG_MISSING_OPAODA_POSTALField;

        private string rATE_VALMSG_INVALID_OPAODA_SERVICEField;

        private string rATE_VALMSG_INVALID_OPAODA_COUNTRYField;

        private string rATE_VALMSG_INVALID_OPAODA_POSTALField;

        private string rATE_VALMSG_MISSING_DAS_POSTALField;

        private string rATE_VALMSG_INVALID_DAS_POSTALField;

        private string rATE_VALMSG_MISSING_OPAODA_THRESHOLDField;

        private string rATE_VALMSG_INVALID_OPAODA_THRESHOLDField;

        private string cACHE_OPAODA_SERVICEField;

        private string cACHE_OPAODA_COUNTRYField;

        private string cACHE_OPAODA_POSTALField;

        private string cACHE_DAS_POSTALField;

        private string cACHE_OPAODA_THRESHOLDField;

        private string gROUND_ENGINEField;

        private string mODE_POJOField;

        private string mODE_EJBField;

        private string mODE_OFFLINEField;

        private string mODE_CDSField;

        private string mODE_FILEField;

        private string tAX_SUB_TYPE_NET_CHRGField;

        private string tAX_SUB_TYPE_NET_CHRG_INCLUDING_TAXESField;

        private string tAX_SUB_TYPE_CEF_CHRGField;

        private string gROUND_TAX_DESCRIPTION_MAPField;

        private string dEBUG_ERROR_CODEField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool HasError {
            get {
                return this.hasErrorField;
            }
            set {
                this.hasErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ErrorInformation {
            get {
                return this.errorInformationField;
            }
            set {
                this.errorInformationField = value;
            }
        }
    }
}

#pragma warning restore 1591
