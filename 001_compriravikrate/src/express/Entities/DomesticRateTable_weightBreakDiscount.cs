using System;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// Weight breaks for one discount id; the min and max arrays are meant to be read by the same
	/// index.
	/// </summary>
	[Serializable]
	public class DomesticRateTable_weightBreakDiscount : java.io.Serializable
	{
		private String discountId;
		private long[] weightBreakMin;
		private long[] weightBreakMax;

		//Start member functions

		/**
		 * Get and Set functions for Discount Id
		 */
		public virtual String getDiscountId()
		{
			return discountId;
		}
		public virtual void setDiscountId(String _discountId)
		{
			discountId = _discountId;
		}

		/**
		 * Get and Set functions for Weight Break Minimum
		 */
		public virtual long[] getWeightBreakMin()
		{
			return weightBreakMin;
		}
		public virtual void setWeightBreakMin(long[] _weightBreakMin)
		{
			weightBreakMin = _weightBreakMin;
		}

		/**
		 * Get and Set functions for Weight Break Maximum
		 */
		public virtual long[] getWeightBreakMax()
		{
			return weightBreakMax;
		}
		public virtual void setWeightBreakMax(long[] _weightBreakMax)
		{
			weightBreakMax = _weightBreakMax;
		}
		
		//End member functions
		public DomesticRateTable_weightBreakDiscount()
		{
		}
		/// <summary>
		/// Shares the arrays with the source; changing an element changes both objects.
		/// </summary>
		public DomesticRateTable_weightBreakDiscount(DomesticRateTable_weightBreakDiscount value)
		{
			//Start data copy initialization
			setDiscountId(value.getDiscountId());
			setWeightBreakMin(value.getWeightBreakMin());
			setWeightBreakMax(value.getWeightBreakMax());
			//End data copy initialization
		}  
	}
}
