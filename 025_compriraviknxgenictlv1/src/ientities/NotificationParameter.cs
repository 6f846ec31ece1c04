/*
 * Holds one id/value pair of strings and renders it for logs as NotificationParameter{id:...,
 * value:...}.
 */
using System;

namespace com.priravik.nxgen.ictl.v1.ientities
{
	[Serializable]
	public class NotificationParameter
	{
		private const long serialVersionUID = 1L;

		private string id;
		private string value;

		public NotificationParameter()
		{
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// The class name is cut after the last '.', so a subclass prints its own short name.
			string gname = this.GetType().FullName;
			int lastIndex = gname.LastIndexOf('.');
			sb.Append(gname.Substring(lastIndex + 1)).Append('{');
			// A null id or value appends nothing here, so an unset pair prints as
			// NotificationParameter{id:, value:}.
			sb.Append("").Append("id").Append(':').Append(id);
			sb.Append(", ").Append("value").Append(':').Append(value);
			sb.Append('}');
			return sb.ToString();
		}

		public virtual string getId()
		{
			return id;
		}
		public virtual void setId(string new_id)
		{
			id = new_id;
		}
		public virtual string getValue()
		{
			return value;
		}
		public virtual void setValue(string new_value)
		{
			value = new_value;
		}
	}
}
