/*
 * Holds one surcharge as a plain value of code, description and amount. It can be serialized both
 * the .NET way and the Java way. Turning it into text is left to ObjectPrinter.
 */
using System;
using com.priravik.rate.util;

namespace com.priravik.rate
{
	/// <summary>
	/// One surcharge of a rate or package rate: its code, description and amount.
	/// </summary>
	[Serializable]
	public class Surcharge : java.io.Serializable
	{
		private string code;
		private string description;
		private double amount;

		public Surcharge() { }

		public Surcharge(string code, string description, double amount)
		{
			this.code = code;
			this.description = description;
			this.amount = amount;
		}

		/// <summary>
		/// Copies through the getters, so a subclass that overrides them decides what the copy
		/// receives; a null s throws NullReferenceException.
		/// </summary>
		public Surcharge(Surcharge s)
		{
			this.code = s.getCode();
			this.description = s.getDescription();
			this.amount = s.getAmount();
		}

		public virtual string getCode()
		{
			return this.code;
		}

		public virtual void setCode(string code)
		{
			this.code = code;
		}

		public virtual string getDescription()
		{
			return this.description;
		}

		public virtual void setDescription(string description)
		{
			this.description = description;
		}

		public virtual double getAmount()
		{
			return this.amount;
		}

		public virtual void setAmount(double amount)
		{
			this.amount = amount;
		}

		public override string ToString()
		{
			return ObjectPrinter.convertSurchargeToString(this, 0);
		}
	}
}
