using System;
using System.Runtime.CompilerServices;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.dao.file{
	
	using Serializable = java.io.Serializable;
	using com.priravik.rate.util;
	
	
	/// <summary>
	/// Plain holder for the values used to select a rate file. Every field can be null until its
	/// setter is called.
	/// </summary>
	public class FilenameParameters
    {

        private System.String originCountryCode;
        private System.String destinationCountryCode;
		private System.String serviceCode;
		private System.String opcoCode;
		private System.String tableCode;
		private System.String accountNumber;


        public virtual System.String getOriginCountryCode()
        {
            return originCountryCode;
        }

        public virtual void setOriginCountryCode(System.String originCountryCode)
        {
            this.originCountryCode = originCountryCode;
        }

        public virtual System.String getDestinationCountryCode()
        {
            return destinationCountryCode;
        }
        
        public virtual void setDestinationCountryCode(System.String destinationCountryCode)
        {
            this.destinationCountryCode = destinationCountryCode;
        }
        
		public virtual System.String getServiceCode()
		{
			return serviceCode;
		}
		
		/// <summary>
		/// Parses serviceCode each time it is called; how null or text that is not a number is
		/// handled is up to Text.parseInt.
		/// </summary>
		public virtual int getIntServiceCode()
		{
			return com.priravik.rate.util.Text.parseInt(serviceCode);
		}
		
		public virtual void  setServiceCode(System.String serviceCode)
		{
			this.serviceCode = serviceCode;
		}
		/// 
		/// <returns> the opco code string this file is intended to be associated</returns>
		public virtual System.String getOpcoCode()
		{
			return opcoCode;
		}
		/// 
		/// <param name="opcoCode"> the opcoCode string this file is intended to be associated</param>
		public virtual void  setOpcoCode(System.String opcoCode)
		{
			this.opcoCode = opcoCode;
		}
		
		/// 
		/// <returns> the rate table string this file is intended to be associated</returns>
		public virtual System.String getTableCode()
		{
			return tableCode;
		}
		/// 
		/// <param name="tableCode"> the rate table string this file is intended to be associated</param>
		public virtual void  setTableCode(System.String tableCode)
		{
			this.tableCode = tableCode;
		}
		/// 
		/// <returns> the account number this file is intended to be associated</returns>
		public virtual System.String getAccountNumber()
		{
			return accountNumber;
		}
		/// 
		/// <param name="accountNumber"> the account number this file is intended to be associated</param>
		public virtual void  setAccountNumber(System.String accountNumber)
		{
			this.accountNumber = accountNumber;
		}
		//---------------------------------------------------------------
		public FilenameParameters():base()
		{
		}
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
	}
}
