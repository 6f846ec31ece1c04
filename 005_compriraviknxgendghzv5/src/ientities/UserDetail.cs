/*
 * Holds a user id, a password and a unique user id behind get/set pairs, and prints them with the
 * password masked so its text does not appear in the output.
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
    [com.ms.vjsharp.cor.JavaInterfaces ("1;java/io/Serializable;")]		public class UserDetail : java.io.Serializable
    	{
    		private const  long serialVersionUID = 1L;
    		public const  System.String _GENERATION_ = "UserDetail (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
    		private System.String userId; 
    		/// <summary>
    		/// Stored as plain text: getPassword returns it unchanged, and only ToString masks it.
    		/// </summary>
    		private System.String password; 
    		private System.String uniqueUserId; 
    		public UserDetail()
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
    			// Keeps only the simple class name, so the text begins "UserDetail{".
    			out_Renamed.append(com.ms.vjsharp.lang.StringImpl.substring(classPath, index + 1)).append('{');
    			out_Renamed.append("").append("userId").append(':').append(userId);
    			// Any non-null password prints as exactly eight asterisks, so neither its value
    			// nor its length shows. A null password prints as "null", so the output still
    			// shows whether a password was set.
    			out_Renamed.append(", ").append("password").append(':').append(password == null ? (System.String) null : "********");
    			out_Renamed.append(", ").append("uniqueUserId").append(':').append(uniqueUserId);
    			out_Renamed.append('}');
    			return   out_Renamed.ToString();
    		}
    		
    		
    		
    		
    		
    		
    		
    		public virtual System.String getUserId()
    		{
    			return userId;
    		}
    		public virtual void setUserId(System.String new_userId)
    		{
    			userId = new_userId;
    		}
    		public virtual System.String getPassword()
    		{
    			return password;
    		}
    		public virtual void setPassword(System.String new_password)
    		{
    			password = new_password;
    		}
    		public virtual System.String getUniqueUserId()
    		{
    			return uniqueUserId;
    		}
    		public virtual void setUniqueUserId(System.String new_uniqueUserId)
    		{
    			uniqueUserId = new_uniqueUserId;
    		}
    		/** MemberwiseClone() */
    		[com.ms.vjsharp.cor.JavaThrownExceptions ("1;java/lang/CloneNotSupportedException;")]		[com.ms.vjsharp.cor.JavaFlags(4227077)]		public virtual System.Object MemberwiseClone()
    		{
    			// The result of this call is discarded; if the call throws, no copy is made.
    			com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
    			// Shallow copy; strings are immutable, so reassigning a field on the clone does
    			// not affect the original.
    			return base.MemberwiseClone();
    		}
    	}
}
