/*
 * Describes which service and version a request targets: a service id string plus major,
 * intermediate and minor integers, each of which stays 0 until set.
 */
using System;
using System.Text;

namespace com.priravik.nxgen.ictl.v1.ientities
{
	[Serializable()]
	public class VersionId
	{
		const long serialVersionUID = 1L;

		private String serviceId;
		private int major;
		private int intermediate;
		private int minor;

		public VersionId() {}

		public override String ToString() {
			StringBuilder buf = (new StringBuilder());
			String clname = this.GetType().FullName;
			int idx = clname.LastIndexOf('.');
			buf.Append(clname.Substring(idx + 1)).Append('{');
			buf.Append("" + "serviceId" + ':' + (serviceId ?? "null"));
			// Numbers print as they are, so a version with only serviceId dghz, major 5 and
			// intermediate 1 set shows as VersionId{serviceId:dghz, major:5, intermediate:1,
			// minor:0}.
			buf.Append(", " + "major" + ':' + major);
			buf.Append(", " + "intermediate" + ':' + intermediate);
			buf.Append(", " + "minor" + ':' + minor);
			buf.Append('}');
			return buf.ToString();
		}
		public virtual String getServiceId() {
			return serviceId;
		}
		public virtual void setServiceId(String new_serviceId) {
			serviceId = new_serviceId;
		}
		public virtual int getMajor() {
			return major;
		}
		public virtual void setMajor(int new_major) {
			major = new_major;
		}
		public virtual int getIntermediate() {
			return intermediate;
		}
		public virtual void setIntermediate(int new_intermediate) {
			intermediate = new_intermediate;
		}
		public virtual int getMinor() {
			return minor;
		}
		public virtual void setMinor(int new_minor) {
			minor = new_minor;
		}
		/// <summary>
		/// The three ints and the serviceId reference are copied field by field.
		/// </summary>
		public virtual Object MemberwiseClone() {
			Object tmpCloneObj = base.MemberwiseClone();
			return tmpCloneObj;
		}
	}
}
