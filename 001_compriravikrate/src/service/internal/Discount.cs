using System;
using com.priravik.rate.util;

namespace com.priravik.rate.service.@internal
{
	
	
	/// <summary>
	/// IMPLEMENTATION IMPORTANT NOTES
        /// > data has to be properly initialized
        /// > no null object are allowed
        /// > date cannot have more than 20 characters 
        /// > time cannot have more than 20 characters
        /// > short and unsigned are not possible in java
	/// </summary>
	
	public class Discount:Wrapper
	{
		public System.String currencyCode;
		public long amount;
		public System.String type;
		public long percent;
		/// <summary>
		/// Constructor with no parameters
		/// It creates an instance using default values 
		/// </summary>
		public Discount()
		{
			// Strings start empty, never null, as the class notes require.
			currencyCode = "";
			type = "";
		}
		/// <summary>
		/// Constructor with parameters
		/// Creates an instance using values 
		/// in specified instance
		/// </summary>
		/// <param name="o">The instance whose fields
		/// will be copied into the created instance</param>
		public Discount(com.priravik.rate.Discount o)
		{
			currencyCode = "";
			type = "";
			// Null strings in the external object stay empty rather than null.
			if (o.getCurrencyCode() != null)
				currencyCode = new System.String(o.getCurrencyCode().ToCharArray());
			amount = Wrapper.toImp(o.getAmount());
			if (o.getType() != null)
				type = new System.String(o.getType().ToCharArray());
			percent = Wrapper.toImp(o.getPercent());
		}
		/// <summary>
		/// Constructor with parameters
		/// Creates an instance using values 
		/// in specified instance
		/// </summary>
		/// <param name="o">The instance whose fields
		/// will be copied into the created instance</param>
		public Discount(Discount o)
		{
			currencyCode = "";
			type = "";
			// This copy assumes the source strings are not null; a null throws.
			currencyCode = new System.String(o.currencyCode.ToCharArray());
			amount = o.amount;
			type = new System.String(o.type.ToCharArray());
			percent = o.percent;
		}
		/// <summary>
		/// Converts an instance of the implementation object to an 
		/// instance of the external object
		/// </summary>
		/// <returns>Instance of type Discount
		/// basically a copy of the implementation 
		/// object but in the external representation</returns>
		public virtual com.priravik.rate.Discount toExternal()
		{
			com.priravik.rate.Discount o = new com.priravik.rate.Discount();
			o.setCurrencyCode(Wrapper.safeStringCopy(currencyCode));
			o.setAmount((System.Double) Wrapper.impToDouble(amount));
			o.setType(Wrapper.safeStringCopy(type));
			o.setPercent((System.Double) Wrapper.impToDouble(percent));
			return o;
		}
	}
}
