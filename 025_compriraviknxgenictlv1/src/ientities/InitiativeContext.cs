/*
 * Pairs an initiative id string with a domain string and prints both through ToString as
 * InitiativeContext{initiativeId:A.B.C, domain:d}. Neither field is checked, so the dotted form of
 * the id is not enforced here.
 */
using System;

namespace com.priravik.nxgen.ictl.v1.ientities
{
	/// <summary>
	/// One initiative (a dotted id such as "A.B.C") and the business domain it is asked for.
	/// </summary>
	[Serializable]
	public class InitiativeContext
	{
		private const long serialVersionUID = 1L;

		private string initiativeId;
		private string domain;

		public InitiativeContext()
		{
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			// Drops the namespace; with no dot, LastIndexOf returns -1 and the full name is kept.
			sb.Append(gname.Substring(gname.LastIndexOf('.') + 1)).Append('{');
			// A null id or domain appends nothing after its label.
			sb.Append("").Append("initiativeId").Append(':').Append(initiativeId);
			sb.Append(", ").Append("domain").Append(':').Append(domain);
			sb.Append('}');
			return sb.ToString();
		}

		public virtual string getInitiativeId()
		{
			return initiativeId;
		}
		public virtual void setInitiativeId(string new_initiativeId)
		{
			initiativeId = new_initiativeId;
		}
		public virtual string getDomain()
		{
			return domain;
		}
		public virtual void setDomain(string new_domain)
		{
			domain = new_domain;
		}
	}
}
