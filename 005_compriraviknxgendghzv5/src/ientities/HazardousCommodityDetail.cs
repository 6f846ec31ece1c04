/*
 * Records what one regulation says about a hazardous commodity. It holds a regulation string, a
 * nested HazardousCommodityDescription, a run of free-text rule fields, a string array of criteria
 * and an array of IataPackingGroup objects. Accessors assign and return fields directly, with no
 * checks and no copying. ToString prints the regulation, the nested description and the text
 * fields, then the two arrays through a pair of private appendArray overloads chosen by the cast
 * at each call; the description and every packing group expand through their own ToString.
 * MemberwiseClone gives a shallow copy that shares the description and both arrays.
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
	/// Relevant detail per hazardous commodity per regulation.
	/// </summary>
    [JavaInterfaces("1;java/io/Serializable;")]
	public class HazardousCommodityDetail : java.io.Serializable
	{
        private const long serialVersionUID  = 1;

		public const System.String _GENERATION_ = "HazardousCommodityDetail (3.1) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		/// <summary>
		/// Plain string with no format check; ToString prints it first, with no leading separator.
		/// </summary>
		private System.String regulation;
		/// <summary>
		/// Same nested type that HazardousCommodityContent holds; its whole field list appears
		/// inside this object's ToString output, so a long description makes a long line.
		/// </summary>
		private HazardousCommodityDescription description;
		private System.String symbols;
		private System.String properShippingNameAndDescription;
		private System.String accessibility;
		private System.String tunnelRestrictionCode;
		private System.String specialProvisions;
		private System.String additionalOperationsGuidelines;
		private System.String packagingExceptions;
		private System.String nonBulkPackaging;
		private System.String groundCriteria;
		private System.String groundRestrictions;
		/// <summary>
		/// criteria and packingGroups are kept as the caller's arrays. ToString renders them last,
		/// after groundRestrictions, each with its element count.
		/// </summary>
		private System.String[] criteria;
		/// <summary>
		/// Each IataPackingGroup prints its own group and packing details, so this field's output
		/// nests three levels: this detail, each group, and each group's IataPackingDetail entries.
		/// </summary>
		private IataPackingGroup[] packingGroups;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public HazardousCommodityDetail()
		{
			/* default constructor */
		}
		
		/// <summary>
		///  Implement toString() using Identity-noted approach.
		/// </summary>
		public override System.String ToString()
		{
			HazardousCommodityDetail _this = this;
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			System.String s = ObjectImpl.getClass(this).getName();
			int n = s.Substring(0).LastIndexOf('.');
			// naive
			sb.append(s.Substring(n + 1)).append('{');
			// Values are written unquoted and unescaped, so a text field that holds a comma or a
			// brace looks the same as the separators around it.
			sb.append("").append("regulation").append(':');
			sb.append(regulation);
			sb.append(", ").append("description").append(':');
			sb.append((System.Object) description);
			sb.append(", ").append("symbols").append(':');
			sb.append(symbols);
			sb.append(", ").append("properShippingNameAndDescription").append(':');
			sb.append(properShippingNameAndDescription);
			sb.append(", ").append("accessibility").append(':');
			sb.append(accessibility);
			sb.append(", ").append("tunnelRestrictionCode").append(':');
			sb.append(tunnelRestrictionCode);
			sb.append(", ").append("specialProvisions").append(':');
			sb.append(specialProvisions);
			sb.append(", ").append("additionalOperationsGuidelines").append(':');
			sb.append(additionalOperationsGuidelines);
			sb.append(", ").append("packagingExceptions").append(':');
			sb.append(packagingExceptions);
			sb.append(", ").append("nonBulkPackaging").append(':');
			sb.append(nonBulkPackaging);
			sb.append(", ").append("groundCriteria").append(':');
			sb.append(groundCriteria);
			sb.append(", ").append("groundRestrictions").append(':');
			sb.append(groundRestrictions);
			// Two overloads exist: the cast to string[] picks the string version for criteria, and
			// the cast to Object[] on the next line picks the object version for packingGroups.
			_this.appendArray(sb, ", ", "criteria", (System.String[]) criteria, -1);
			_this.appendArray(sb, ", ", "packingGroups", (System.Object[]) packingGroups, -1);
			sb.append('}');
			return sb.ToString();
		}
		
		/// <summary>
		/// Object-array form: each element goes through append(Object), which calls the element's
		/// ToString. For one group G the output is , packingGroups(1)[(0):G's own text].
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
		
		/// <summary>
		/// String-array form with the same layout. Two criteria A and B add , criteria(2)[(0):A,
		/// (1):B], and a null array adds , criteria():null.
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
		
		public virtual System.String getRegulation()
		{
			return regulation;
		}
		
		public virtual void  setRegulation(System.String new_regulation)
		{
			regulation = new_regulation;
		}
		
		public virtual HazardousCommodityDescription getDescription()
		{
			return description;
		}
		
		public virtual void  setDescription(HazardousCommodityDescription new_description)
		{
			description = new_description;
		}
		
		public virtual System.String getSymbols()
		{
			return symbols;
		}
		
		public virtual void  setSymbols(System.String new_symbols)
		{
			symbols = new_symbols;
		}
		
		public virtual System.String getProperShippingNameAndDescription()
		{
			return properShippingNameAndDescription;
		}
		
		public virtual void  setProperShippingNameAndDescription(System.String new_properShippingNameAndDescription)
		{
			properShippingNameAndDescription = new_properShippingNameAndDescription;
		}
		
		public virtual System.String getAccessibility()
		{
			return accessibility;
		}
		
		public virtual void  setAccessibility(System.String new_accessibility)
		{
			accessibility = new_accessibility;
		}
		
		public virtual System.String getTunnelRestrictionCode()
		{
			return tunnelRestrictionCode;
		}
		
		public virtual void  setTunnelRestrictionCode(System.String new_tunnelRestrictionCode)
		{
			tunnelRestrictionCode = new_tunnelRestrictionCode;
		}
		
		public virtual System.String getSpecialProvisions()
		{
			return specialProvisions;
		}
		
		public virtual void  setSpecialProvisions(System.String new_specialProvisions)
		{
			specialProvisions = new_specialProvisions;
		}
		
		public virtual System.String getAdditionalOperationsGuidelines()
		{
			return additionalOperationsGuidelines;
		}
		
		public virtual void  setAdditionalOperationsGuidelines(System.String new_additionalOperationsGuidelines)
		{
			additionalOperationsGuidelines = new_additionalOperationsGuidelines;
		}
		
		public virtual System.String getPackagingExceptions()
		{
			return packagingExceptions;
		}
		
		public virtual void  setPackagingExceptions(System.String new_packagingExceptions)
		{
			packagingExceptions = new_packagingExceptions;
		}
		
		public virtual System.String getNonBulkPackaging()
		{
			return nonBulkPackaging;
		}
		
		public virtual void  setNonBulkPackaging(System.String new_nonBulkPackaging)
		{
			nonBulkPackaging = new_nonBulkPackaging;
		}
		
		public virtual System.String getGroundCriteria()
		{
			return groundCriteria;
		}
		
		public virtual void  setGroundCriteria(System.String new_groundCriteria)
		{
			groundCriteria = new_groundCriteria;
		}
		
		public virtual System.String getGroundRestrictions()
		{
			return groundRestrictions;
		}
		
		public virtual void  setGroundRestrictions(System.String new_groundRestrictions)
		{
			groundRestrictions = new_groundRestrictions;
		}
		
		public virtual System.String[] getCriteria()
		{
			return criteria;
		}
		
		/// <summary>
		/// Stores the caller's array itself, so a later change to one of its elements by the caller
		/// changes what getCriteria returns and what ToString prints.
		/// </summary>
		public virtual void  setCriteria(System.String[] new_criteria)
		{
			criteria = new_criteria;
		}
		
		public virtual IataPackingGroup[] getPackingGroups()
		{
			return packingGroups;
		}
		
		public virtual void  setPackingGroups(IataPackingGroup[] new_packingGroups)
		{
			packingGroups = new_packingGroups;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// Shallow copy: the new instance points at the same description object and the same
			// criteria and packingGroups arrays as this one.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
