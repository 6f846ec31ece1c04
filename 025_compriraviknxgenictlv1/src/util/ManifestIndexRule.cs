namespace com.priravik.nxgen.ictl.v1.util {
	using System;
	using System.Text;
	using nxgen.common.util;


	/// <summary>
	/// implementations.
	/// <p>
	/// ictl index rule consists of
	/// <ol>
	/// <li>1 for rule prefix</li>
	/// <li>1 for major version</li>
	/// <li>1 for minor version</li>
	/// <li>&quot;values&quot; (0 or more)</li>
	/// </ol>
	/// </summary>
	public class ManifestIndexRule:ManifestRule {
		/// <summary>
		/// Major and minor are written as one character each by the rule-string form, so a value
		/// outside what that single-character mapping covers cannot survive a round trip.
		/// </summary>
		private readonly Int32 major;
		private readonly Int32 minor;
		private readonly Int32[] values;
		private const Int32 MAJOR_IDX = 1;
		private const Int32 MINOR_IDX = 2;
		/// <summary>
		/// Offsets into the rule string: prefix at 0, major at 1, minor at 2, comma-separated
		/// values from 3 on. For example "N" then two version characters then "4,7" gives values
		/// {4, 7}.
		/// </summary>
		private const Int32 RULE_INDEX_START_POS = 3;

		public static ManifestIndexRule getManifestIndexRule(Int32 major, Int32 minor, Int32[] values) {
			return new ManifestIndexRule(major, minor, values);
		}

		public static ManifestIndexRule getManifestIndexRule(Int32 major, Int32 minor, String s) {
			return new ManifestIndexRule(major, minor, s);
		}


		/// <param name="major">-- the major version - restricts enumeration for prefix character <em>N</em> , currently major is 0</param>
		/// <param name="minor">-- the minor version - restricts enumeration for prefix characters <em>N</em>  and</param>
		/// <param name="values">-- the values as int. if values are invalid an IllegalArgumentException is thrown.</param>
		public ManifestIndexRule(Int32 major, Int32 minor, Int32[] values)
			: base(ManifestRulePrefixType.INDEX_RULE_PREFIX) {
			this.major = major;
			this.minor = minor;
			// A null array is refused before the loop reads its length; an empty array is accepted
			// and yields a rule with no values.
			Args.checkForNull(values, "values", "ManifestIndexRule");
			Int32 i;
			// Every index is checked before any is stored, so a negative entry leaves no partly
			// built rule behind.
			for (i = 0; i < values.Length; i++) {
				if (values[i] < 0)
				{
					StringBuilder sb = new StringBuilder("invalid param 'values[");
					sb.Append(i).Append("]' is negative '").Append(values[i]).Append("' must be >= 0");
					throw new java.lang.IllegalArgumentException(sb.ToString());
				}
			}
			this.values = new Int32[values.Length];
			// The caller's array is copied, so later changes to it do not alter this rule.
			System.Array.Copy(values, 0, this.values, 0, values.Length);
		}

		/// <param name="major">-- the major version - restricts enumeration for prefix character <em>N</em> , currently major is 0</param>
		/// <param name="minor">-- the minor version - restricts enumeration for prefix characters <em>N</em>  and</param>
		/// <param name="values">-- a string listing the values, or empty for no rules.</param>
		public ManifestIndexRule(Int32 major, Int32 minor, String values)
			: base(ManifestRulePrefixType.INDEX_RULE_PREFIX) {
			this.major = major;
			this.minor = minor;
			// An empty string is refused here, so this constructor cannot express "no values" even
			// though the parameter text allows it.
			Args.checkForContent(values, "values", "ManifestIndexRule");
			// verify 'values' param

			String[] valList = IctlConst.split(values, ",");
			Int32 i;
			this.values = new Int32[valList.Length];
			for (i = 0; i < this.values.Length; i++) {
				// A non-numeric or out-of-range entry throws from parseInt rather than the
				// IllegalArgumentException below.
				Int32 number = java.lang.Integer.parseInt(valList[i]);
				if (number < 0) {
					StringBuilder sb = new StringBuilder("invalid param 'values': negative number '");
					sb.Append(valList[i]).Append("' found at index '").Append(i);
					sb.Append("' index values must be >= 0");
					throw new java.lang.IllegalArgumentException(sb.ToString());
				}
				this.values[i] = number;
			}
		}

		/// <param name="irule">-- the manifest index rule to convert from.</param>
		public ManifestIndexRule(String irule)
			: base(ManifestRulePrefixType.INDEX_RULE_PREFIX) {
			Args.checkForContent(irule, "irule", "ManifestIndexRule");
			// Only the leading character is checked; a string shorter than three characters fails
			// on the index reads below instead.
			if (irule[0] != ManifestRulePrefixType.INDEX_RULE_PREFIX.getType()) {
				throw new java.lang.IllegalArgumentException("malformed string argument '" + irule + "' does not conform to expected format");
			}
			Char majorChar = irule[MAJOR_IDX];
			Char minorChar = irule[MINOR_IDX];
			this.major = Cryptobet.c2i(majorChar);
			this.minor = Cryptobet.c2i(minorChar);
			// Nothing after the two version characters leaves an empty string for the split, whose
			// outcome decides whether parseInt fails here.
			String indexValues = irule.Substring(RULE_INDEX_START_POS);
			String[] valList = IctlConst.split(indexValues, ",");

			Int32 i;
			this.values = new Int32[valList.Length];
			for (i = 0; i < this.values.Length; i++) {
				Int32 number = java.lang.Integer.parseInt(valList[i]);
				if (number < 0) {
					StringBuilder sb = new StringBuilder("invalid param 'values': negative number '");
					sb.Append(valList[i]).Append("' found at index '").Append(i);
					sb.Append("' index values must be >= 0");
					throw new java.lang.IllegalArgumentException(sb.ToString());
				}
				this.values[i] = number;
			}
		}

		public virtual Int32[] getValues() {

			// Returns a copy so callers cannot change the stored indexes.
			Int32 valuesLen = values.Length;
			Int32[] vals = new Int32[valuesLen];
			for (Int32 i = 0; i < values.Length; i++) {
				vals[i] = values[i];
			}
			return vals;
		}

		public virtual String[] getStringValues() {

			Int32 valuesLen = values.Length;
			String[] vals = new String[valuesLen];
			for (Int32 i = 0; i < values.Length; i++) {
				vals[i] = Convert.ToString(values[i]);
			}
			return vals;
		}

		public virtual Int32 getMajor() {
			return this.major;
		}

		public virtual Int32 getMinor() {
			return this.minor;
		}

		public override String toRuleString() {
			StringBuilder sb = new StringBuilder();

			sb.Append(this.prefix.stringValue());
			// Mirrors the parsing constructor: the prefix, then one character each for major and
			// minor, then the values joined by commas.
			sb.Append(Cryptobet.i2c(this.major)).Append(Cryptobet.i2c(this.minor));

			String sep = "";

			for (Int32 i = 0; i < values.Length; i++) {
				sb.Append(sep).Append(Convert.ToString(values[i]));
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
			sb.append(", ").append("major").append(':').append(this.major);
			sb.append(", ").append("minor").append(':').append(this.minor);
			IctlConst.appendArray(sb, ", ", "values", IctlConst.toObjectArray(this.values));
			sb.append('}');
			return sb.ToString();
		}
	}
}
