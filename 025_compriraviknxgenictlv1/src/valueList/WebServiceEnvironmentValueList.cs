namespace com.priravik.nxgen.ictl.v1.valueList {
	using System;
	using System.Text;

	/// <summary>
	/// value list (for 'WebServiceEnvironment' in version '1.0').
	/// <p>
	/// <em> GENERATED CODE - DO NOT EDIT</em>
	/// </summary>
	public class WebServiceEnvironmentValueList {
		public const String _GENERATION_ = "value list for WebServiceEnvironment (1.0) from Initiative Control (ictl 1.0) from DOM-Versions-1-10.xml 1.10.1.7";

		private static readonly String[] values = {"TESTSTG", "STAGE", "PRODUCTION", "PERFORMANCE", "GERMANYUAT", "GERMANYPRDC", "FXC_US_UAT", "FXC_US_SIT", "FXC_US_PRD", "FXC_AER_UAT", "FXC_AER_SIT", "FXC_AER_PRD", "FXC_INTL_UAT", "FXC_INTL_SIT", "FXC_INTL_PRD", "FXFTESTSTG", "FXFPRD", "GROUNDSTD", "GROUNDDEDICATED", "CANADA", "CASTEST", "CASUAT", "CASPRODUCTION", "FMTEST", "FMSTAGING", "FMPROD", "ENUMTEST", "ENUMUAT", "ENUMPROD", "LANEWARDTEST", "LANEWARDUAT", "LANEWARDPROD", "POSTCARDTEST", "POSTCARDUAT", "POSTCARDPROD", "NGLDEVELOPMENT", "NGLSTAGING", "NGLPRODUCTION", "NGLMIRROR", "RMSTEST", "RMSSTG", "RMSERPTST", "RMSERPSTG", "RMSUAT", "RMSERPUAT", "RMSPROD", "RMSERPPROD"};
		private static readonly java.util.Set valueSet = java.util.Collections.synchronizedSet(new java.util.HashSet(java.util.Arrays.asList(values)));

		private WebServiceEnvironmentValueList() {
		}

		public static Boolean contains(String value) {
			return valueSet.contains(value);
		}

		public static String[] getValues() {

			Int32 valuesLen = values.Length;
			String[] vals = new String[valuesLen];
			for (Int32 i = 0; i < values.Length; i++) {
				vals[i] = values[i];
			}
			return vals;
		}

		public static String valuesToString() {
			StringBuilder sb = new StringBuilder();
			String sep = "";
			for (Int32 i = 0; i < values.Length; i++) {
				sb.Append(sep).Append(values[i]);
				sep = ",";
			}
			return sb.ToString();
		}
	}
}
