/*
 * Holds one id and value string pair, read and written through accessors with no checks. For id a
 * and value b, ToString gives LoadReplyParameter{id:a, value:b}. An unset field leaves nothing
 * after its colon.
 */
using System;

namespace com.priravik.nxgen.@base.v2.ientities
{
	[Serializable]
	public class LoadReplyParameter
	{
		private const long serialVersionUID = 1L;
		public const string _GENERATION_ = "LoadReplyParameter (1.0) from Base (base 2.6) from DOM-Versions-1-11.xml 1.11.1.1";

		private string id;
		private string value;

		public LoadReplyParameter()
		{
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			// Taking the text after the last dot of FullName strips the namespace and leaves the
			// short type name.
			int lastIndex = gname.LastIndexOf('.');
			sb.Append(gname.Substring(lastIndex + 1)).Append('{');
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
