/*
 * Serializable value object for a net explosive amount, with plain getters and setters for its
 * type, amount and units. ToString prints the simple class name followed by the three fields, and
 * MemberwiseClone hands back a shallow copy.
 */
using System;
using com.ms.vjsharp.io;
namespace  com.priravik.nxgen.dghz.v5.ientities
{
	/// <summary> Net explosive amount of a commodity: its amount, units (g or kg) and type, one of
	/// the NetExplosiveClassificationType values. The dghz NEM checks read it.
	/// </summary>
		[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
public class NetExplosiveDetail : java.io.Serializable
{
	private static readonly  long serialVersionUID = 1L;

	public const System.String _GENERATION_ = "NetExplosiveDetail (1.0) from Dangerous Goods / Haz Mat (dghz 5.1)";

	private System.String type;

	private double amount;  // double primitiveType value

	private System.String units;

		public NetExplosiveDetail()  {
				}

		public override System.String ToString()
		{
			java.lang.StringBuffer result = new java.lang.StringBuffer();
			System.String c1 = com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName();
			// If the name has no '.', idx is -1 and substring(0) keeps the whole name; otherwise
			// a.b.NetExplosiveDetail prints as NetExplosiveDetail{type:..., amount:...,
			// units:...}.
			int idx = com.ms.vjsharp.lang.StringImpl.lastIndexOf(c1, (System.Char) '.');
			result.append(com.ms.vjsharp.lang.StringImpl.substring(c1, idx + 1)).append('{');
			{
				result.append("").append("type").append(':').append(type);
				result.append(", ").append("amount").append(':').append(amount);
				result.append(", ").append("units").append(':').append(units);
			}
			result.append('}');
			return result.ToString();
		}

	public virtual System.String getType()
	{
		return type;
	}
	public virtual void  setType(System.String new_type)
	{
		type = new_type;
	}
	public virtual double getAmount()
	{
		return amount;
	}
	public virtual void  setAmount(double new_amount)
	{
		amount = new_amount;
	}
	public virtual System.String getUnits()
	{
		return units;
	}
	public virtual void  setUnits(System.String new_units)
	{
		units = new_units;
	}
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227077)]
	public virtual System.Object MemberwiseClone()
	{
		// The copy that is returned comes from base.MemberwiseClone, so both strings are shared
		// with the original; strings cannot change, so the two objects stay independent.
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
}
}
