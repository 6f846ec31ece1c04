/*
 * Holds a shipment payer's payment details as a serializable bean: a credit card, payer type, bill
 * account number and payment type. Each is kept in a private field and reached only through its
 * virtual getter and setter pair. None of the setters checks its argument, so a null is stored as
 * given.
 */
using System;
using PriraVik = com.priravik;
using com.priravik.rate.util;


namespace com.priravik.rate
{
	public class Payor:java.io.Serializable
	{
		private CreditCard creditCard;
		private System.String payorType;
		private System.String billAccountNumber;
		private System.String paymentType;
		
		/// <summary>
		/// Class Version
		/// </summary>
		private const long serialVersionUID = 1L;
		
		public Payor()
		{
		}
		
		public virtual CreditCard getCreditCard()
		{
			return this.creditCard;
		}
		
		public virtual void  setCreditCard(CreditCard creditCard)
		{
			this.creditCard = creditCard;
		}
		
		public virtual void  setPayorType(System.String payorType)
		{
			this.payorType = payorType;
		}
		
		public virtual System.String getPayorType()
		{
			return payorType;
		}
		
		public virtual void  setBillAccountNumber(System.String billAccountNumber)
		{
			this.billAccountNumber = billAccountNumber;
		}
		
		public virtual System.String getBillAccountNumber()
		{
			return billAccountNumber;
		}
		
		public virtual void  setPaymentType(System.String paymentType)
		{
			this.paymentType = paymentType;
		}
		
		public virtual System.String getPaymentType()
		{
			return paymentType;
		}
		
        /// <summary>
        /// Both serialization hooks only call the default mechanism, so every non-transient field
        /// is written and restored as declared.
        /// </summary>
        private void writeObject(java.io.ObjectOutputStream oos)
        {
            oos.defaultWriteObject();
        }
		
        private void readObject(java.io.ObjectInputStream ois)
        {
            ois.defaultReadObject();
        }
		
		public override System.String ToString()
		{
			// The text form comes from the shared ObjectPrinter helper, with 0 passed as its
			// second argument.
			return ObjectPrinter.convertPayorToString(this, 0);
		}
	}
}
