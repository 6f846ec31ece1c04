/*
 * Holds the validated description of one hazardous commodity: a sequence number, packing data,
 * shipping names, a hazard class, two string arrays (subsidiary classes and attributes) and
 * several code and text fields, each behind a get/set pair. ToString writes the scalar fields
 * directly and passes both arrays to appendArray, which writes each array's length and then each
 * element with its index. No field is derived from another. The class only stores and prints what
 * callers set.
 */
using System;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;
using com.ms.vjsharp.javautil;
using java.math;
using java.io;
using java.text;

namespace com.priravik.nxgen.dghz.v5.ientities
{
    [com.ms.vjsharp.cor.JavaInterfaces ("1;java/io/Serializable;")]		public class ValidatedHazardousCommodityDescription : java.io.Serializable
    	{
    		private const  long serialVersionUID = 1L;
    		public const  System.String _GENERATION_ = "ValidatedHazardousCommodityDescription (1.3) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
    		private System.String id; 
    		/// <summary>
    		/// int that defaults to 0 until set.
    		/// </summary>
    		private int sequenceNumber; 
    		private System.String packingGroup; 
    		private System.String packingInstructions; 
    		private System.String properShippingName; 
    		private System.String properShippingNameAndDescription; 
    		private System.String technicalName; 
    		private System.String hazardClass; 
			
    		/// <summary>
    		/// Array reference; null prints as "subsidiaryClasses():null" and an empty array as
    		/// "subsidiaryClasses(0)[]".
    		/// </summary>
    		private System.String[] subsidiaryClasses; 
    		private System.String symbols; 
    		private System.String tunnelRestrictionCode; 
    		private System.String specialProvisions; 
			
    		/// <summary>
    		/// Printed the same way as subsidiaryClasses, under the name "attributes".
    		/// </summary>
    		private System.String[] attributes; 
    		private System.String authorization; 
    		private System.String labelText; 
    		public ValidatedHazardousCommodityDescription()
    		{
    		}
    		public override System.String ToString()
    		{
    			{
    			java.lang.StringBuffer                                        out_Renamed;
    			
    			System.String                                      classPath;
    			int                                                index;
    			
    			out_Renamed = new java.lang.StringBuffer();
    			classPath = com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName();
    			index = com.ms.vjsharp.lang.StringImpl.lastIndexOf(classPath, '.');
    			// Keeps only the simple class name, so the text begins
    			// "ValidatedHazardousCommodityDescription{".
    			out_Renamed.append(com.ms.vjsharp.lang.StringImpl.substring(classPath, index + 1)).append('{');
    			out_Renamed.append("").append("id").append(':').append(id);
    			out_Renamed.append(", ").append("sequenceNumber").append(':').append(sequenceNumber);
    			out_Renamed.append(", ").append("packingGroup").append(':').append(packingGroup);
    			out_Renamed.append(", ").append("packingInstructions").append(':').append(packingInstructions);
    			out_Renamed.append(", ").append("properShippingName").append(':').append(properShippingName);
    			out_Renamed.append(", ").append("properShippingNameAndDescription").append(':').append(properShippingNameAndDescription);
    			out_Renamed.append(", ").append("technicalName").append(':').append(technicalName);
    			out_Renamed.append(", ").append("hazardClass").append(':').append(hazardClass);
    			{{
    				// Passing a String[] selects this class's String[] appendArray.
    				appendArray(out_Renamed, ", ", "subsidiaryClasses", subsidiaryClasses, ( - 1));
    			}}
    			out_Renamed.append(", ").append("symbols").append(':').append(symbols);
    			out_Renamed.append(", ").append("tunnelRestrictionCode").append(':').append(tunnelRestrictionCode);
    			out_Renamed.append(", ").append("specialProvisions").append(':').append(specialProvisions);
    			{{
    				appendArray(out_Renamed, ", ", "attributes", attributes, ( - 1));
    			}}
    			out_Renamed.append(", ").append("authorization").append(':').append(authorization);
    			out_Renamed.append(", ").append("labelText").append(':').append(labelText);
    			out_Renamed.append('}');
    			return   out_Renamed.ToString();
    			}
    		}
    		
    		
    		
    		
    		
    		/// <summary>
    		/// Writes the separator and the name, then "():null" for a null array. Otherwise it
    		/// writes "(len)[", then each element as "(index):value" joined by ", ", then "]".
    		/// subsidiaryClasses {"A", "B"} gives ", subsidiaryClasses(2)[(0):A, (1):B]". A null
    		/// element is written as "null" at its index.
    		/// </summary>
    		private void appendArray(java.lang.StringBuffer sb, System.String separator, System.String name, System.String[] argument, int suffixLength)
    		{
    			if (argument == null)
    				sb.append(separator).append(name).append("():null");
    			else
    				{
    				int len = argument.Length;
    				sb.append(separator).append(name).append('(').append(len).append(")[");
    				// sep starts empty so the first element has no leading comma; after the first
    				// pass it becomes ", ".
    				System.String sep = "";
    				for (int i = 0; i < len; i++)
    				{
    					sb.append(sep).append('(').append(i).append("):").append(argument[i]);
    					sep = ", ";
    				}
    				sb.append(']');
    			}
    		}
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		public virtual System.String getId()
    		{
    			return id;
    		}
    		public virtual void setId(System.String new_id)
    		{
    			id = new_id;
    		}
    		public virtual int getSequenceNumber()
    		{
    			return sequenceNumber;
    		}
    		/// <summary>
    		/// No range check: any int, including 0 and negative values, is stored.
    		/// </summary>
    		public virtual void setSequenceNumber(int new_sequenceNumber)
    		{
    			sequenceNumber = new_sequenceNumber;
    		}
    		public virtual System.String getPackingGroup()
    		{
    			return packingGroup;
    		}
    		public virtual void setPackingGroup(System.String new_packingGroup)
    		{
    			packingGroup = new_packingGroup;
    		}
    		public virtual System.String getPackingInstructions()
    		{
    			return packingInstructions;
    		}
    		public virtual void setPackingInstructions(System.String new_packingInstructions)
    		{
    			packingInstructions = new_packingInstructions;
    		}
    		public virtual System.String getProperShippingName()
    		{
    			return properShippingName;
    		}
    		public virtual void setProperShippingName(System.String new_properShippingName)
    		{
    			properShippingName = new_properShippingName;
    		}
    		public virtual System.String getProperShippingNameAndDescription()
    		{
    			return properShippingNameAndDescription;
    		}
    		public virtual void setProperShippingNameAndDescription(System.String new_properShippingNameAndDescription)
    		{
    			properShippingNameAndDescription = new_properShippingNameAndDescription;
    		}
    		public virtual System.String getTechnicalName()
    		{
    			return technicalName;
    		}
    		public virtual void setTechnicalName(System.String new_technicalName)
    		{
    			technicalName = new_technicalName;
    		}
    		public virtual System.String getHazardClass()
    		{
    			return hazardClass;
    		}
    		public virtual void setHazardClass(System.String new_hazardClass)
    		{
    			hazardClass = new_hazardClass;
    		}
    		/// <summary>
    		/// Returns the stored array itself, not a copy, so changing its elements changes what
    		/// this object holds and prints.
    		/// </summary>
    		public virtual System.String[] getSubsidiaryClasses()
    		{
    			return subsidiaryClasses;
    		}
    		/// <summary>
    		/// Keeps the caller's array reference; later writes by the caller show here too.
    		/// </summary>
    		public virtual void setSubsidiaryClasses(System.String[] new_subsidiaryClasses)
    		{
    			subsidiaryClasses = new_subsidiaryClasses;
    		}
    		public virtual System.String getSymbols()
    		{
    			return symbols;
    		}
    		public virtual void setSymbols(System.String new_symbols)
    		{
    			symbols = new_symbols;
    		}
    		public virtual System.String getTunnelRestrictionCode()
    		{
    			return tunnelRestrictionCode;
    		}
    		public virtual void setTunnelRestrictionCode(System.String new_tunnelRestrictionCode)
    		{
    			tunnelRestrictionCode = new_tunnelRestrictionCode;
    		}
    		public virtual System.String getSpecialProvisions()
    		{
    			return specialProvisions;
    		}
    		public virtual void setSpecialProvisions(System.String new_specialProvisions)
    		{
    			specialProvisions = new_specialProvisions;
    		}
    		/// <summary>
    		/// Returns the stored array itself, not a copy.
    		/// </summary>
    		public virtual System.String[] getAttributes()
    		{
    			return attributes;
    		}
    		/// <summary>
    		/// Keeps the caller's array reference without copying it.
    		/// </summary>
    		public virtual void setAttributes(System.String[] new_attributes)
    		{
    			attributes = new_attributes;
    		}
    		public virtual System.String getAuthorization()
    		{
    			return authorization;
    		}
    		public virtual void setAuthorization(System.String new_authorization)
    		{
    			authorization = new_authorization;
    		}
    		public virtual System.String getLabelText()
    		{
    			return labelText;
    		}
    		public virtual void setLabelText(System.String new_labelText)
    		{
    			labelText = new_labelText;
    		}
    		/** MemberwiseClone() */
    		[com.ms.vjsharp.cor.JavaThrownExceptions ("1;java/lang/CloneNotSupportedException;")]		[com.ms.vjsharp.cor.JavaFlags(4227077)]		public virtual System.Object MemberwiseClone()
    		{
    			// The result of this call is discarded; if the call throws, no copy is made.
    			com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
    			// Shallow copy: both string arrays are shared, so editing an element through one
    			// object shows in the other.
    			return base.MemberwiseClone();
    		}
    	}
}
