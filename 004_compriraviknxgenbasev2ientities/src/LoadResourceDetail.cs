/*
 * Pairs a type string with an array of LoadResourceParameter id and value pairs. ToString writes
 * the type first, then the array through appendArray, which prints the length and each element
 * with its index. Both fields are shared references set through plain accessors.
 */
using System;

namespace com.priravik.nxgen.@base.v2.ientities
{
	[Serializable]
	public class LoadResourceDetail
	{
		private const long serialVersionUID = 1L;
		public const string _GENERATION_ = "LoadResourceDetail (1.0) from Base (base 2.6) from DOM-Versions-1-11.xml 1.11.1.1";

		private string type;
		private LoadResourceParameter[] parameters;

		public LoadResourceDetail()
		{
		}

		public override string ToString()
		{
			LoadResourceDetail _this = this;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			int lastIndex = gname.LastIndexOf('.');
			sb.Append(gname.Substring(lastIndex + 1)).Append('{');
			sb.Append("").Append("type").Append(':').Append(type);
			// With type T and no array set, the text is LoadResourceDetail{type:T,
			// parameters():null}.
			_this.appendArray(sb, ", ", "parameters", parameters);
			sb.Append('}');
			return sb.ToString();
		}

		private void appendArray(System.Text.StringBuilder sb, string separator, string name, object[] argument)
		{
			if (argument == null)
			{
				sb.Append(separator).Append(name).Append("():null");
				return;
			}
			int length = argument.Length;
			sb.Append(separator).Append(name).Append('(').Append(length).Append(")[");
			string length_separator = "";
			for (int i = 0; i < length; i++)
			{
				sb.Append(length_separator).Append('(').Append(i).Append("):").Append(argument[i]);
				length_separator = ", ";
			}
			sb.Append(']');
		}

		/// <summary>
		/// This getType returns the type string field. It is not GetType, which ToString uses for
		/// the class name.
		/// </summary>
		public virtual string getType()
		{
			return type;
		}
		public virtual void setType(string new_type)
		{
			type = new_type;
		}
		public virtual LoadResourceParameter[] getParameters()
		{
			return parameters;
		}
		public virtual void setParameters(LoadResourceParameter[] new_parameters)
		{
			parameters = new_parameters;
		}
	}
}
