namespace com.priravik.nxgen.ictl.v1.util {
	using System;

	// Generated from: Initiative Control (ictl 1.0) from DOM-Versions-1-10.xml

	/// <summary>
	/// Class for RulePrefix character types.
	/// <p>
	/// <em> GENERATED CODE - DO NOT EDIT</em>
	/// <p>
	/// The prefix for SITE/INIT manifest rule
	/// </summary>
	[Serializable]
	public class ManifestRulePrefixType:RuleType {
		private const long serialVersionUID = 1L;
		private static readonly String CHAR_STRING = "EN_CVD";

		/// <summary>enumeration (E)</summary>
		public static readonly ManifestRulePrefixType ENUM_RULE_PREFIX = new ManifestRulePrefixType('E');

		/// <summary>index (N) (ie, manifest lines)</summary>
		public static readonly ManifestRulePrefixType INDEX_RULE_PREFIX = new ManifestRulePrefixType('N');

		/// <summary>manifest (_) (ie, manifest data)</summary>
		public static readonly ManifestRulePrefixType CLIENT_DATA_PREFIX = new ManifestRulePrefixType('_');

		/// <summary>status (C) (ie, manifest data)</summary>
		public static readonly ManifestRulePrefixType STATUS_PREFIX = new ManifestRulePrefixType('C');

		/// <summary>default manifest (V) (ie, manifest data) GND - enables default manifest - ie, all lines are shown</summary>
		public static readonly ManifestRulePrefixType DEFAULT_MANIFEST_PREFIX = new ManifestRulePrefixType('V');

		private static readonly ManifestRulePrefixType[] fValues = {ENUM_RULE_PREFIX, INDEX_RULE_PREFIX, CLIENT_DATA_PREFIX, STATUS_PREFIX, DEFAULT_MANIFEST_PREFIX};

		/// <summary>
		/// List of all possible values
		/// </summary>
		public static readonly java.util.List VALUES = java.util.Arrays.asList(fValues);

		private ManifestRulePrefixType(Char type)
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
