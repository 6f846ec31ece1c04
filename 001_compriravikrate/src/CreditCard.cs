using System;
using com.priravik.rate.util;
using com.priravik.rate;
using java.io;

namespace com.priravik.rate
{
	using System;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;

	
	/// <summary>
	/// Serializable holder for a card type and number.
	/// </summary>
	[JavaInterfaces("1;java/io/Serializable;")]
	public class CreditCard : Object, java.io.Serializable
	{
		/// <summary>Credit card type</summary>
		private System.String type;
		/// <summary>Credit card number</summary>
		private System.String number;
		private const long serialVersionUID = 1L;
		
		/// <summary>Empty constructor</summary>
		public CreditCard()
		{
		}
		
		/// <summary>Constructor</summary>
		/// <param name="type">Credit card type</param>
		/// <param name="number">Credit card number</param>
		public CreditCard(System.String type, System.String number)
		{
			this.type = type;
			this.number = number;
		}
		
		/// <summary>Gets the credit card type</summary>
		public virtual System.String getType()
		{
			return type;
		}
		
		/// <summary>Sets credit card type</summary>
		/// <param name="type">Credit card type</param>
		public virtual void  setType(System.String type)
		{
			this.type = type;
		}
		
		/// <summary>Sets the credit card number</summary>
		/// <param name="number">Credit card number</param>
		public virtual void  setNumber(System.String number)
		{
			this.number = number;
		}
		
		/// <summary>Gets the credit card number</summary>
		public virtual System.String getNumber()
		{
			return number;
		}
		
		/// <summary>Converts the CreditCard object to a printable string</summary>
		/// <returns>CreditCard object printable string</returns>
		public  override System.String ToString()
		{
			// Printing goes through ObjectPrinter, so the text shown for a card depends on that
			// formatter rather than on the raw fields.
			return ObjectPrinter.convertCreditCardToString(this, 0);
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
