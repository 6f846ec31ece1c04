/*
 * Groups the validated description, quantity detail, mass-points number, option detail and net
 * explosive detail of one commodity behind get/set pairs. Four of the five fields refer to other
 * entity objects, and their ToString output is placed inside this one's. Printing a content object
 * therefore prints the whole tree below it. Fields are stored exactly as set, with no validation.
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
    [com.ms.vjsharp.cor.JavaInterfaces ("1;java/io/Serializable;")]		public class ValidatedHazardousCommodityContent : java.io.Serializable
    	{
    		private const  long serialVersionUID = 1L;
    		public const  System.String _GENERATION_ = "ValidatedHazardousCommodityContent (1.4) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
    		private com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityDescription description; 
			
    		private com.priravik.nxgen.dghz.v5.ientities.HazardousCommodityQuantityDetail quantity; 
			
    		/// <summary>
    		/// Value type, so massPoints is 0 until set; a caller cannot tell "not set" apart from
    		/// zero.
    		/// </summary>
    		private System.Double massPoints; 
			
    		private com.priravik.nxgen.dghz.v5.ientities.HazardousCommodityOptionDetail options; 
			
    		private com.priravik.nxgen.dghz.v5.ientities.NetExplosiveDetail netExplosiveDetail; 
    		public ValidatedHazardousCommodityContent()
    		{
    		}
    		public override System.String ToString()
    		{
    			java.lang.StringBuffer                                        out_Renamed;
    			
    			System.String                                      classPath;
    			int                                                index;
    			
    			out_Renamed = new java.lang.StringBuffer();
    			classPath = com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName();
    			index = com.ms.vjsharp.lang.StringImpl.lastIndexOf(classPath, '.');
    			// Keeps only the simple class name, so the text begins
    			// "ValidatedHazardousCommodityContent{".
    			out_Renamed.append(com.ms.vjsharp.lang.StringImpl.substring(classPath, index + 1)).append('{');
    			// Nested objects print through their own ToString, and null ones print as "null",
    			// for example "description:null".
    			out_Renamed.append("").append("description").append(':').append(((object) description));
    			out_Renamed.append(", ").append("quantity").append(':').append(((object) quantity));
    			out_Renamed.append(", ").append("massPoints").append(':').append(massPoints);
    			out_Renamed.append(", ").append("options").append(':').append(((object) options));
    			
    				out_Renamed.append(", ").append("netExplosiveDetail").append(':').append(((object) netExplosiveDetail));
    			out_Renamed.append('}');
    			return   out_Renamed.ToString();
    		}
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		public virtual com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityDescription getDescription()
    		{
    			return description;
    		}
    		/// <summary>
    		/// Stores the reference as given; the nested object is not copied, so later changes to
    		/// it show here.
    		/// </summary>
    		public virtual void setDescription(com.priravik.nxgen.dghz.v5.ientities.ValidatedHazardousCommodityDescription new_description)
    		{
    			description = new_description;
    		}
    		public virtual com.priravik.nxgen.dghz.v5.ientities.HazardousCommodityQuantityDetail getQuantity()
    		{
    			return quantity;
    		}
    		public virtual void setQuantity(com.priravik.nxgen.dghz.v5.ientities.HazardousCommodityQuantityDetail new_quantity)
    		{
    			quantity = new_quantity;
    		}
    		public virtual System.Double getMassPoints()
    		{
    			return massPoints;
    		}
    		/// <summary>
    		/// Accepts any Double without a range check.
    		/// </summary>
    		public virtual void setMassPoints(System.Double new_massPoints)
    		{
    			massPoints = new_massPoints;
    		}
    		public virtual com.priravik.nxgen.dghz.v5.ientities.HazardousCommodityOptionDetail getOptions()
    		{
    			return options;
    		}
    		public virtual void setOptions(com.priravik.nxgen.dghz.v5.ientities.HazardousCommodityOptionDetail new_options)
    		{
    			options = new_options;
    		}
    		public virtual com.priravik.nxgen.dghz.v5.ientities.NetExplosiveDetail getNetExplosiveDetail()
    		{
    			return netExplosiveDetail;
    		}
    		public virtual void setNetExplosiveDetail(com.priravik.nxgen.dghz.v5.ientities.NetExplosiveDetail new_netExplosiveDetail)
    		{
    			netExplosiveDetail = new_netExplosiveDetail;
    		}
    		/** MemberwiseClone() */
    		[com.ms.vjsharp.cor.JavaThrownExceptions ("1;java/lang/CloneNotSupportedException;")]		[com.ms.vjsharp.cor.JavaFlags(4227077)]		public virtual System.Object MemberwiseClone()
    		{
    			// The result of this call is discarded; if the call throws, no copy is made.
    			com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
    			// Shallow copy: description, quantity, options and netExplosiveDetail are shared
    			// between the clone and the original.
    			return base.MemberwiseClone();
    		}
    	}
}
