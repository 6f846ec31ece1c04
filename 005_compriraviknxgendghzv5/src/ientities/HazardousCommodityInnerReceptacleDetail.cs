/*
 * Wraps a single quantity detail for one inner receptacle, with a get/set pair, a ToString that
 * prints it inside this type's short name and braces, and a shallow MemberwiseClone.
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
	/// Inner receptacle detail.
	/// </summary>
    [JavaInterfaces("1;java/io/Serializable;")]
	public class HazardousCommodityInnerReceptacleDetail : java.io.Serializable
	{
        private const long serialVersionUID  = 1;

		public const System.String _GENERATION_ = "HazardousCommodityInnerReceptacleDetail (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		/// <summary>
		/// Null until setQuantity is called; ToString then prints quantity:null rather than
		/// failing.
		/// </summary>
		private HazardousCommodityQuantityDetail quantity;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public HazardousCommodityInnerReceptacleDetail()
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
			sb.append("").append("quantity").append(':');
			// The Object cast routes through append(Object), so a set quantity prints its own
			// amount, units and quantityType text nested inside these braces.
			sb.append((System.Object) quantity);
			sb.append('}');
			return sb.ToString();
		}
		
		public virtual HazardousCommodityQuantityDetail getQuantity()
		{
			return quantity;
		}
		
		public virtual void  setQuantity(HazardousCommodityQuantityDetail new_quantity)
		{
			quantity = new_quantity;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
