/*
 * Holds one IATA packing entry: a type, packing criteria and instructions, a see text, and a
 * maximum quantity with its units and quantity type. Accessors store values as given, and ToString
 * prints them in declaration order inside the short class name's braces. MemberwiseClone returns a
 * shallow copy. Instances appear as array elements of IataPackingGroup, whose ToString embeds this
 * text for each one.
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
	/// IATA packing related details.
	/// </summary>
    [JavaInterfaces("1;java/io/Serializable;")]
	public class IataPackingDetail : java.io.Serializable
	{
        private const long serialVersionUID  = 1;

		public const System.String _GENERATION_ = "IataPackingDetail (2.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		/// <summary>
		/// Free text printed as type:value in ToString; it is separate from the runtime type name
		/// written before the brace.
		/// </summary>
		private System.String type;
		private System.String packingCriteria;
		private System.String packingInstructions;
		private System.String seeText;
		/// <summary>
		/// Defaults to 0.0 and prints in Java double form, so 5 shows as maximumQuantity:5.0;
		/// nothing ties it to quantityUnits or quantityType.
		/// </summary>
		private double maximumQuantity;
		private System.String quantityUnits;
		private System.String quantityType;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IataPackingDetail()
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
			sb.append("").append("type").append(':');
			// With only type set to T, the output is IataPackingDetail{type:T,
			// packingCriteria:null, packingInstructions:null, seeText:null, maximumQuantity:0.0,
			// quantityUnits:null, quantityType:null}.
			sb.append(type);
			sb.append(", ").append("packingCriteria").append(':');
			sb.append(packingCriteria);
			sb.append(", ").append("packingInstructions").append(':');
			sb.append(packingInstructions);
			sb.append(", ").append("seeText").append(':');
			sb.append(seeText);
			sb.append(", ").append("maximumQuantity").append(':');
			sb.append(maximumQuantity);
			sb.append(", ").append("quantityUnits").append(':');
			sb.append(quantityUnits);
			sb.append(", ").append("quantityType").append(':');
			sb.append(quantityType);
			sb.append('}');
			return sb.ToString();
		}
		
		public virtual System.String getType()
		{
			return type;
		}
		
		public virtual void  setType(System.String new_type)
		{
			type = new_type;
		}
		
		public virtual System.String getPackingCriteria()
		{
			return packingCriteria;
		}
		
		public virtual void  setPackingCriteria(System.String new_packingCriteria)
		{
			packingCriteria = new_packingCriteria;
		}
		
		public virtual System.String getPackingInstructions()
		{
			return packingInstructions;
		}
		
		public virtual void  setPackingInstructions(System.String new_packingInstructions)
		{
			packingInstructions = new_packingInstructions;
		}
		
		public virtual System.String getSeeText()
		{
			return seeText;
		}
		
		public virtual void  setSeeText(System.String new_seeText)
		{
			seeText = new_seeText;
		}
		
		public virtual double getMaximumQuantity()
		{
			return maximumQuantity;
		}
		
		public virtual void  setMaximumQuantity(double new_maximumQuantity)
		{
			maximumQuantity = new_maximumQuantity;
		}
		
		public virtual System.String getQuantityUnits()
		{
			return quantityUnits;
		}
		
		public virtual void  setQuantityUnits(System.String new_quantityUnits)
		{
			quantityUnits = new_quantityUnits;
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
			// All seven fields are strings or a double, so the shallow copy shares no mutable
			// state with the original.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
