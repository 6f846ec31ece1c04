/*
 * Pairs a numeric activity amount with a unit-of-measure string, exposes both through get/set
 * pairs, and prints them as "RadionuclideActivity{value:<v>, unitOfMeasure:<u>}".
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
    [com.ms.vjsharp.cor.JavaInterfaces ("1;java/io/Serializable;")]		public class RadionuclideActivity : java.io.Serializable
    	{
    		private const  long serialVersionUID = 1L;
    		public const  System.String _GENERATION_ = "RadionuclideActivity (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
    		/// <summary>
    		/// Value type that defaults to 0 until set; ToString prints it under the label "value".
    		/// </summary>
    		private System.Double value_Renamed; 
    		/// <summary>
    		/// Free-text unit with no check tying it to the amount; it stays null until set.
    		/// </summary>
    		private System.String unitOfMeasure; 
    		public RadionuclideActivity()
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
    			// Keeps only the simple class name that follows the last dot of the runtime type's
    			// full name.
    			out_Renamed.append(com.ms.vjsharp.lang.StringImpl.substring(classPath, index + 1)).append('{');
    			out_Renamed.append("").append("value").append(':').append(value_Renamed);
    			// A null unit is written as the text "null".
    			out_Renamed.append(", ").append("unitOfMeasure").append(':').append(unitOfMeasure);
    			out_Renamed.append('}');
    			return   out_Renamed.ToString();
    		}
    		
    		
    		
    		
    		public virtual System.Double getValue()
    		{
    			return value_Renamed;
    		}
    		/// <summary>
    		/// Accepts any Double, including zero and negative values, without checking.
    		/// </summary>
    		public virtual void setValue(System.Double new_value)
    		{
    			value_Renamed = new_value;
    		}
    		public virtual System.String getUnitOfMeasure()
    		{
    			return unitOfMeasure;
    		}
    		public virtual void setUnitOfMeasure(System.String new_unitOfMeasure)
    		{
    			unitOfMeasure = new_unitOfMeasure;
    		}
    		/** MemberwiseClone() */
    		[com.ms.vjsharp.cor.JavaThrownExceptions ("1;java/lang/CloneNotSupportedException;")]		[com.ms.vjsharp.cor.JavaFlags(4227077)]		public virtual System.Object MemberwiseClone()
    		{
    			// The result of this call is discarded; if the call throws, no copy is returned.
    			com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
    			// Shallow copy: both fields are immutable values (a Double and a string), so the
    			// clone and the original share nothing that either can change.
    			return base.MemberwiseClone();
    		}
    	}
}
