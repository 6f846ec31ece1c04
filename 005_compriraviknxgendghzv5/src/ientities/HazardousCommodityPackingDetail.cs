/*
 * Pairs a cargo-aircraft-only flag with packing-instruction text through plain accessors, a
 * ToString that prints both, and a shallow MemberwiseClone.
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
	/// Packing detail.
	/// </summary>
    [JavaInterfaces("1;java/io/Serializable;")]
	public class HazardousCommodityPackingDetail : java.io.Serializable
	{
        private const long serialVersionUID  = 1;

		public const System.String _GENERATION_ = "HazardousCommodityPackingDetail (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		/// <summary>
		/// Defaults to false. This flag is separate from the same-named flag on
		/// HazardousCommodityPackage, and nothing here keeps the two in step.
		/// </summary>
		private bool cargoAircraftOnly;
		/// <summary>
		/// Free text, null until set; ToString writes packingInstructions:null in that case.
		/// </summary>
		private System.String packingInstructions;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public HazardousCommodityPackingDetail()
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
			sb.append("").append("cargoAircraftOnly").append(':');
			// The bool append overload prints true or false, giving for example
			// HazardousCommodityPackingDetail{cargoAircraftOnly:true, packingInstructions:X}.
			sb.append(cargoAircraftOnly);
			sb.append(", ").append("packingInstructions").append(':');
			sb.append(packingInstructions);
			sb.append('}');
			return sb.ToString();
		}
		
		public virtual bool getCargoAircraftOnly()
		{
			return cargoAircraftOnly;
		}
		
		public virtual void  setCargoAircraftOnly(bool new_cargoAircraftOnly)
		{
			cargoAircraftOnly = new_cargoAircraftOnly;
		}
		
		public virtual System.String getPackingInstructions()
		{
			return packingInstructions;
		}
		
		public virtual void  setPackingInstructions(System.String new_packingInstructions)
		{
			packingInstructions = new_packingInstructions;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// The fields are a bool and an immutable string, so the shallow copy is fully
			// independent of the original.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
