/*
 * Carries the input of a shutdown-preparation call: client, user and transaction detail, a version
 * and an application id, each kept as its setter received it. ToString lists all five fields in
 * declaration order, printing null for unset fields and the nested objects' own ToString text
 * otherwise. MemberwiseClone returns a shallow copy.
 */
using System;
using System.Text;

namespace com.priravik.nxgen.@base.v2.ientities
{
	[Serializable()]
	public class PrepareForShutdownRequest
	{
		const long serialVersionUID = 1L;
		public const String _GENERATION_ = "PrepareForShutdownRequest (1.1) from Base (base 2.6) from DOM-Versions-1-11.xml 1.11.1.1";

		private ClientDetail clientDetail;
		private UserDetail userDetail;
		private TransactionDetail transactionDetail;
		private VersionId version;
		private String applicationId;

		public PrepareForShutdownRequest() {}

		/// <summary>
		/// A new request with only applicationId set to A prints as
		/// PrepareForShutdownRequest{clientDetail:null, userDetail:null, transactionDetail:null,
		/// version:null, applicationId:A}. A nested user detail prints with its password masked by
		/// its own ToString.
		/// </summary>
		public override String ToString() {
			StringBuilder buf = (new StringBuilder());
			String clname = this.GetType().FullName;
			int idx = clname.LastIndexOf('.');
			buf.Append(clname.Substring(idx + 1)).Append('{');
			buf.Append("" + "clientDetail" + ':' + (clientDetail == null ? "null" : clientDetail.ToString()));
			buf.Append(", " + "userDetail" + ':' + (userDetail == null ? "null" : userDetail.ToString()));
			buf.Append(", " + "transactionDetail" + ':' + (transactionDetail == null ? "null" : transactionDetail.ToString()));
			buf.Append(", " + "version" + ':' + (version == null ? "null" : version.ToString()));
			buf.Append(", " + "applicationId" + ':' + (applicationId ?? "null"));
			buf.Append('}');
			return buf.ToString();
		}
		public virtual ClientDetail getClientDetail() {
			return clientDetail;
		}
		public virtual void setClientDetail(ClientDetail new_clientDetail) {
			clientDetail = new_clientDetail;
		}
		public virtual UserDetail getUserDetail() {
			return userDetail;
		}
		public virtual void setUserDetail(UserDetail new_userDetail) {
			userDetail = new_userDetail;
		}
		public virtual TransactionDetail getTransactionDetail() {
			return transactionDetail;
		}
		public virtual void setTransactionDetail(TransactionDetail new_transactionDetail) {
			transactionDetail = new_transactionDetail;
		}
		public virtual VersionId getVersion() {
			return version;
		}
		public virtual void setVersion(VersionId new_version) {
			version = new_version;
		}
		public virtual String getApplicationId() {
			return applicationId;
		}
		public virtual void setApplicationId(String new_applicationId) {
			applicationId = new_applicationId;
		}
		/// <summary>
		/// Shallow copy: the clone refers to the same ClientDetail, UserDetail, TransactionDetail
		/// and VersionId objects, so changing one of them through the clone also changes the
		/// original.
		/// </summary>
		public virtual Object MemberwiseClone() {
			Object tmpCloneObj = base.MemberwiseClone();
			return tmpCloneObj;
		}
	}
}
