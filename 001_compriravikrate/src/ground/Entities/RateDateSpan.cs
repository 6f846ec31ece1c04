using System;

namespace com.priravik.rate.ground.Entities
{
	/// <summary>
	/// Plain holder for a rate period with its rate year; dates are kept as strings, not parsed.
	/// </summary>
	[Serializable]
	public class RateDateSpan : java.io.Serializable
	{
		private String startDate;
		private String endDate;
		private int rateYear;

		public virtual String getStartDate()
		{
			return startDate;
		}
		public virtual void setStartDate(String startDate)
		{
			this.startDate = startDate;
		}
		public virtual String getEndDate()
		{
			return endDate;
		}
		public virtual void setEndDate(String endDate)
		{
			this.endDate = endDate;
		}
		public virtual int getRateYear()
		{
			return rateYear;
		}
		public virtual void setRateYear(int rateYear)
		{
			this.rateYear = rateYear;
		}
		
		public RateDateSpan()
		{
		}
		/// <summary>
		/// Copies field by field; strings are shared, which is fine as they are immutable.
		/// </summary>
		public RateDateSpan(RateDateSpan value)
		{
			//Start data copy initialization
			setStartDate(value.getStartDate());
			setEndDate(value.getEndDate());
			setRateYear(value.getRateYear());
			//End data copy initialization
		}
	    /// <summary>
	    /// Compares all three fields; throws if this object's start or end date is null.
	    /// </summary>
	    public virtual bool equals(RateDateSpan value)
		{
			//Start parent equals checks
			if (!getStartDate().Equals(value.getStartDate()))
				return false;
			if (!getEndDate().Equals(value.getEndDate()))
				return false;
			if (getRateYear() != value.getRateYear())
				return false;
			//End parent equals checks
			return true;
		}

		// I chose to use a long value so that this field is always 64 bits regardless of implementation.
		private const long serialVersionUID = 1L;
	}
}
