/*
 * Describes one radionuclide with a name string, a nested RadionuclideActivity, a flag and two
 * form strings, each behind a get/set pair. ToString places the activity's own text inside its
 * own, so printing a detail also prints its activity in braces. The class is a plain mutable
 * holder with no validation, and its clone shares the activity object.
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
    [com.ms.vjsharp.cor.JavaInterfaces ("1;java/io/Serializable;")]		public class RadionuclideDetail : java.io.Serializable
    	{
    		private const  long serialVersionUID = 1L;
    		public const  System.String _GENERATION_ = "RadionuclideDetail (2.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
    		private System.String radionuclide; 
			
    		/// <summary>
    		/// Held by reference, so one RadionuclideActivity can be set on several details, and a
    		/// change to it shows through each of them.
    		/// </summary>
    		private com.priravik.nxgen.dghz.v5.ientities.RadionuclideActivity activity; 
    		/// <summary>
    		/// Value-type flag that stays false until its setter is called.
    		/// </summary>
    		private System.Boolean exceptedPackagingIsReportableQuantity; 
    		private System.String physicalForm; 
    		private System.String chemicalForm; 
    		public RadionuclideDetail()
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
    			// Keeps only the simple class name, so the text begins "RadionuclideDetail{".
    			out_Renamed.append(com.ms.vjsharp.lang.StringImpl.substring(classPath, index + 1)).append('{');
    			out_Renamed.append("").append("radionuclide").append(':').append(radionuclide);
    			
    				// Calls the activity's ToString, which gives nested text such as
    				// "activity:RadionuclideActivity{value:<v>, unitOfMeasure:<u>}"; a null
    				// activity prints as "null".
    				out_Renamed.append(", ").append("activity").append(':').append(((object) activity));
    			out_Renamed.append(", ").append("exceptedPackagingIsReportableQuantity").append(':').append(exceptedPackagingIsReportableQuantity);
    			out_Renamed.append(", ").append("physicalForm").append(':').append(physicalForm);
    			out_Renamed.append(", ").append("chemicalForm").append(':').append(chemicalForm);
    			out_Renamed.append('}');
    			return   out_Renamed.ToString();
    		}
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		public virtual System.String getRadionuclide()
    		{
    			return radionuclide;
    		}
    		public virtual void setRadionuclide(System.String new_radionuclide)
    		{
    			radionuclide = new_radionuclide;
    		}
    		public virtual com.priravik.nxgen.dghz.v5.ientities.RadionuclideActivity getActivity()
    		{
    			return activity;
    		}
    		/// <summary>
    		/// Stores the reference without copying, so later changes made through the caller's
    		/// reference show here.
    		/// </summary>
    		public virtual void setActivity(com.priravik.nxgen.dghz.v5.ientities.RadionuclideActivity new_activity)
    		{
    			activity = new_activity;
    		}
    		public virtual System.Boolean getExceptedPackagingIsReportableQuantity()
    		{
    			return exceptedPackagingIsReportableQuantity;
    		}
    		public virtual void setExceptedPackagingIsReportableQuantity(System.Boolean new_exceptedPackagingIsReportableQuantity)
    		{
    			exceptedPackagingIsReportableQuantity = new_exceptedPackagingIsReportableQuantity;
    		}
    		public virtual System.String getPhysicalForm()
    		{
    			return physicalForm;
    		}
    		public virtual void setPhysicalForm(System.String new_physicalForm)
    		{
    			physicalForm = new_physicalForm;
    		}
    		public virtual System.String getChemicalForm()
    		{
    			return chemicalForm;
    		}
    		public virtual void setChemicalForm(System.String new_chemicalForm)
    		{
    			chemicalForm = new_chemicalForm;
    		}
    		/** MemberwiseClone() */
    		[com.ms.vjsharp.cor.JavaThrownExceptions ("1;java/lang/CloneNotSupportedException;")]		[com.ms.vjsharp.cor.JavaFlags(4227077)]		public virtual System.Object MemberwiseClone()
    		{
    			// The result of this call is discarded; if the call throws, no copy is made.
    			com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
    			// Shallow copy: the clone shares the RadionuclideActivity instance, so calling
    			// setValue on it through either object changes both.
    			return base.MemberwiseClone();
    		}
    	}
}
