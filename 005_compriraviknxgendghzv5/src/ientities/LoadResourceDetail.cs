/*
 * Describes a resource for LoadDataRequest as a type string plus an array of LoadResourceParameter
 * id/value pairs. The accessors pass values and the array reference straight through. ToString
 * writes the type, then hands the array to appendArray. For example, an empty array prints as
 * LoadResourceDetail{type:X, parameters(0)[]}, and an unset one prints as parameters():null.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using StringBuffer = java.lang.StringBuffer;

namespace com.priravik.nxgen.dghz.v5.ientities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class LoadResourceDetail:Serializable
	{
		private const long serialVersionUID = 1L;

		public new const String _GENERATION_ = "LoadResourceDetail (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) " +
		                                       "from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";

		private String type;

		private LoadResourceParameter[] parameters;

		public LoadResourceDetail()
		{
		}

		public override String ToString()
		{
			LoadResourceDetail ths = this;
			var sb = new StringBuffer();
			String className = this.GetType().FullName;
			int lastDot = className.LastIndexOf('.');
			sb.append(className.Substring(lastDot + 1)).append('{');
			sb.append("").append("type").append(':').append(this.type);
			// The ", " prefix separates parameters from type; appendArray writes the separator
			// itself, before the name.
			ths.appendArray(sb, ", ", "parameters", parameters, -1);
			sb.append('}');
			return sb.ToString();
		}

		/// <summary>
		/// Object[] lets LoadResourceParameter[] pass in through array covariance; entries are
		/// numbered from zero in the output.
		/// </summary>
		private void appendArray(StringBuffer sb, String separator, String name, Object[] argument, int suffixLength)
		{
			if (argument == null)
				sb.append(separator).append(name).append("():null");
			else
			{
				int argLength = argument.Length;
				sb.append(separator).append(name).append('(').append(argLength).append(")[");
				String fieldSep = "";
				for (int i = 0; (i < argLength); ++i)
				{
					sb.append(fieldSep).append('(').append(i).append("):").append(argument[i]);
					fieldSep = ", ";
				}
				sb.append(']');
			}
		}

		public virtual String getType()
		{
			return this.type;
		}

		public virtual void setType(String new_type)
		{
			this.type = new_type;
		}

		public virtual LoadResourceParameter[] getParameters()
		{
			return this.parameters;
		}

		/// <summary>
		/// Stores the array reference as given, so this detail and its caller share one array.
		/// </summary>
		public virtual void setParameters(LoadResourceParameter[] new_parameters)
		{
			this.parameters = new_parameters;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
