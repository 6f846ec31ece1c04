/*
 * Groups IATA packing details under one group string, holding an array of IataPackingDetail by
 * reference. It has plain accessors, a ToString that prints the group and then the array through
 * appendArray, and a shallow MemberwiseClone.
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
	/// Packing details grouped per packing group.
	/// </summary>
    [JavaInterfaces("1;java/io/Serializable;")]
	public class IataPackingGroup : java.io.Serializable
	{
        private const long serialVersionUID  = 1;

		public const System.String _GENERATION_ = "IataPackingGroup (2.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		private System.String group;
		/// <summary>
		/// setPackingDetails keeps the caller's array and getPackingDetails returns it unchanged,
		/// so both sides see element edits.
		/// </summary>
		private IataPackingDetail[] packingDetails;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public IataPackingGroup()
		{
			/* default constructor */
		}
		
		/// <summary>
		///  Implement toString() using Identity-noted approach.
		/// </summary>
		public override System.String ToString()
		{
			IataPackingGroup _this = this;
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			System.String s = ObjectImpl.getClass(this).getName();
			int n = s.Substring(0).LastIndexOf('.');
			// naive
			sb.append(s.Substring(n + 1)).append('{');
			sb.append("").append("group").append(':');
			sb.append(group);
			// For group G with one detail D this gives IataPackingGroup{group:G,
			// packingDetails(1)[(0):D's text]}; a null array gives packingDetails():null.
			_this.appendArray(sb, ", ", "packingDetails", (System.Object[]) packingDetails, -1);
			sb.append('}');
			return sb.ToString();
		}
		
		/// <summary>
		/// Only the object overload is present here: each element's own ToString supplies its text,
		/// and a null element prints as null.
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
					prefix = ", ";
				}
				sb.append(']');
			}
		}
		
		public virtual System.String getGroup()
		{
			return group;
		}
		
		public virtual void  setGroup(System.String new_group)
		{
			group = new_group;
		}
		
		public virtual IataPackingDetail[] getPackingDetails()
		{
			return packingDetails;
		}
		
		public virtual void  setPackingDetails(IataPackingDetail[] new_packingDetails)
		{
			packingDetails = new_packingDetails;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// Shallow: the copy shares the packingDetails array, so replacing an element through
			// one instance changes the other.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
