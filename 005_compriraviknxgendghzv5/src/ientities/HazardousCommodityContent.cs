/*
 * Holds one hazardous commodity's content record in mutable fields: a description, a quantity, an
 * array of inner receptacles, and option, radionuclide and net explosive details. Each field is
 * read and written through a plain get/set pair with no checks. ToString walks the fields in a
 * fixed order and lets each nested object render itself through its own ToString. The private
 * appendArray helper renders the receptacle array with its count and indexed elements.
 * MemberwiseClone returns a shallow copy, so a copy and its original share every nested object and
 * the array.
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
	/// Hazardous Commodity Content Detail.
	/// </summary>
    [JavaInterfaces("1;java/io/Serializable;")]
	public class HazardousCommodityContent : java.io.Serializable
	{
        private const long serialVersionUID = 1;
		public const System.String _GENERATION_ = "HazardousCommodityContent (2.2) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		private HazardousCommodityDescription description;
		private HazardousCommodityQuantityDetail quantity;
		/// <summary>
		/// Stored and returned by reference: setInnerReceptacles keeps the caller's array itself,
		/// so later changes to its elements by the caller show up here and in ToString.
		/// </summary>
		private HazardousCommodityInnerReceptacleDetail[] innerReceptacles;
		private HazardousCommodityOptionDetail options;
		private RadionuclideDetail radionuclideDetail;
		private NetExplosiveDetail netExplosiveDetail;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public HazardousCommodityContent()
		{
			/* default constructor */
		}
		
		/// <summary>
		///  Implement toString() using Identity-noted approach.
		/// </summary>
		public override System.String ToString()
		{
			HazardousCommodityContent _this = this;
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			// Cuts the full type name down to the part after the last dot, e.g.
			// "com.priravik.nxgen.dghz.v5.ientities.HazardousCommodityContent" becomes
			// "HazardousCommodityContent". With no dot, LastIndexOf gives -1 and n + 1 = 0 keeps
			// the whole name.
			System.String s = ObjectImpl.getClass(this).getName();
			int n = s.Substring(0).LastIndexOf('.');
			// naive
			sb.append(s.Substring(n + 1)).append('{');
			// The first field gets an empty separator and each later one gets ", ", so the output
			// reads HazardousCommodityContent{description:..., quantity:...}. The cast to Object
			// makes append call the nested object's ToString, or write null when the field is
			// unset.
			sb.append("").append("description").append(':');
			sb.append((System.Object) description);
			sb.append(", ").append("quantity").append(':');
			sb.append((System.Object) quantity);
			// appendArray writes its own leading separator, so no ", " is appended here before the
			// call.
			_this.appendArray(sb, ", ", "innerReceptacles", (System.Object[]) innerReceptacles, -1);
			sb.append(", ").append("options").append(':');
			sb.append((System.Object) options);
			sb.append(", ").append("radionuclideDetail").append(':');
			sb.append((System.Object) radionuclideDetail);
			sb.append(", ").append("netExplosiveDetail").append(':');
			sb.append((System.Object) netExplosiveDetail);
			sb.append('}');
			return sb.ToString();
		}
		
		/// <summary>
		/// Writes the separator and name, then either ():null for a null array or the count and
		/// indexed elements. For two receptacles A and B it appends , innerReceptacles(2)[(0):A,
		/// (1):B], and an empty array gives , innerReceptacles(0)[].
		/// </summary>
		private void  appendArray(java.lang.StringBuffer sb, System.String separator, System.String name, System.Object[] argument, int suffixLength)
		{
			if (argument == null)
				sb.append(separator).append(name).append("():null");
			else
			{
				int length = System.Convert.ToInt32(argument.Length);
				sb.append(separator).append(name).append('(').append(length).append(")[");
				System.String prefix = "";
				for (int i = 0; i < length; i++)
				{
					sb.append(prefix).append('(').append(i).append("):").append(argument[i]);
					// The prefix becomes ", " only after the first element is written, which keeps
					// a comma off the front of the list.
					prefix = ", ";
				}
				sb.append(']');
			}
		}
		
		public virtual HazardousCommodityDescription getDescription()
		{
			return description;
		}
		
		public virtual void  setDescription(HazardousCommodityDescription new_description)
		{
			description = new_description;
		}
		
		public virtual HazardousCommodityQuantityDetail getQuantity()
		{
			return quantity;
		}
		
		public virtual void  setQuantity(HazardousCommodityQuantityDetail new_quantity)
		{
			quantity = new_quantity;
		}
		
		public virtual HazardousCommodityInnerReceptacleDetail[] getInnerReceptacles()
		{
			return innerReceptacles;
		}
		
		public virtual void  setInnerReceptacles(HazardousCommodityInnerReceptacleDetail[] new_innerReceptacles)
		{
			innerReceptacles = new_innerReceptacles;
		}
		
		public virtual HazardousCommodityOptionDetail getOptions()
		{
			return options;
		}
		
		public virtual void  setOptions(HazardousCommodityOptionDetail new_options)
		{
			options = new_options;
		}
		
		public virtual RadionuclideDetail getRadionuclideDetail()
		{
			return radionuclideDetail;
		}
		
		public virtual void  setRadionuclideDetail(RadionuclideDetail new_radionuclideDetail)
		{
			radionuclideDetail = new_radionuclideDetail;
		}
		
		public virtual NetExplosiveDetail getNetExplosiveDetail()
		{
			return netExplosiveDetail;
		}
		
		public virtual void  setNetExplosiveDetail(NetExplosiveDetail new_netExplosiveDetail)
		{
			netExplosiveDetail = new_netExplosiveDetail;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// ObjectImpl.clone runs before the copy is made, so an exception from it, such as the
			// declared CloneNotSupportedException, leaves no copy. The copy from
			// base.MemberwiseClone is shallow.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
