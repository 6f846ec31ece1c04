/*
 * Carries the result of validating one hazardous commodity: a highest-severity string, an array of
 * Notification objects, a TransactionDetail and a VersionId. ToString passes the notifications
 * array through appendArray, which numbers each element, and appends the other fields directly.
 * Callers fill the object through setters. No field is derived from another.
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
    [com.ms.vjsharp.cor.JavaInterfaces ("1;java/io/Serializable;")]		public class SingleHazardousCommodityValidationReply : java.io.Serializable
    	{
    		private const  long serialVersionUID = 1L;
    		public const  System.String _GENERATION_ = "SingleHazardousCommodityValidationReply (2.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
    		private System.String highestSeverity; 
			
    		/// <summary>
    		/// Array reference; appendArray prints a null array and an empty array differently.
    		/// </summary>
    		private com.priravik.nxgen.dghz.v5.ientities.Notification[] notifications; 
			
    		private com.priravik.nxgen.dghz.v5.ientities.TransactionDetail transactionDetail; 
			
    		private com.priravik.nxgen.dghz.v5.ientities.VersionId version; 
    		public SingleHazardousCommodityValidationReply()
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
    			out_Renamed.append(com.ms.vjsharp.lang.StringImpl.substring(classPath, index + 1)).append('{');
    			out_Renamed.append("").append("highestSeverity").append(':').append(highestSeverity);
    			{{
    				// The cast to Object[] is a reference conversion, not a copy, so appendArray
    				// reads the same elements.
    				appendArray(out_Renamed, ", ", "notifications", ((System.Object[]) notifications), ( - 1));
    			}}
    			out_Renamed.append(", ").append("transactionDetail").append(':').append(((object) transactionDetail));
    			
    				out_Renamed.append(", ").append("version").append(':').append(((object) version));
    			out_Renamed.append('}');
    			return   out_Renamed.ToString();
    			}
    		}
    		
    		
    		
    		
    		
    		/// <summary>
    		/// Appends the separator and the name, then "():null" for a null array. Otherwise it
    		/// appends the length in parentheses and each element prefixed by its index. Two
    		/// notifications give ", notifications(2)[(0):&lt;first&gt;, (1):&lt;second&gt;]". An
    		/// empty array gives ", notifications(0)[]". A null element prints as "null" at its
    		/// index.
    		/// </summary>
    		private void appendArray(java.lang.StringBuffer sb, System.String separator, System.String name, System.Object[] argument, int suffixLength)
    		{
    			if (argument == null)
    				sb.append(separator).append(name).append("():null");
    			else
    				{
    				int len = argument.Length;
    				sb.append(separator).append(name).append('(').append(len).append(")[");
    				// sep starts empty so the first element gets no leading comma; after the first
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
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		public virtual System.String getHighestSeverity()
    		{
    			return highestSeverity;
    		}
    		public virtual void setHighestSeverity(System.String new_highestSeverity)
    		{
    			highestSeverity = new_highestSeverity;
    		}
    		/// <summary>
    		/// Returns the stored array itself, so writing into it changes this reply's contents.
    		/// </summary>
    		public virtual com.priravik.nxgen.dghz.v5.ientities.Notification[] getNotifications()
    		{
    			return notifications;
    		}
    		/// <summary>
    		/// Keeps the caller's array reference; elements the caller changes later show here and
    		/// in ToString.
    		/// </summary>
    		public virtual void setNotifications(com.priravik.nxgen.dghz.v5.ientities.Notification[] new_notifications)
    		{
    			notifications = new_notifications;
    		}
    		public virtual com.priravik.nxgen.dghz.v5.ientities.TransactionDetail getTransactionDetail()
    		{
    			return transactionDetail;
    		}
    		public virtual void setTransactionDetail(com.priravik.nxgen.dghz.v5.ientities.TransactionDetail new_transactionDetail)
    		{
    			transactionDetail = new_transactionDetail;
    		}
    		public virtual com.priravik.nxgen.dghz.v5.ientities.VersionId getVersion()
    		{
    			return version;
    		}
    		public virtual void setVersion(com.priravik.nxgen.dghz.v5.ientities.VersionId new_version)
    		{
    			version = new_version;
    		}
    		/** MemberwiseClone() */
    		[com.ms.vjsharp.cor.JavaThrownExceptions ("1;java/lang/CloneNotSupportedException;")]		[com.ms.vjsharp.cor.JavaFlags(4227077)]		public virtual System.Object MemberwiseClone()
    		{
    			// The result of this call is discarded; if the call throws, no copy is made.
    			com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
    			// Shallow copy: the notifications array, the transactionDetail and the version are
    			// shared with the original.
    			return base.MemberwiseClone();
    		}
    	}
}
