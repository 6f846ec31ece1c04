namespace com.priravik.nxgen.ictl.v1.util {
	using System;
	using System.Text;
	using nxgen.common.util;

	// Generated from: Initiative Control (ictl 1.0) from DOM-Versions-1-10.xml

	/// <summary>
	/// class for &quot;ictl&quot; rule.
	/// <p>
	/// <em> GENERATED CODE - DO NOT EDIT</em>
	/// </summary>
	public class ManifestEnumRule:ManifestRule {
		private readonly ManifestEnumRuleType ruleType;
		private readonly String[] values;

		public static ManifestEnumRule getInitiativeRuleEnum(String[] values) {
			return new ManifestEnumRule(ManifestEnumRuleType.INITIATIVE_RULE_TYPE, values);
		}

		public static ManifestEnumRule getDomainRuleEnum(String[] values) {
			return new ManifestEnumRule(ManifestEnumRuleType.DOMAIN_RULE_TYPE, values);
		}

		public static ManifestEnumRule getServiceRuleEnum(String[] values) {
			return new ManifestEnumRule(ManifestEnumRuleType.SERVICE_RULE_TYPE, values);
		}

		public static ManifestEnumRule getStatusRuleEnum(String[] values) {
			return new ManifestEnumRule(ManifestEnumRuleType.STATUS_RULE_TYPE, values);
		}

		public static ManifestEnumRule getLevelRuleEnum(String[] values) {
			return new ManifestEnumRule(ManifestEnumRuleType.LEVEL_RULE_TYPE, values);
		}

		public static ManifestEnumRule getForcedRuleEnum(String[] values) {
			return new ManifestEnumRule(ManifestEnumRuleType.FORCED_RULE_TYPE, values);
		}

		public ManifestEnumRule(ManifestEnumRuleType ruleType, String[] values)
			: base(ManifestRulePrefixType.ENUM_RULE_PREFIX) {
			this.ruleType = ruleType;
			Int32 valuesLen = values == null ? 0 : values.Length;
			this.values = new String[valuesLen];

			if (values != null && values.Length > 0) {
				System.Array.Copy(values, 0, this.values, 0, values.Length);
			}
		}

		public virtual ManifestEnumRuleType getRuleType() {
			return this.ruleType;
		}

		public virtual String[] getValues() {

			Int32 valuesLen = values.Length;
			String[] _values = new String[valuesLen];
			for (Int32 i = 0; i < values.Length; i++) {
				_values[i] = values[i];
			}
			return _values;
		}

		public override String toRuleString() {
			StringBuilder sb = new StringBuilder();

			sb.Append(this.prefix.stringValue()).Append(this.ruleType.stringValue());

			String sep = "";

			for (Int32 i = 0; i < values.Length; i++) {
				sb.Append(sep).Append(values[i]);
				sep = ",";
			}

			return sb.ToString();
		}

		public override String ToString() {
			java.lang.StringBuffer sb = new java.lang.StringBuffer();

			String fqName = this.GetType().FullName;
			Int32 lastDot = fqName.LastIndexOf('.');
			sb.append(fqName.Substring(lastDot + 1)).append('{');

			sb.append("").append("prefix").append(':').append(this.prefix.stringValue());
			sb.append(", ").append("ruleType").append(':').append(this.ruleType.stringValue());
			IctlConst.appendArray(sb, ", ", "values", this.values);
			sb.append('}');
			return sb.ToString();
		}
	}
}
