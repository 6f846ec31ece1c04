namespace com.priravik.nxgen.ictl.v1.util {
	using System;

	// Generated from: Initiative Control (ictl 1.0) from DOM-Versions-1-10.xml

	/// <summary>
	/// Class for ictl ManifestEnumRuleType type.
	/// <p>
	/// <em> GENERATED CODE - DO NOT EDIT</em>
	/// <p>
	/// Rule type for SITE/INIT/ENUM rule
	/// </summary>
	[Serializable]
	public class ManifestEnumRuleType:RuleType {
		private const long serialVersionUID = 1L;
		private static readonly String CHAR_STRING = "ISDVrclf";

		/// <summary>initiative (I)</summary>
		public static readonly ManifestEnumRuleType INITIATIVE_RULE_TYPE = new ManifestEnumRuleType('I');

		/// <summary>domain (S)</summary>
		public static readonly ManifestEnumRuleType DOMAIN_RULE_TYPE = new ManifestEnumRuleType('S');

		/// <summary>service (D)</summary>
		public static readonly ManifestEnumRuleType SERVICE_RULE_TYPE = new ManifestEnumRuleType('D');

		/// <summary>status (V)</summary>
		public static readonly ManifestEnumRuleType STATUS_RULE_TYPE = new ManifestEnumRuleType('V');

		/// <summary>level (r)</summary>
		public static readonly ManifestEnumRuleType LEVEL_RULE_TYPE = new ManifestEnumRuleType('r');

		/// <summary>forced (l)</summary>
		public static readonly ManifestEnumRuleType FORCED_RULE_TYPE = new ManifestEnumRuleType('l');

		private static readonly ManifestEnumRuleType[] fValues = {INITIATIVE_RULE_TYPE, DOMAIN_RULE_TYPE, SERVICE_RULE_TYPE, STATUS_RULE_TYPE, LEVEL_RULE_TYPE, FORCED_RULE_TYPE};

		/// <summary>
		/// List of all possible values
		/// </summary>
		public static readonly java.util.List VALUES = java.util.Arrays.asList(fValues);

		private ManifestEnumRuleType(Char type)
			: base(type) {
		}


		public static Boolean contains(Char value) {
			return RuleType.contains(CHAR_STRING, value);
		}

		public static Char[] getValues() {
			return CHAR_STRING.ToCharArray();
		}

		public static String valuesToString() {
			return RuleType.valuesToString(CHAR_STRING);
		}
	}
}
