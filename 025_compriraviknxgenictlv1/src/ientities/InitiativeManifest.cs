/*
 * Wraps an array of content strings and prints them with their count and indexes, e.g.
 * InitiativeManifest{content(2)[(0):A.B, (1):C]}.
 */
using System;

namespace com.priravik.nxgen.ictl.v1.ientities
{
	[Serializable]
	public class InitiativeManifest
	{
		private const long serialVersionUID = 1L;

		private string[] content;

		public InitiativeManifest()
		{
		}

		public override string ToString()
		{
			InitiativeManifest _this = this;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string gname = this.GetType().FullName;
			int lastIndex = gname.LastIndexOf('.');
			sb.Append(gname.Substring(lastIndex + 1)).Append('{');
			// The empty separator puts content right after the opening brace, since it is the only
			// field.
			_this.appendArray(sb, "", "content", content);
			sb.Append('}');
			return sb.ToString();
		}

		private void appendArray(System.Text.StringBuilder sb, string separator, string name, string[] argument)
		{
			// A null array prints as content():null and an empty one as content(0)[], so the two
			// cases stay apart.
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
				// A null element appends nothing after its (i): prefix.
				sb.Append(length_separator).Append('(').Append(i).Append("):").Append(argument[i]);
				length_separator = ", ";
			}
			sb.Append(']');
		}

		public virtual string[] getContent()
		{
			return content;
		}
		/// <summary>
		/// Stores the caller's array itself, so later edits to it change what getContent and
		/// ToString show.
		/// </summary>
		public virtual void setContent(string[] new_content)
		{
			content = new_content;
		}
	}
}
