/*
 * Mutable record for one decoded manifest rule: an initiative id, domain, service id, status and
 * level as strings, plus a forced flag. The no-argument constructor leaves every string null and
 * forced false. Each setter stores its value unchecked, so callers fill the fields one by one.
 * ToString lists the fields in declaration order after the unqualified class name.
 */
using com.ms.vjsharp.lang;
using com.priravik.nxgen.ictl.v1.util;
namespace com.priravik.nxgen.ictl.v1.util
{
	using java.lang;

	public sealed class DecodedManifestRule
	{
		private string initiativeId;
		private string domain;
		private string serviceId;
		private string status;
		private string level;
		private bool forced;

		public DecodedManifestRule()
		{
		}

		public string getInitiativeId()
		{
			return initiativeId;
		}

		public void setInitiativeId(string new_initiativeId)
		{
			initiativeId = new_initiativeId;
		}

		public string getDomain()
		{
			return domain;
		}

		public void setDomain(string new_domain)
		{
			domain = new_domain;
		}

		public string getServiceId()
		{
			return serviceId;
		}

		public void setServiceId(string new_serviceId)
		{
			serviceId = new_serviceId;
		}

		public string getStatus()
		{
			return status;
		}

		public void setStatus(string new_status)
		{
			status = new_status;
		}

		public string getLevel()
		{
			return level;
		}

		public void setLevel(string new_level)
		{
			level = new_level;
		}

		public bool isForced()
		{
			return forced;
		}

		public void setForced(bool new_forced)
		{
			forced = new_forced;
		}

		/// <summary>
		/// A rule with only initiativeId set to a.b prints as DecodedManifestRule{initiativeId:a.b,
		/// domain:null, serviceId:null, status:null, level:null, forced:false}, because appending a
		/// null string writes null.
		/// </summary>
		public override string ToString()
		{
			StringBuffer result = new StringBuffer();
			string class_name = ObjectImpl.getClass((object)this).getName();
			int dot_pos = StringImpl.lastIndexOf(class_name, '.');
			result.append( StringImpl.substring(class_name, dot_pos + 1)).append('{');
			result.append("").append( "initiativeId").append( ':').append( initiativeId);
			result.append(", ").append( "domain").append( ':').append( domain);
			result.append(", ").append( "serviceId").append( ':').append( serviceId);
			result.append(", ").append( "status").append( ':').append( status);
			result.append(", ").append( "level").append( ':').append( level);
			result.append(", ").append( "forced").append( ':').append( forced);
			result.append('}');
			return result.ToString();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)][com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}
	}
}
