/*
 * Holds per-transaction context: a customer transaction id, a Localization object, an internal id,
 * a tracing flag, and source-format and environment strings, each with a get/set pair. ToString
 * prints every field in declaration order and places the Localization's own text inside. The
 * validation request and reply classes in this namespace each hold one of these as a field.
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
    [com.ms.vjsharp.cor.JavaInterfaces ("1;java/io/Serializable;")]		public class TransactionDetail : java.io.Serializable
    	{
    		private const  long serialVersionUID = 1L;
    		public const  System.String _GENERATION_ = "TransactionDetail (1.5) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
    		private System.String customerTransactionId; 
			
    		/// <summary>
    		/// Nested reference, null until set, printed through its own ToString.
    		/// </summary>
    		private com.priravik.nxgen.dghz.v5.ientities.Localization localization; 
    		private System.String internalTransactionId; 
    		/// <summary>
    		/// Value-type flag that stays false until setTracing is called.
    		/// </summary>
    		private System.Boolean tracing; 
    		private System.String sourceFormat; 
    		private System.String environment; 
    		public TransactionDetail()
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
    			// Keeps only the simple class name, so the text begins "TransactionDetail{".
    			out_Renamed.append(com.ms.vjsharp.lang.StringImpl.substring(classPath, index + 1)).append('{');
    			out_Renamed.append("").append("customerTransactionId").append(':').append(customerTransactionId);
    			// A null localization is written as "null"; otherwise its own ToString output is
    			// placed inside this text.
    			out_Renamed.append(", ").append("localization").append(':').append(((object) localization));
    			out_Renamed.append(", ").append("internalTransactionId").append(':').append(internalTransactionId);
    			out_Renamed.append(", ").append("tracing").append(':').append(tracing);
    			out_Renamed.append(", ").append("sourceFormat").append(':').append(sourceFormat);
    			
    				out_Renamed.append(", ").append("environment").append(':').append(environment);
    			out_Renamed.append('}');
    			return   out_Renamed.ToString();
    		}
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		public virtual System.String getCustomerTransactionId()
    		{
    			return customerTransactionId;
    		}
    		public virtual void setCustomerTransactionId(System.String new_customerTransactionId)
    		{
    			customerTransactionId = new_customerTransactionId;
    		}
    		public virtual com.priravik.nxgen.dghz.v5.ientities.Localization getLocalization()
    		{
    			return localization;
    		}
    		/// <summary>
    		/// Stores the reference as given; the Localization is not copied.
    		/// </summary>
    		public virtual void setLocalization(com.priravik.nxgen.dghz.v5.ientities.Localization new_localization)
    		{
    			localization = new_localization;
    		}
    		public virtual System.String getInternalTransactionId()
    		{
    			return internalTransactionId;
    		}
    		public virtual void setInternalTransactionId(System.String new_internalTransactionId)
    		{
    			internalTransactionId = new_internalTransactionId;
    		}
    		public virtual System.Boolean getTracing()
    		{
    			return tracing;
    		}
    		public virtual void setTracing(System.Boolean new_tracing)
    		{
    			tracing = new_tracing;
    		}
    		public virtual System.String getSourceFormat()
    		{
    			return sourceFormat;
    		}
    		public virtual void setSourceFormat(System.String new_sourceFormat)
    		{
    			sourceFormat = new_sourceFormat;
    		}
    		public virtual System.String getEnvironment()
    		{
    			return environment;
    		}
    		public virtual void setEnvironment(System.String new_environment)
    		{
    			environment = new_environment;
    		}
    		/** MemberwiseClone() */
    		[com.ms.vjsharp.cor.JavaThrownExceptions ("1;java/lang/CloneNotSupportedException;")]		[com.ms.vjsharp.cor.JavaFlags(4227077)]		public virtual System.Object MemberwiseClone()
    		{
    			// The result of this call is discarded; if the call throws, no copy is made.
    			com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
    			// Shallow copy: the Localization instance is shared, while the strings and the
    			// flag are immutable values.
    			return base.MemberwiseClone();
    		}
    	}
}
