/*
 * Describes one validated package: a sequence number, a reference id, accessibility, a
 * cargo-aircraft-only flag, a string array of descriptors, a dry ice Weight, a numeric transport
 * index, a label type and an array of ValidatedHazardousContainer objects. ToString writes the
 * scalar fields inline and sends both arrays through appendArray. appendArray has two overloads,
 * one for string arrays and one for object arrays, and both produce the same format. Fields are
 * stored as set, with no validation, and arrays are not copied.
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
    [com.ms.vjsharp.cor.JavaInterfaces ("1;java/io/Serializable;")]		public class ValidatedHazardousCommodityPackage : java.io.Serializable
    	{
    		private const  long serialVersionUID = 1L;
    		public const  System.String _GENERATION_ = "ValidatedHazardousCommodityPackage (2.2) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
    		/// <summary>
    		/// int that defaults to 0 until set.
    		/// </summary>
    		private int sequenceNumber; 
    		private System.String referenceId; 
    		private System.String accessibility; 
    		/// <summary>
    		/// Value-type flag that stays false until set.
    		/// </summary>
    		private System.Boolean cargoAircraftOnly; 
    		private System.String[] dangerousGoodsDescriptors; 
			
    		private com.priravik.nxgen.dghz.v5.ientities.Weight dryIceWeight; 
    		/// <summary>
    		/// Value type that holds 0 until set.
    		/// </summary>
    		private System.Double radioactiveTransportIndex; 
    		private System.String labelType; 
			
    		/// <summary>
    		/// Array of container objects; each non-null element prints through its own ToString,
    		/// so the package text includes each container's text.
    		/// </summary>
    		private com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousContainer[] containers; 
    		public ValidatedHazardousCommodityPackage()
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
    			// "ValidatedHazardousCommodityPackage{".
    			out_Renamed.append(com.ms.vjsharp.lang.StringImpl.substring(classPath, index + 1)).append('{');
    			out_Renamed.append("").append("sequenceNumber").append(':').append(sequenceNumber);
    			out_Renamed.append(", ").append("referenceId").append(':').append(referenceId);
    			out_Renamed.append(", ").append("accessibility").append(':').append(accessibility);
    			out_Renamed.append(", ").append("cargoAircraftOnly").append(':').append(cargoAircraftOnly);
    			{{
    				// dangerousGoodsDescriptors is a String[], so overload resolution picks the
    				// more specific String[] appendArray below.
    				appendArray(out_Renamed, ", ", "dangerousGoodsDescriptors", dangerousGoodsDescriptors, ( - 1));
    			}}
    			// A null Weight is written as "null"; otherwise its own ToString output is placed
    			// inside this text.
    			out_Renamed.append(", ").append("dryIceWeight").append(':').append(((object) dryIceWeight));
    			out_Renamed.append(", ").append("radioactiveTransportIndex").append(':').append(radioactiveTransportIndex);
    			out_Renamed.append(", ").append("labelType").append(':').append(labelType);
    			{{
    				// The explicit Object[] cast selects the Object[] overload; it is a reference
    				// conversion, so the same array is read.
    				appendArray(out_Renamed, ", ", "containers", ((System.Object[]) containers), ( - 1));
    			}}
    			out_Renamed.append('}');
    			return   out_Renamed.ToString();
    			}
    		}
    		
    		
    		
    		
    		
    		/// <summary>
    		/// Writes ", containers():null" for a null array. Otherwise it writes ",
    		/// containers(len)[(0):..., (1):...]", and zero containers give ", containers(0)[]".
    		/// </summary>
    		private void appendArray(java.lang.StringBuffer sb, System.String separator, System.String name, System.Object[] argument, int suffixLength)
    		{
    			if (argument == null)
    				sb.append(separator).append(name).append("():null");
    			else
    				{
    				int len = argument.Length;
    				sb.append(separator).append(name).append('(').append(len).append(")[");
    				// sep starts empty so the first element has no leading comma.
    				System.String sep = "";
    				for (int i = 0; i < len; i++)
    				{
    					sb.append(sep).append('(').append(i).append("):").append(argument[i]);
    					sep = ", ";
    				}
    				sb.append(']');
    			}
    		}
    		/// <summary>
    		/// Same output format as the Object[] overload, used for string arrays: descriptors
    		/// {"X", "Y"} give ", dangerousGoodsDescriptors(2)[(0):X, (1):Y]".
    		/// </summary>
    		private void appendArray(java.lang.StringBuffer sb, System.String separator, System.String name, System.String[] argument, int suffixLength)
    		{
    			if (argument == null)
    				sb.append(separator).append(name).append("():null");
    			else
    				{
    				int len = argument.Length;
    				sb.append(separator).append(name).append('(').append(len).append(")[");
    				// sep starts empty and becomes ", " after the first element.
    				System.String sep = "";
    				for (int i = 0; i < len; i++)
    				{
    					sb.append(sep).append('(').append(i).append("):").append(argument[i]);
    					sep = ", ";
    				}
    				sb.append(']');
    			}
    		}
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		public virtual int getSequenceNumber()
    		{
    			return sequenceNumber;
    		}
    		public virtual void setSequenceNumber(int new_sequenceNumber)
    		{
    			sequenceNumber = new_sequenceNumber;
    		}
    		public virtual System.String getReferenceId()
    		{
    			return referenceId;
    		}
    		public virtual void setReferenceId(System.String new_referenceId)
    		{
    			referenceId = new_referenceId;
    		}
    		public virtual System.String getAccessibility()
    		{
    			return accessibility;
    		}
    		public virtual void setAccessibility(System.String new_accessibility)
    		{
    			accessibility = new_accessibility;
    		}
    		public virtual System.Boolean getCargoAircraftOnly()
    		{
    			return cargoAircraftOnly;
    		}
    		public virtual void setCargoAircraftOnly(System.Boolean new_cargoAircraftOnly)
    		{
    			cargoAircraftOnly = new_cargoAircraftOnly;
    		}
    		public virtual System.String[] getDangerousGoodsDescriptors()
    		{
    			return dangerousGoodsDescriptors;
    		}
    		/// <summary>
    		/// Keeps the caller's array reference; later writes by the caller show in this package.
    		/// </summary>
    		public virtual void setDangerousGoodsDescriptors(System.String[] new_dangerousGoodsDescriptors)
    		{
    			dangerousGoodsDescriptors = new_dangerousGoodsDescriptors;
    		}
    		public virtual com.priravik.nxgen.dghz.v5.ientities.Weight getDryIceWeight()
    		{
    			return dryIceWeight;
    		}
    		public virtual void setDryIceWeight(com.priravik.nxgen.dghz.v5.ientities.Weight new_dryIceWeight)
    		{
    			dryIceWeight = new_dryIceWeight;
    		}
    		public virtual System.Double getRadioactiveTransportIndex()
    		{
    			return radioactiveTransportIndex;
    		}
    		public virtual void setRadioactiveTransportIndex(System.Double new_radioactiveTransportIndex)
    		{
    			radioactiveTransportIndex = new_radioactiveTransportIndex;
    		}
    		public virtual System.String getLabelType()
    		{
    			return labelType;
    		}
    		public virtual void setLabelType(System.String new_labelType)
    		{
    			labelType = new_labelType;
    		}
    		/// <summary>
    		/// Returns the stored array itself, so replacing an element changes this package's
    		/// contents.
    		/// </summary>
    		public virtual com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousContainer[] getContainers()
    		{
    			return containers;
    		}
    		/// <summary>
    		/// Stores the array reference without copying it.
    		/// </summary>
    		public virtual void setContainers(com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousContainer[] new_containers)
    		{
    			containers = new_containers;
    		}
    		/** MemberwiseClone() */
    		[com.ms.vjsharp.cor.JavaThrownExceptions ("1;java/lang/CloneNotSupportedException;")]		[com.ms.vjsharp.cor.JavaFlags(4227077)]		public virtual System.Object MemberwiseClone()
    		{
    			// The result of this call is discarded; if the call throws, no copy is made.
    			com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
    			// Shallow copy: the descriptor array, the container array and the Weight are
    			// shared with the original.
    			return base.MemberwiseClone();
    		}
    	}
}
