/*
 * Holds one fuel surcharge setting: a whole-number percentage, its transportation type, and fixed
 * and capped flags. A new instance starts at zero, JET, not fixed and not capped, and each value
 * is then read or replaced through its own getter and setter.
 */
namespace com.priravik.rate.express.Entities
{
	public class FuelPercentage
	{

		private long percentage;
		private TransportationType transportationType;
		private bool fixedPercentage;
		private bool capped;

		public FuelPercentage()
		{
			percentage = 0;
			transportationType = TransportationType.JET;
			fixedPercentage = false;
			capped = false;
		}

		public virtual long getPercentage()
		{
			return percentage;
		}

		public virtual void setPercentage(long percentage)           
		{
			this.percentage = percentage;
		}

		public virtual TransportationType getTransportationType()
		{
			return transportationType;
		}

		public virtual void setTransportationType(TransportationType transportationType)
		{
			// A null argument is stored as JET, the same default the constructor sets.
			if (transportationType == null)
			{
				transportationType = TransportationType.JET;
			}
			this.transportationType = transportationType;
		}

		public virtual bool isFixed()
		{
			return fixedPercentage;
		}

		public virtual void setFixed(bool isFixed)
		{
			fixedPercentage = isFixed;
		}

		public virtual bool isCapped()
		{
			return capped;
		}

		public virtual void setCapped(bool isCapped)
		{
			capped = isCapped;
		}
	}
}
