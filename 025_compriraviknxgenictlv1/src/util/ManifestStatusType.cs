namespace com.priravik.nxgen.ictl.v1.util {
	using System;
	using System.Text;

	/// <summary>
	/// class for &quot;ictl&quot; manifest.
	/// <p>
	/// ictl manifest status consists of
	/// <ol>
	/// <li>1 for rule prefix ('C')</li>
	/// <li>1+ for status (1+)</li>
	/// </ol>
	/// <p>
	/// <em> GENERATED CODE - DO NOT EDIT</em>
	/// </summary>
	public class ManifestStatusType:ManifestRule {
		private readonly String status;

		public static ManifestStatusType getStatusData(String status) {
			return new ManifestStatusType(status);
		}

		/// <param name="status">-- the status - restricts enumeration for prefix character <em>C</em></param>
		public ManifestStatusType(String status)
			: base(ManifestRulePrefixType.STATUS_PREFIX) {
			this.status = status;
		}

		public virtual String getStatus() {
			return this.status;
		}

		public override String toRuleString() {
			StringBuilder sb = new StringBuilder();

			sb.Append(this.prefix.stringValue()).Append(this.status);

			return sb.ToString();
		}

		public override String ToString() {
			StringBuilder sb = new StringBuilder();

			String fqName = this.GetType().FullName;
			Int32 lastDot = fqName.LastIndexOf('.');
			sb.Append(fqName.Substring(lastDot + 1)).Append('{');

			sb.Append("").Append("prefix").Append(':').Append(this.prefix.stringValue());
			sb.Append(", ").Append("status").Append(':').Append(this.status);
			sb.Append('}');
			return sb.ToString();
		}
	}
}
