/*
 * Pairs one InitiativeContext with the status string reported for it. ToString nests the context's
 * own text, e.g. InitiativeContextStatus{initiativeContext:InitiativeContext{initiativeId:A.B.C,
 * domain:d}, initiativeStatusType:s}.
 */
using System;

namespace com.priravik.nxgen.ictl.v1.ientities
{
	/// <summary>
	/// The status (a value of InitiativeStatusType) answered for one initiative context.
	/// </summary>
	[Serializable]
	public class InitiativeContextStatus
	{
		private const long serialVersionUID = 1L;

		private InitiativeContext initiativeContext;
		/// <summary>
		/// Kept as a plain string, so any value can be stored here; no check ties it to a fixed
		/// set.
		/// </summary>
		private string initiativeStatusType;

		public InitiativeContextStatus()
		{
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			sb.Append(gname.Substring(gname.LastIndexOf('.') + 1)).Append('{');
			// A null context appends nothing, leaving initiativeContext: empty.
			sb.Append("").Append("initiativeContext").Append(':').Append(initiativeContext);
			sb.Append(", ").Append("initiativeStatusType").Append(':').Append(initiativeStatusType);
			sb.Append('}');
			return sb.ToString();
		}

		public virtual InitiativeContext getInitiativeContext()
		{
			return initiativeContext;
		}
		public virtual void setInitiativeContext(InitiativeContext new_initiativeContext)
		{
			initiativeContext = new_initiativeContext;
		}
		public virtual string getInitiativeStatusType()
		{
			return initiativeStatusType;
		}
		public virtual void setInitiativeStatusType(string new_initiativeStatusType)
		{
			initiativeStatusType = new_initiativeStatusType;
		}
	}
}
