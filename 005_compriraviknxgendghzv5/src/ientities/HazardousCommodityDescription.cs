/*
 * Describes a single hazardous commodity through mutable scalar fields, one nested packing detail
 * and two string arrays. Every accessor reads or writes its field directly with no validation. A
 * fresh instance therefore holds null strings and arrays, 0 for sequenceNumber and percentage, and
 * false for reportableQuantity. ToString renders all fields in declaration order and hands
 * subsidiaryClasses and processingOptions to appendArray. MemberwiseClone gives a shallow copy
 * that shares the arrays and packingDetails with the original.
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
	/// Description of the Hazardous Commodity.
	/// </summary>
    [JavaInterfaces("1;java/io/Serializable;")]
	public class HazardousCommodityDescription : java.io.Serializable
	{
        private const long serialVersionUID  = 1;

		public const System.String _GENERATION_ = "HazardousCommodityDescription (2.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		private System.String id;
		private int sequenceNumber;
		private System.String packingGroup;
		/// <summary>
		/// Nested object; ToString prints it through its own ToString, so its fields appear inline
		/// inside this object's braces.
		/// </summary>
		private HazardousCommodityPackingDetail packingDetails;
		/// <summary>
		/// A bool defaults to false, so an unset flag and an explicit false both print as
		/// reportableQuantity:false.
		/// </summary>
		private bool reportableQuantity;
		private System.String properShippingName;
		private System.String technicalName;
		/// <summary>
		/// The default 0.0 cannot be told apart from an explicit zero, and setPercentage enforces
		/// no range.
		/// </summary>
		private double percentage;
		private System.String hazardClass;
		/// <summary>
		/// Arrays are held by reference: setSubsidiaryClasses and setProcessingOptions store the
		/// caller's array, and the getters hand that same array back, so edits through either side
		/// change this object.
		/// </summary>
		private System.String[] subsidiaryClasses;
		private System.String labelText;
		private System.String[] processingOptions;
		private System.String authorization;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public HazardousCommodityDescription()
		{
			/* default constructor */
		}
		
		/// <summary>
		///  Implement toString() using Identity-noted approach.
		/// </summary>
		public override System.String ToString()
		{
			HazardousCommodityDescription _this = this;
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			// Uses the runtime class, so an instance of a subclass prints its own short name
			// before the opening brace.
			System.String s = ObjectImpl.getClass(this).getName();
			int n = s.Substring(0).LastIndexOf('.');
			// naive
			sb.append(s.Substring(n + 1)).append('{');
			sb.append("").append("id").append(':');
			// The Java StringBuffer writes a null string as the text null rather than skipping it.
			sb.append(id);
			sb.append(", ").append("sequenceNumber").append(':');
			// The int, bool and double fields go through the typed append overloads, so values
			// print as, for example, sequenceNumber:3, reportableQuantity:true, percentage:12.5.
			sb.append(sequenceNumber);
			sb.append(", ").append("packingGroup").append(':');
			sb.append(packingGroup);
			sb.append(", ").append("packingDetails").append(':');
			sb.append((System.Object) packingDetails);
			sb.append(", ").append("reportableQuantity").append(':');
			sb.append(reportableQuantity);
			sb.append(", ").append("properShippingName").append(':');
			sb.append(properShippingName);
			sb.append(", ").append("technicalName").append(':');
			sb.append(technicalName);
			sb.append(", ").append("percentage").append(':');
			sb.append(percentage);
			sb.append(", ").append("hazardClass").append(':');
			sb.append(hazardClass);
			// String arrays use the string overload of appendArray. With subsidiaryClasses holding
			// two entries X and Y, this adds , subsidiaryClasses(2)[(0):X, (1):Y].
			_this.appendArray(sb, ", ", "subsidiaryClasses", (System.String[]) subsidiaryClasses, -1);
			sb.append(", ").append("labelText").append(':');
			sb.append(labelText);
			_this.appendArray(sb, ", ", "processingOptions", (System.String[]) processingOptions, -1);
			sb.append(", ").append("authorization").append(':');
			sb.append(authorization);
			sb.append('}');
			return sb.ToString();
		}
		
		/// <summary>
		/// Same layout as the object-array helper in HazardousCommodityContent but typed to
		/// string[]. A null array gives , name():null, an empty array gives , name(0)[], and a null
		/// element prints as null.
		/// </summary>
		private void  appendArray(java.lang.StringBuffer sb, System.String separator, System.String name, System.String[] argument, int suffixLength)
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
					sb.append(prefix).append('(').append(i).append("):").append((System.String) argument[i]);
					prefix = ", ";
				}
				sb.append(']');
			}
		}
		
		public virtual System.String getId()
		{
			return id;
		}
		
		public virtual void  setId(System.String new_id)
		{
			id = new_id;
		}
		
		public virtual int getSequenceNumber()
		{
			return sequenceNumber;
		}
		
		public virtual void  setSequenceNumber(int new_sequenceNumber)
		{
			sequenceNumber = new_sequenceNumber;
		}
		
		public virtual System.String getPackingGroup()
		{
			return packingGroup;
		}
		
		public virtual void  setPackingGroup(System.String new_packingGroup)
		{
			packingGroup = new_packingGroup;
		}
		
		public virtual HazardousCommodityPackingDetail getPackingDetails()
		{
			return packingDetails;
		}
		
		public virtual void  setPackingDetails(HazardousCommodityPackingDetail new_packingDetails)
		{
			packingDetails = new_packingDetails;
		}
		
		public virtual bool getReportableQuantity()
		{
			return reportableQuantity;
		}
		
		public virtual void  setReportableQuantity(bool new_reportableQuantity)
		{
			reportableQuantity = new_reportableQuantity;
		}
		
		public virtual System.String getProperShippingName()
		{
			return properShippingName;
		}
		
		public virtual void  setProperShippingName(System.String new_properShippingName)
		{
			properShippingName = new_properShippingName;
		}
		
		public virtual System.String getTechnicalName()
		{
			return technicalName;
		}
		
		public virtual void  setTechnicalName(System.String new_technicalName)
		{
			technicalName = new_technicalName;
		}
		
		public virtual double getPercentage()
		{
			return percentage;
		}
		
		public virtual void  setPercentage(double new_percentage)
		{
			percentage = new_percentage;
		}
		
		public virtual System.String getHazardClass()
		{
			return hazardClass;
		}
		
		public virtual void  setHazardClass(System.String new_hazardClass)
		{
			hazardClass = new_hazardClass;
		}
		
		public virtual System.String[] getSubsidiaryClasses()
		{
			return subsidiaryClasses;
		}
		
		public virtual void  setSubsidiaryClasses(System.String[] new_subsidiaryClasses)
		{
			subsidiaryClasses = new_subsidiaryClasses;
		}
		
		public virtual System.String getLabelText()
		{
			return labelText;
		}
		
		public virtual void  setLabelText(System.String new_labelText)
		{
			labelText = new_labelText;
		}
		
		public virtual System.String[] getProcessingOptions()
		{
			return processingOptions;
		}
		
		public virtual void  setProcessingOptions(System.String[] new_processingOptions)
		{
			processingOptions = new_processingOptions;
		}
		
		public virtual System.String getAuthorization()
		{
			return authorization;
		}
		
		public virtual void  setAuthorization(System.String new_authorization)
		{
			authorization = new_authorization;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// The copy is shallow: both instances share the subsidiaryClasses and
			// processingOptions arrays and the packingDetails object, so replace those rather than
			// edit them when the two must differ.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
