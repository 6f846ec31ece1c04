using System;
using vjslib = com.ms.vjsharp;
using com.priravik.rate.logging;
using com.priravik.rate.util;

namespace com.priravik.rate
{
	/// <summary>
	/// This class wraps the known discount types and their associated amounts.
	/// </summary>
	[Serializable]
	public class Discount : java.io.Serializable
	{
		
		private string type;
		private double amount;
		private double percent;
		private string currencyCode;
		private const long serialVersionUID = 1L;


		/// <summary>
		/// Constructor taking the amount and type
		/// </summary>
		public Discount(double amount, string type) 
		{
			// With this constructor percent stays 0.0 and currencyCode stays null.
			this.type = type;
			this.amount = amount;
		}

		/// <summary>
		/// Constructor taking the amount, type and the percent
		/// </summary>
		public Discount(double amount, string type, double percent) 
		{
			this.type = type;
			this.amount = amount;
			this.percent = percent;
		}

		/// <summary>
		/// Constructor taking the amount, type, currency code and the percent
		/// </summary>
		public Discount(double amount, string type, double percent, string currency) 
		{
			this.type = type;
			this.amount = amount;
			this.percent = percent;
			this.currencyCode = currency;
		}

		/// <summary>
		/// Copies through the virtual getters, so a subclass that overrides a getter changes what
		/// the copy receives.
		/// </summary>
		public Discount(Discount d) 
		{
			this.type = d.getType();
			this.amount = d.getAmount();
			this.percent = d.getPercent();
			this.currencyCode = d.getCurrencyCode();
		}


		/// <summary>
		/// Returns a blank Discount
		/// </summary>
		public Discount() { }


		public virtual string getType()
		{
			return this.type;
		}

		public virtual string getCurrencyCode()
		{
			return this.currencyCode;
		}

		public virtual void setType(string type)
		{
			this.type = type;
		}

		public virtual double getAmount()
		{
			return this.amount;
		}

		public virtual void setAmount(double amount)
		{
			this.amount = amount;
		}


		public virtual void setCurrencyCode(string currency)
		{
			this.currencyCode = currency;
		}


		public virtual double getPercent()
		{
			return this.percent;
		}

		public virtual void setPercent(double percent)
		{
			this.percent = percent;
		}

		public override string ToString()
		{
			return ObjectPrinter.convertDiscountToString(this, 0);
		}

		/// <summary>
		/// All four fields must match. Amount and percent use exact double comparison, so values
		/// that differ only by rounding are not equal.
		/// </summary>
		public  override bool Equals(System.Object o)
		{
			Discount d = o as Discount;
			if (d == null) { return false;}
			if(this.amount!=d.amount) { return false;}
			if(!vjslib.lang.StringImpl.equals(this.currencyCode,d.currencyCode)) { return false;}
			if(this.percent!=d.percent) { return false;}
			if(!vjslib.lang.StringImpl.equals(this.type,d.type)) { return false;}
			
			return true;
		}
	}
}
