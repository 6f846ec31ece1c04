/*
 * Bundles what an access check needs (client id, service version, method name and optional service
 * level) as a serializable bean. Its ToString embeds the VersionId text so a whole request fits on
 * one log line.
 */
using System;

namespace com.priravik.nxgen.sac.v2.ientities
{
	/// <summary>
	/// Asks whether a client may call a method of a service version, optionally at a service level.
	/// </summary>
	[Serializable]
	public class ServiceAccessControlRequest
	{
		private const long serialVersionUID = 1L;

		private string clientId;
		private VersionId version;
		private string methodName;
		private string serviceLevel;

		public ServiceAccessControlRequest()
		{
		}

		/// <summary>
		/// Gives, for example, ServiceAccessControlRequest{clientId:c1,
		/// version:VersionId{serviceId:s, major:1, intermediate:0, minor:2}, methodName:m,
		/// serviceLevel:}. A null field shows nothing after its colon.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			int lastIndex = gname.LastIndexOf('.');
			sb.Append(gname.Substring(lastIndex + 1)).Append('{');
			sb.Append("").Append("clientId").Append(':').Append(clientId);
			// Append(object) calls VersionId.ToString here, and a null version adds nothing.
			sb.Append(", ").Append("version").Append(':').Append(version);
			sb.Append(", ").Append("methodName").Append(':').Append(methodName);
			sb.Append(", ").Append("serviceLevel").Append(':').Append(serviceLevel);
			sb.Append('}');
			return sb.ToString();
		}

		public virtual string getClientId()
		{
			return clientId;
		}
		public virtual void setClientId(string new_clientId)
		{
			clientId = new_clientId;
		}
		public virtual VersionId getVersion()
		{
			return version;
		}
		public virtual void setVersion(VersionId new_version)
		{
			version = new_version;
		}
		public virtual string getMethodName()
		{
			return methodName;
		}
		public virtual void setMethodName(string new_methodName)
		{
			methodName = new_methodName;
		}
		public virtual string getServiceLevel()
		{
			return serviceLevel;
		}
		public virtual void setServiceLevel(string new_serviceLevel)
		{
			serviceLevel = new_serviceLevel;
		}
	}
}
