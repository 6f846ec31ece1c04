/*
 * Holds one container's weighted handling-unit total and its array of validated hazardous
 * commodity contents, with plain getters and setters. ToString builds a one-line summary from the
 * short class name, the total and each array element through appendArray. MemberwiseClone gives a
 * shallow copy that shares the commodities array with the original.
 */
using System;
using com.ms.vjsharp.io;
namespace  com.priravik.nxgen.dghz.v5.ientities
{
		[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
public class ValidatedHazardousContainer : java.io.Serializable
{
	private static readonly  long serialVersionUID = 1L;

	/// <summary> "ValidatedHazardousContainer (1.2) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7"
	/// 
	/// </summary>
	public const System.String _GENERATION_ = "ValidatedHazardousContainer (1.2) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
	
	/// <summary> Total weighted handling units for this container. Unit weights applied to net quantity of each commodity. 
	/// 
	/// 
	/// </summary>

	
	private double QValue;  // double primitiveType value
	
	/// <summary>
	/// Stays null until setHazardousCommodities is called; ToString then reports it as
	/// "hazardousCommodities():null".
	/// </summary>
	private com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityContent[] hazardousCommodities;
	

		public ValidatedHazardousContainer()  {
				}
	
		public override System.String ToString()
		{
			ValidatedHazardousContainer _this = this;
			java.lang.StringBuffer result = new java.lang.StringBuffer();
			System.String c1 = com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName();
			// Cutting everything up to the last dot turns a full name such as
			// a.b.ValidatedHazardousContainer into ValidatedHazardousContainer; with no dot, idx
			// is -1 and the whole name is kept.
			int idx = com.ms.vjsharp.lang.StringImpl.lastIndexOf(c1, (System.Char) '.');
			result.append(com.ms.vjsharp.lang.StringImpl.substring(c1, idx + 1)).append('{');
			{
				result.append("").append("QValue").append(':').append(QValue);
				_this.appendArray(result, ", ", "hazardousCommodities", (System.Object[]) hazardousCommodities, -1);
			}
			result.append('}');
			return result.ToString();
		}
	
		private void  appendArray(java.lang.StringBuffer sb, System.String separator, System.String name, System.Object[] argument, int suffixLength)
		{
			if (argument == null)
				sb.append(separator).append(name).append("():null"); else
			{
				// Each element is written as its index in parentheses followed by its own string
				// form, so two elements give ", hazardousCommodities(2)[(0):x, (1):y]" and an
				// empty array gives "(0)[]".
				int n = argument.Length;
				sb.append(separator).append(name).append('(').append(n).append(")[");
				System.String aSeparator = "";
				for (int i = 0; i < n; ++i)
				{
					sb.append(aSeparator).append('(').append(i).append("):").append(argument[i]);
					aSeparator = ", ";
				}
				sb.append(']');
			}
		}
	
	public virtual double getQValue()
	{
		return QValue;
	}
	public virtual void  setQValue(double new_QValue)
	{
		QValue = new_QValue;
	}
	public virtual com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityContent[] getHazardousCommodities()
	{
		return hazardousCommodities;
	}
	/// <summary>
	/// Stores the caller's array itself, not a copy, so later changes to its elements show through
	/// this object.
	/// </summary>
	public virtual void  setHazardousCommodities(com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityContent[] new_hazardousCommodities)
	{
		hazardousCommodities = new_hazardousCommodities;
	}
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227077)]
	public virtual System.Object MemberwiseClone()
	{
		// ObjectImpl.clone runs first, so any CloneNotSupportedException declared above surfaces
		// before base.MemberwiseClone makes the shallow copy.
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
}
}
