namespace com.priravik.nxgen.ictl.v1.valueList {
	using System;
	using System.Text;

	/// <summary>
	/// value list (for 'InitiativeBusinessDomain' in version '1.0').
	/// <p>
	/// <em> GENERATED CODE - DO NOT EDIT</em>
	/// </summary>
	public class InitiativeBusinessDomainValueList {
		public const String _GENERATION_ = "value list for InitiativeBusinessDomain (1.0) from Initiative Control (ictl 1.0) from DOM-Versions-1-10.xml 1.10.1.7";

		private static readonly String[] values = {"LABELING", "RATING", "ROUTING", "SEGMENT_ASSIGNMENT", "SHIPPING"};
		private static readonly java.util.Set valueSet = java.util.Collections.synchronizedSet(new java.util.HashSet(java.util.Arrays.asList(values)));

		private InitiativeBusinessDomainValueList() {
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
