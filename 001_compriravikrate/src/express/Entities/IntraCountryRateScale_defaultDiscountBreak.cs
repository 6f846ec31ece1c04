/*
 * Holds one row of discount settings bound to a weight range: a begin and an end weight, dollar
 * and percent discounts and rebates, a minimum charge, a matching set of the same values prefixed
 * HW, and a minimum discount weight. All thirteen values are longs that start at 0 and are stored
 * and returned without checks, so nothing here enforces beginWeight <= endWeight or any unit. The
 * copy constructor copies every field through the getters and setters, and ToString defers to
 * ObjectImpl.jloToString.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using java.io;
using java.lang;
using java.util;

namespace com.priravik.rate.express.Entities
{
	[Serializable()]
	public class IntraCountryRateScale_defaultDiscountBreak:java.io.Serializable
	{
		/// <summary>
		/// Begin and end weights bound the range that this row covers; the setters accept any pair,
		/// including one where begin is greater than end.
		/// </summary>
		private long beginWeight;
		private long endWeight;
		private long dollarDiscount;
		private long pctDiscount;
		private long dollarRebate;
		private long pctRebate;
		private long minimumCharge;
		/// <summary>
		/// The HW-prefixed fields mirror the five unprefixed discount, rebate and minimum values
		/// one for one, but they are set and read independently of them.
		/// </summary>
		private long HWDollarDiscount;
		private long HWPctDiscount;
		private long HWDollarRebate;
		private long HWPctRebate;
		private long HWMinimumCharge;
		/// <summary>
		/// Kept separately from beginWeight; nothing in this class relates the two values.
		/// </summary>
		private long discWeightMin;
		
		public virtual long getBeginWeight()
		{
			return beginWeight;
		}
		
		public virtual void  setBeginWeight(long _beginWeight)
		{
			beginWeight = _beginWeight;
		}
		
		public virtual long getEndWeight()
		{
			return endWeight;
		}
		
		public virtual void  setEndWeight(long _endWeight)
		{
			endWeight = _endWeight;
		}
		
		public virtual long getDollarDiscount()
		{
			return dollarDiscount;
		}
		
		public virtual void  setDollarDiscount(long _dollarDiscount)
		{
			dollarDiscount = _dollarDiscount;
		}
		
		public virtual long getPctDiscount()
		{
			return pctDiscount;
		}
		
		public virtual void  setPctDiscount(long _pctDiscount)
		{
			pctDiscount = _pctDiscount;
		}
		
		public virtual long getDollarRebate()
		{
			return dollarRebate;
		}
		
		public virtual void  setDollarRebate(long _dollarRebate)
		{
			
			dollarRebate = _dollarRebate;
		}
		
		public virtual long getPctRebate()
		{
			return pctRebate;
		}
		
		public virtual void  setPctRebate(long _pctRebate)
		{
			
			pctRebate = _pctRebate;
		}
		
		public virtual long getMinimumCharge()
		{
			return minimumCharge;
		}
		
		public virtual void  setMinimumCharge(long _minimumCharge)
		{
			
			minimumCharge = _minimumCharge;
		}
		
		public virtual long getHWDollarDiscount()
		{
			return HWDollarDiscount;
		}
		
		public virtual void  setHWDollarDiscount(long _HWDollarDiscount)
		{
			
			HWDollarDiscount = _HWDollarDiscount;
		}
		
		public virtual long getHWPctDiscount()
		{
			return HWPctDiscount;
		}
		
		public virtual void  setHWPctDiscount(long _HWPctDiscount)
		{
			
			HWPctDiscount = _HWPctDiscount;
		}
		
		public virtual long getHWDollarRebate()
		{
			return HWDollarRebate;
		}
		
		public virtual void  setHWDollarRebate(long _HWDollarRebate)
		{
			
			HWDollarRebate = _HWDollarRebate;
		}
		
		public virtual long getHWPctRebate()
		{
			return HWPctRebate;
		}
		
		public virtual void  setHWPctRebate(long _HWPctRebate)
		{
			
			HWPctRebate = _HWPctRebate;
		}
		
		public virtual long getHWMinimumCharge()
		{
			return HWMinimumCharge;
		}
		
		public virtual void  setHWMinimumCharge(long _HWMinimumCharge)
		{
			
			HWMinimumCharge = _HWMinimumCharge;
		}
		
		public virtual long getDiscWeightMin()
		{
			return discWeightMin;
		}
		
		public virtual void  setDiscWeightMin(long _discWeightMin)
		{
			
			discWeightMin = _discWeightMin;
		}
		
		public IntraCountryRateScale_defaultDiscountBreak():base()
		{
		}
		/// <summary>
		/// A null argument makes the first getter call throw NullReferenceException before any
		/// field is assigned.
		/// </summary>
		public IntraCountryRateScale_defaultDiscountBreak(IntraCountryRateScale_defaultDiscountBreak value):base()
		{
			// Each value is copied through a virtual setter, so a subclass that overrides a setter
			// also runs its override during a copy.
			setBeginWeight(value.getBeginWeight());
			setEndWeight(value.getEndWeight());
			setDollarDiscount(value.getDollarDiscount());
			setPctDiscount(value.getPctDiscount());
			setDollarRebate(value.getDollarRebate());
			setPctRebate(value.getPctRebate());
			setMinimumCharge(value.getMinimumCharge());
			setHWDollarDiscount(value.getHWDollarDiscount());
			setHWPctDiscount(value.getHWPctDiscount());
			setHWDollarRebate(value.getHWDollarRebate());
			setHWPctRebate(value.getHWPctRebate());
			setHWMinimumCharge(value.getHWMinimumCharge());
			// discWeightMin is the last of the thirteen copies; a new field needs its own pair of
			// calls here, or copies will leave it at 0.
			setDiscWeightMin(value.getDiscWeightMin());
		}
		override public System.String ToString()
        {
            return ObjectImpl.jloToString(this);
		}
	}
}
