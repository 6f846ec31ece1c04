/*
 * Holds three numeric readings and a nested Dimensions object for one radioactive item, each
 * reached through a get/set pair, and turns them into one line of text for logs. Callers fill the
 * fields through the setters in any order. Nothing is validated. MemberwiseClone makes a shallow
 * copy, so the clone and the original share the same Dimensions object.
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
    [com.ms.vjsharp.cor.JavaInterfaces ("1;java/io/Serializable;")]		public class RadioactivityDetail : java.io.Serializable
    	{
    		/// <summary>
    		/// Java serialization version stamp for this class.
    		/// </summary>
    		private const  long serialVersionUID = 1L;
    		public const  System.String _GENERATION_ = "RadioactivityDetail (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
    		/// <summary>
    		/// System.Double is a value type, so these three readings hold 0 until a setter stores
    		/// another value; there is no null state to test for.
    		/// </summary>
    		private System.Double transportIndex; 
    		private System.Double surfaceReading; 
    		private System.Double criticalitySafetyIndex; 
			
    		/// <summary>
    		/// Reference to a nested object, null until setDimensions is called.
    		/// </summary>
    		private com.priravik.nxgen.dghz.v5.ientities.Dimensions dimensions; 
    		public RadioactivityDetail()
    		{
    		}
    		public override System.String ToString()
    		{
    			java.lang.StringBuffer                                        out_Renamed;
    			
    			System.String                                      classPath;
    			int                                                index;
    			
    			out_Renamed = new java.lang.StringBuffer();
    			// The class name is read from the runtime type, so a subclass prints its own name.
    			// Only the text after the last dot is kept: a full name ending in
    			// ".RadioactivityDetail" gives "RadioactivityDetail". If the name has no dot,
    			// lastIndexOf returns -1 and substring(0) keeps the whole name.
    			classPath = com.ms.vjsharp.lang.ObjectImpl.getClass((object) this).getName();
    			index = com.ms.vjsharp.lang.StringImpl.lastIndexOf(classPath, '.');
    			out_Renamed.append(com.ms.vjsharp.lang.StringImpl.substring(classPath, index + 1)).append('{');
    			// The first field has an empty separator and each later field is preceded by ", ".
    			// This gives text of the form "RadioactivityDetail{transportIndex:<v>,
    			// surfaceReading:<v>, ...}".
    			out_Renamed.append("").append("transportIndex").append(':').append(transportIndex);
    			out_Renamed.append(", ").append("surfaceReading").append(':').append(surfaceReading);
    			out_Renamed.append(", ").append("criticalitySafetyIndex").append(':').append(criticalitySafetyIndex);
    			
    				// The nested object is written through its own ToString; a null reference is
    				// written as the text "null".
    				out_Renamed.append(", ").append("dimensions").append(':').append(((object) dimensions));
    			out_Renamed.append('}');
    			return   out_Renamed.ToString();
    		}
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		public virtual System.Double getTransportIndex()
    		{
    			return transportIndex;
    		}
    		public virtual void setTransportIndex(System.Double new_transportIndex)
    		{
    			transportIndex = new_transportIndex;
    		}
    		public virtual System.Double getSurfaceReading()
    		{
    			return surfaceReading;
    		}
    		public virtual void setSurfaceReading(System.Double new_surfaceReading)
    		{
    			surfaceReading = new_surfaceReading;
    		}
    		public virtual System.Double getCriticalitySafetyIndex()
    		{
    			return criticalitySafetyIndex;
    		}
    		public virtual void setCriticalitySafetyIndex(System.Double new_criticalitySafetyIndex)
    		{
    			criticalitySafetyIndex = new_criticalitySafetyIndex;
    		}
    		public virtual com.priravik.nxgen.dghz.v5.ientities.Dimensions getDimensions()
    		{
    			return dimensions;
    		}
    		/// <summary>
    		/// Stores the reference as given, without copying it, so later changes to that
    		/// Dimensions instance show through this object too.
    		/// </summary>
    		public virtual void setDimensions(com.priravik.nxgen.dghz.v5.ientities.Dimensions new_dimensions)
    		{
    			dimensions = new_dimensions;
    		}
    		/** MemberwiseClone() */
    		[com.ms.vjsharp.cor.JavaThrownExceptions ("1;java/lang/CloneNotSupportedException;")]		[com.ms.vjsharp.cor.JavaFlags(4227077)]		public virtual System.Object MemberwiseClone()
    		{
    			// The result of this call is discarded; if the call throws, the copy below is
    			// never made.
    			com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
    			// Shallow copy: the Double fields are copied by value, while the clone and the
    			// original share one Dimensions instance.
    			return base.MemberwiseClone();
    		}
    	}
}
