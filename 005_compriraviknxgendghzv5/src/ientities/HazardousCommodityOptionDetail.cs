/*
 * Keeps two label-related strings with plain accessors that impose no rule tying one to the other,
 * a ToString that prints both in order, and a shallow MemberwiseClone.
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
	/// Option detail.
	/// </summary>
    [JavaInterfaces("1;java/io/Serializable;")]
	public class HazardousCommodityOptionDetail : java.io.Serializable
	{
        private const long serialVersionUID  = 1;

		public const System.String _GENERATION_ = "HazardousCommodityOptionDetail (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		/// <summary>
		/// Free text with no check; either field may be null, and ToString then writes null for it.
		/// </summary>
		private System.String labelTextOption;
		private System.String customerSuppliedLabelText;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public HazardousCommodityOptionDetail()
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
			sb.append("").append("labelTextOption").append(':');
			// Output reads HazardousCommodityOptionDetail{labelTextOption:A,
			// customerSuppliedLabelText:B} for values A and B, with no quoting around either
			// string.
			sb.append(labelTextOption);
			sb.append(", ").append("customerSuppliedLabelText").append(':');
			sb.append(customerSuppliedLabelText);
			sb.append('}');
			return sb.ToString();
		}
		
		public virtual System.String getLabelTextOption()
		{
			return labelTextOption;
		}
		
		public virtual void  setLabelTextOption(System.String new_labelTextOption)
		{
			labelTextOption = new_labelTextOption;
		}
		
		public virtual System.String getCustomerSuppliedLabelText()
		{
			return customerSuppliedLabelText;
		}
		
		public virtual void  setCustomerSuppliedLabelText(System.String new_customerSuppliedLabelText)
		{
			customerSuppliedLabelText = new_customerSuppliedLabelText;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// Both fields are immutable strings, so the shallow copy returned here behaves like an
			// independent copy.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
