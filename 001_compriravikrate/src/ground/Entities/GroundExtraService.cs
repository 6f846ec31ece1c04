using System;

namespace com.priravik.rate.ground.Entities
{
	/// <summary>
	/// One extra-service charge of a ground extra-service table: the service type and its amount.
	/// </summary>
	[Serializable()]
	public class GroundExtraService : java.io.Serializable
	{
		private System.String type;

		private double amount;

		public virtual System.String getType()
		{
			return type;
		}

		public virtual void setType(System.String value)
		{
			type = value;
		}

		public virtual double getAmount()
		{
			return amount;
		}

		public virtual void setAmount(double value)
		{
			amount = value;
		}
	}
}
