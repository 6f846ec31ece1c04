/*
 * Carries per-transaction settings for a request: two transaction ids, a Localization, a tracing
 * flag, a source format and an environment, each read and written through get/set pairs with no
 * checks. ToString lists every field in declaration order, and MemberwiseClone gives a shallow
 * copy.
 */
using System;
using System.Text;

namespace com.priravik.nxgen.ictl.v1.ientities
{
	[Serializable()]
	public class TransactionDetail
	{
		const long serialVersionUID = 1L;

		private String customerTransactionId;
		private Localization localization;
		private String internalTransactionId;
		private bool tracing;
		private String sourceFormat;
		private String environment;

		public TransactionDetail() {}

		public override String ToString() {
			StringBuilder buf = (new StringBuilder());
			String clname = this.GetType().FullName;
			int idx = clname.LastIndexOf('.');
			buf.Append(clname.Substring(idx + 1)).Append('{');
			buf.Append("" + "customerTransactionId" + ':' + (customerTransactionId ?? "null"));
			// Localization is rendered by its own ToString, and null fields print the word null
			// rather than an empty string.
			buf.Append(", " + "localization" + ':' + (localization == null ? "null" : localization.ToString()));
			buf.Append(", " + "internalTransactionId" + ':' + (internalTransactionId ?? "null"));
			// The bool is spelled out in lowercase, so an unset flag (default false) prints
			// tracing:false.
			buf.Append(", " + "tracing" + ':' + (tracing ? "true" : "false"));
			buf.Append(", " + "sourceFormat" + ':' + (sourceFormat ?? "null"));
			buf.Append(", " + "environment" + ':' + (environment ?? "null"));
			buf.Append('}');
			return buf.ToString();
		}
		public virtual String getCustomerTransactionId() {
			return customerTransactionId;
		}
		public virtual void setCustomerTransactionId(String new_customerTransactionId) {
			customerTransactionId = new_customerTransactionId;
		}
		public virtual Localization getLocalization() {
			return localization;
		}
		public virtual void setLocalization(Localization new_localization) {
			localization = new_localization;
		}
		public virtual String getInternalTransactionId() {
			return internalTransactionId;
		}
		public virtual void setInternalTransactionId(String new_internalTransactionId) {
			internalTransactionId = new_internalTransactionId;
		}
		public virtual bool getTracing() {
			return tracing;
		}
		public virtual void setTracing(bool new_tracing) {
			tracing = new_tracing;
		}
		public virtual String getSourceFormat() {
			return sourceFormat;
		}
		public virtual void setSourceFormat(String new_sourceFormat) {
			sourceFormat = new_sourceFormat;
		}
		public virtual String getEnvironment() {
			return environment;
		}
		public virtual void setEnvironment(String new_environment) {
			environment = new_environment;
		}
		/// <summary>
		/// Shallow copy: the strings and the flag are copied, but the copy and the original share
		/// the same Localization object, so a change made to it through one shows in the other.
		/// </summary>
		public virtual Object MemberwiseClone() {
			Object tmpCloneObj = base.MemberwiseClone();
			return tmpCloneObj;
		}
	}
}
