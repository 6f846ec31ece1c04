namespace com.priravik.nxgen.ictl.v1.util {
	using System;

	/// <summary> 
	/// ictl base class for all manifest rules.  All ictl manifest rule implementation
	/// classes must extend" ManifestRule.  It is an abstract class.
	/// <p>
	/// A manifest rule will normall consist of a prefix character which determines
	/// the type of the manifest rule.
	/// </summary>
	public abstract class ManifestRule {
		/// <summary>
		/// Set once by the subclass constructor; toRuleString implementations write it as the first
		/// character of every rule string.
		/// </summary>
		public readonly ManifestRulePrefixType prefix;

		/// <param name="prefix">-- the manifest rule prefix type.</param>
		public ManifestRule(ManifestRulePrefixType prefix) {
			// Not checked for null; each subclass passes one of the fixed prefix constants.
			this.prefix = prefix;
		}

		/// <returns>the manifest rule prefix type.</returns>
		public virtual ManifestRulePrefixType getPrefix() {
			return this.prefix;
		}

		/// <returns>the manifest rule as String.</returns>
		public abstract String toRuleString();
	}
}
