/*
 * Value object pairing an initiative id with a domain, both set by the constructor and not changed
 * afterwards. Equals and GetHashCode both use the two strings and accept null in either, so
 * instances can serve as hash keys. Equality also requires the exact same runtime class. ToString
 * prints the unqualified class name and both fields.
 */
using System;
using com.ms.vjsharp.lang;
using com.priravik.nxgen.ictl.v1.util;
namespace com.priravik.nxgen.ictl.v1.util
{
	using System;

	[com.ms.vjsharp.cor.JavaFlags(32)]
	public class InitiativeContextType

	{
		private string initiativeId;
		private string domain;

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public InitiativeContextType(string initiativeId, string domain)
		{
			this.initiativeId = initiativeId;
			this.domain = domain;
		}

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual string getInitiativeId()
		{
			return initiativeId;
		}

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual string getDomain()
		{
			return domain;
		}

		/// <summary>
		/// Null fields contribute 0, so with both null the result is 31*(31*1+0)+0 = 961; domain is
		/// mixed in before initiativeId.
		/// </summary>
		public override int GetHashCode()
		{
			int prime = 31;
			int result = 1;
			result = prime * result + ((domain!= null)?StringImpl.hashCode(domain):0);
			result = prime * result + ((initiativeId!= null)?StringImpl.hashCode(initiativeId):0);
			return result;
		}

		public override bool Equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			// Compares exact runtime classes, so a subclass instance is never equal to a plain
			// InitiativeContextType even with the same fields, which keeps Equals symmetric.
			if (ObjectImpl.getClass((object)this)!= ObjectImpl.getClass(obj))
			{
				return false;
			}
			InitiativeContextType other = (InitiativeContextType)obj;
			// Two null domains count as equal; otherwise string equality decides, and initiativeId
			// follows the same rule below.
			if (domain == null)
			{
				if (other.domain!= null)
				{
					return false;
				}
			}
			else if (!domain.Equals(other.domain))
			{
				return false;
			}
			if (initiativeId == null)
			{
				if (other.initiativeId!= null)
				{
					return false;
				}
			}
			else if (!initiativeId.Equals(other.initiativeId))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Prints for example InitiativeContextType{initiativeId:x, domain:null}.
		/// </summary>
		public override string ToString()
		{
			java.lang.StringBuffer result = new java.lang.StringBuffer();
			string class_name = ObjectImpl.getClass((object)this).getName();
			int dot_pos = StringImpl.lastIndexOf(class_name, '.');
			result.append( StringImpl.substring(class_name, dot_pos + 1)).append('{');
			result.append("").append( "initiativeId").append( ':').append( initiativeId);
			result.append(", ").append( "domain").append( ':').append( domain);
			result.append('}');
			return result.ToString();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)][com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}
	}
}
