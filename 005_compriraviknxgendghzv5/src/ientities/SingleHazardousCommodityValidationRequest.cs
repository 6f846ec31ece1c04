/*
 * Bundles what one commodity validation request carries: client, user and transaction details, a
 * VersionId, an application id, a regulation string and the HazardousCommodityContent to check.
 * ToString prints every part and hands each nested object to its own ToString, so UserDetail's
 * password masking also applies in this text. The application id passes through getSubString
 * before it is printed. Callers fill the object through setters, and nothing checks which parts
 * are present.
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
    [com.ms.vjsharp.cor.JavaInterfaces ("1;java/io/Serializable;")]		public class SingleHazardousCommodityValidationRequest : java.io.Serializable
    	{
    		private const  long serialVersionUID = 1L;
    		public const  System.String _GENERATION_ = "SingleHazardousCommodityValidationRequest (2.2) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
    		/// <summary>
    		/// Nested references start as null and print as "null" until they are set.
    		/// </summary>
    		private com.priravik.nxgen.dghz.v5.ientities.ClientDetail clientDetail; 
    		private com.priravik.nxgen.dghz.v5.ientities.UserDetail userDetail; 
			
    		private com.priravik.nxgen.dghz.v5.ientities.TransactionDetail transactionDetail; 
			
    		private com.priravik.nxgen.dghz.v5.ientities.VersionId version; 
    		private System.String applicationId; 
    		private System.String regulation; 
			
    		private com.priravik.nxgen.dghz.v5.ientities.HazardousCommodityContent commodity; 
    		public SingleHazardousCommodityValidationRequest()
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
    			out_Renamed.append(com.ms.vjsharp.lang.StringImpl.substring(classPath, index + 1)).append('{');
    			out_Renamed.append("").append("clientDetail").append(':').append(((object) clientDetail));
    			// UserDetail.ToString replaces a non-null password with asterisks, so the
    			// request's text does not show the password.
    			out_Renamed.append(", ").append("userDetail").append(':').append(((object) userDetail));
    			out_Renamed.append(", ").append("transactionDetail").append(':').append(((object) transactionDetail));
    			out_Renamed.append(", ").append("version").append(':').append(((object) version));
    			// getSubString is called with "left" and 20, so an id shorter than 20 characters
    			// prints unchanged. An id of 20 or more characters prints only its first 19, so a
    			// 25-character id shows 19 characters.
    			out_Renamed.append(", ").append("applicationId}").append(":").append(getSubString(applicationId, "left", 20));
    			out_Renamed.append(", ").append("regulation").append(':').append(regulation);
    			
    				out_Renamed.append(", ").append("commodity").append(':').append(((object) commodity));
    			out_Renamed.append('}');
    			return   out_Renamed.ToString();
    		}
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		
    		public virtual com.priravik.nxgen.dghz.v5.ientities.ClientDetail getClientDetail()
    		{
    			return clientDetail;
    		}
    		public virtual void setClientDetail(com.priravik.nxgen.dghz.v5.ientities.ClientDetail new_clientDetail)
    		{
    			clientDetail = new_clientDetail;
    		}
    		public virtual com.priravik.nxgen.dghz.v5.ientities.UserDetail getUserDetail()
    		{
    			return userDetail;
    		}
    		public virtual void setUserDetail(com.priravik.nxgen.dghz.v5.ientities.UserDetail new_userDetail)
    		{
    			userDetail = new_userDetail;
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
    		public virtual System.String getApplicationId()
    		{
    			return applicationId;
    		}
    		/// <summary>
    		/// Stores the full id; it is shortened only for display in ToString.
    		/// </summary>
    		public virtual void setApplicationId(System.String new_applicationId)
    		{
    			applicationId = new_applicationId;
    		}
    		public virtual System.String getRegulation()
    		{
    			return regulation;
    		}
    		public virtual void setRegulation(System.String new_regulation)
    		{
    			regulation = new_regulation;
    		}
    		public virtual com.priravik.nxgen.dghz.v5.ientities.HazardousCommodityContent getCommodity()
    		{
    			return commodity;
    		}
    		public virtual void setCommodity(com.priravik.nxgen.dghz.v5.ientities.HazardousCommodityContent new_commodity)
    		{
    			commodity = new_commodity;
    		}
    		/// <summary>
    		/// Returns the value unchanged when it is null or shorter than displayLength. Otherwise
    		/// "left" keeps the characters from index 0 to displayLength-2, because the substring
    		/// end is exclusive. "right" keeps the characters from index displayLength-1 up to, but
    		/// not including, the last character. Any other non-null direction leaves the value
    		/// whole. With displayLength 20 and a 25-character value, "left" gives 19 characters
    		/// and "right" gives indices 19 to 23, which is 5 characters.
    		/// </summary>
    		private System.String getSubString(System.String value, System.String direction, int displayLength)
    		{
    			System.String modValue = value;
    			
    			if (value != null)
    			{
    				int actLen = com.ms.vjsharp.lang.StringImpl.length(value);
    				// The test is strictly less than, so a value of exactly displayLength
    				// characters goes on to the trimming branches.
    				if (actLen < displayLength)
    				{
    					modValue = value;
    				}
    				else if (direction != null && com.ms.vjsharp.lang.StringImpl.equals(direction, "left"))
    				{
    					// substring(0, displayLength - 1) returns displayLength - 1 characters,
    					// for example 19 when displayLength is 20.
    					modValue = com.ms.vjsharp.lang.StringImpl.substring(value, 0, displayLength - 1);
    				}
    				else if (com.ms.vjsharp.lang.StringImpl.equals(direction, "right"))
    				{
    					// The end index actLen - 1 is exclusive, so the last character of the
    					// value is not included.
    					modValue = com.ms.vjsharp.lang.StringImpl.substring(value, displayLength - 1, actLen - 1);
    				}
    			}
    			return modValue;
    		}
    		/** MemberwiseClone() */
    		[com.ms.vjsharp.cor.JavaThrownExceptions ("1;java/lang/CloneNotSupportedException;")]		[com.ms.vjsharp.cor.JavaFlags(4227077)]		public virtual System.Object MemberwiseClone()
    		{
    			// The result of this call is discarded; if the call throws, no copy is made.
    			com.ms.vjsharp.lang.ObjectImpl.clone((object) this);
    			// Shallow copy: every nested detail object is shared between the original and the
    			// clone, including the UserDetail that holds the password.
    			return base.MemberwiseClone();
    		}
    	}
}
