/*
 * Carries the inputs of one delivery options request as a mutable serializable bean. Each private
 * field is read and written through a virtual get/set pair that does no validation, so values are
 * stored exactly as given, including null strings and a null or empty delivery options array.
 * ToString hands the whole object to ObjectPrinter, and the constructor only sets verbose to
 * false.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using java.io;
using java.lang;
using java.util;
using com.priravik.rate.util;
namespace com.priravik.rate
{
	/// <summary>  
	/// RateDeliveryOptionsRequest encapsulates a delivery options request.
	/// 
	/// </summary>
	
	[Serializable()]
	public class RateDeliveryOptionsRequest:java.io.Serializable
	{
		/// <summary>
		/// Declared for the Java-style Serializable contract that the class implements.
		/// </summary>
		private const long serialVersionUID = 2L;
		
        private System.String transactionId;
        private System.String service;
        private System.String baseServiceCd;
        private System.String packagingType;
        /// <summary>
        /// The setter keeps the caller's array reference and the getter returns that same
        /// reference, so later edits to the array are seen through this object.
        /// </summary>
        private System.String[] deliveryOptions;
		/// <summary>
		/// Starts at 0 until it is set; there is no range check, so negative counts are kept as
		/// given.
		/// </summary>
		private int totalPackageCount;
		private bool verbose;
        private String softwareVersion;

        

        public virtual System.String getSoftwareVersion()
        {
            return softwareVersion;
        }

        public virtual void setSoftwareVersion(System.String version)
        {
            softwareVersion = version;
        }


		public virtual System.String getTransactionId()
		{
			return transactionId;
		}
		
		public virtual void  setTransactionId(System.String transactionId)
		{
            this.transactionId = transactionId;
		}

        public virtual System.String getService()
        {
            return service;
        }

        public virtual void setService(System.String service)
        {
            this.service = service;
        }

        
        public virtual System.String[] getDeliveryOptions()
        {
            return deliveryOptions;
        }

        public virtual void setDeliveryOptions(System.String[] deliveryOptions)
        {
            this.deliveryOptions = deliveryOptions;
        }
		
		public virtual int getTotalPackageCount()
		{
			return totalPackageCount;
		}
		
		public virtual void  setTotalPackageCount(int totalPackageCount)
		{
            this.totalPackageCount = totalPackageCount;
		}

		
        /// <returns> Returns the verbose.
		/// </returns>
		public virtual bool isVerbose()
		{
			return verbose;
		}
        /// <param name="verbose">The verbose to set.
        /// </param>
		public virtual void setVerbose(bool verbose)
		{
            this.verbose = verbose;
		}


        public virtual System.String getBaseServiceCd()
        {
            return baseServiceCd;
        }

        public virtual void setBaseServiceCd(System.String baseServiceCd)
        {
            this.baseServiceCd = baseServiceCd;
        }

        public virtual System.String getPackagingType()
        {
            return packagingType;
        }

        public virtual void setPackagingType(System.String packagingType)
        {
            this.packagingType = packagingType;
        }


		/// <summary>  convert the properties of the domain object into a String
		/// separated by new lines.
		/// 
		/// </summary>
		/// <returns> String converted RateDeliveryOptionsRequest object 
		/// 
		/// </returns>
		override public System.String ToString()
		{
            // All formatting is delegated to ObjectPrinter with 0 as its second argument; this
            // method adds nothing to the text.
            return ObjectPrinter.convertRateDeliveryOptionsRequestToString(this, 0);
		}
		
		/// <summary> default constructor for this object.
		/// 
		/// </summary>
		public RateDeliveryOptionsRequest()
        {
            // Bool fields already start false, so this line changes nothing at runtime; isVerbose
            // reports false for any request whose setVerbose was never called.
            verbose = false;
		}
	}
}
