/*
 * Pairs a numeric weight value with a free-text units string, with plain getters and setters, a
 * ToString summary and a shallow MemberwiseClone.
 */
using System;
using com.ms.vjsharp.io;
namespace  com.priravik.nxgen.dghz.v5.ientities
{
		[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
public class Weight : java.io.Serializable
{
	private static readonly  long serialVersionUID = 1L;

	/// <summary> "Weight (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7"
	/// 
	/// </summary>
	public const System.String _GENERATION_ = "Weight (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
	
	/// <summary> Weight units.
	/// 
	/// 
	/// </summary>

	
	private System.String units;
	
	/// <summary> Weight.
	/// 
	/// 
	/// </summary>

	
	private double value;  // double primitiveType value
	

		/// <summary>
		/// A new instance has null units and value 0.0 until the setters are called.
		/// </summary>
		public Weight()  {
				}
	
		public override System.String ToString()
		{
			java.lang.StringBuffer result = new java.lang.StringBuffer();
			System.String c1 = com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName();
			int idx = com.ms.vjsharp.lang.StringImpl.lastIndexOf(c1, (System.Char) '.');
			result.append(com.ms.vjsharp.lang.StringImpl.substring(c1, idx + 1)).append('{');
			{
				// A value of 2.5 with units kg prints as Weight{units:kg, value:2.5}; a null units
				// string prints as null.
				result.append("").append("units").append(':').append(units);
				result.append(", ").append("value").append(':').append(value);
			}
			result.append('}');
			return result.ToString();
		}
	
	public virtual System.String getUnits()
	{
		return units;
	}
	/// <summary>
	/// Units are not checked against any list, and setting them does not rescale value.
	/// </summary>
	public virtual void  setUnits(System.String new_units)
	{
		units = new_units;
	}
	public virtual double getValue()
	{
		return value;
	}
	public virtual void  setValue(double new_value)
	{
		value = new_value;
	}
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227077)]
	public virtual System.Object MemberwiseClone()
	{
		// Any exception from ObjectImpl.clone ends the call before base.MemberwiseClone copies
		// both fields.
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
}
}
