/*
 * Holds an amount with its units and quantity type as three independent fields. The accessors do
 * no unit check or conversion, ToString prints all three in order, and MemberwiseClone returns a
 * shallow copy.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.priravik.nxgen.dghz.v5.ientities
{
	/// <remarks>
	/// @version cor001.02 (3.1.41.28.52)
	/// </remarks>
	/// <summary>
	/// Quantity detail.
	/// </summary>
    [JavaInterfaces("1;java/io/Serializable;")]
	public class HazardousCommodityQuantityDetail : java.io.Serializable
	{
        private const long serialVersionUID  = 1;

		public const System.String _GENERATION_ = "HazardousCommodityQuantityDetail (1.1) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		/// <summary>
		/// A double defaulting to 0.0; negative or NaN values are stored as given.
		/// </summary>
		private double amount;
		/// <summary>
		/// units and quantityType are free strings that setAmount never consults, so the caller
		/// must keep them matched to amount.
		/// </summary>
		private System.String units;
		private System.String quantityType;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public HazardousCommodityQuantityDetail()
		{
			/* default constructor */
		}
		
		/// <summary>
		///  Implement toString() using Identity-noted approach.
		/// </summary>
		public override System.String ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			System.String s = ObjectImpl.getClass(this).getName();
			int n = s.Substring(0).LastIndexOf('.');
			// naive
			sb.append(s.Substring(n + 1)).append('{');
			sb.append("").append("amount").append(':');
			// The double overload prints the value in Java form, so 2 appears as amount:2.0.
			sb.append(amount);
			sb.append(", ").append("units").append(':');
			sb.append(units);
			sb.append(", ").append("quantityType").append(':');
			sb.append(quantityType);
			sb.append('}');
			return sb.ToString();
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
		
		public virtual System.String getQuantityType()
		{
			return quantityType;
		}
		
		public virtual void  setQuantityType(System.String new_quantityType)
		{
			quantityType = new_quantityType;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// All fields are value types or immutable strings, so the shallow copy shares no
			// mutable state.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
