/*
 * Holds a user's id, password and unique id as plain strings set through get/set pairs;
 * MemberwiseClone returns a shallow copy.
 */
using System;
using System.Text;

namespace com.priravik.nxgen.ictl.v1.ientities
{
	[Serializable()]
	public class UserDetail
	{
		const long serialVersionUID = 1L;

		private String userId;
		private String password;
		private String uniqueUserId;

		public UserDetail() {}

		public override String ToString() {
			StringBuilder buf = (new StringBuilder());
			String clname = this.GetType().FullName;
			int idx = clname.LastIndexOf('.');
			buf.Append(clname.Substring(idx + 1)).Append('{');
			buf.Append("" + "userId" + ':' + (userId ?? "null"));
			// Only the presence of the password is shown: any non-null value, even an empty one,
			// prints as ****, while getPassword still returns the real text.
			buf.Append(", " + "password" + ':' + (password == null ? "null" : "****"));
			buf.Append(", " + "uniqueUserId" + ':' + (uniqueUserId ?? "null"));
			buf.Append('}');
			return buf.ToString();
		}
		public virtual String getUserId() {
			return userId;
		}
		public virtual void setUserId(String new_userId) {
			userId = new_userId;
		}
		public virtual String getPassword() {
			return password;
		}
		public virtual void setPassword(String new_password) {
			password = new_password;
		}
		public virtual String getUniqueUserId() {
			return uniqueUserId;
		}
		public virtual void setUniqueUserId(String new_uniqueUserId) {
			uniqueUserId = new_uniqueUserId;
		}
		/// <summary>
		/// The copy holds the same string references as the original, the password included.
		/// </summary>
		public virtual Object MemberwiseClone() {
			Object tmpCloneObj = base.MemberwiseClone();
			return tmpCloneObj;
		}
	}
}
