/*
 * Holds one discount break of an intra-country rate scale as thirteen long values. These are a
 * weight range given by beginWeight and endWeight, discount, rebate and minimum-charge amounts, a
 * parallel set of the same five amounts under the HW prefix, and discWeightMin. It is a plain
 * serializable value holder with getter and setter pairs and no checks. Nothing here enforces any
 * relation between the values, such as beginWeight not exceeding endWeight. The copy constructor
 * gives an independent duplicate because every field is a primitive.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.express.Entities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class IntraCountryRateScale_discountBreak : System.Object, java.io.Serializable
	{
		/// <summary>
		/// All fields are whole numbers; their units and scale come from the code that fills them,
		/// not from this class.
		/// </summary>
		private long beginWeight;
		private long endWeight;
		/// <summary>
		/// Discounts and rebates each have a dollar form and a percentage form side by side; this
		/// class does not choose between them.
		/// </summary>
		private long dollarDiscount;
		private long pctDiscount;
		private long dollarRebate;
		private long pctRebate;
		private long minimumCharge;
		/// <summary>
		/// The HW fields mirror the five unprefixed amount fields one for one and are read and
		/// written separately.
		/// </summary>
		private long HWDollarDiscount;
		private long HWPctDiscount;
		private long HWDollarRebate;
		private long HWPctRebate;
		private long HWMinimumCharge;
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
		
		/// <summary>
		/// Leaves every field at 0.
		/// </summary>
		public IntraCountryRateScale_discountBreak()
		{
		}

		/// <summary>
		/// Copies all thirteen fields through the virtual getters and setters, so a subclass that
		/// overrides them changes what is copied. A null value throws before any field is set.
		/// </summary>
		public IntraCountryRateScale_discountBreak(IntraCountryRateScale_discountBreak value)
		{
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
			setDiscWeightMin(value.getDiscWeightMin());
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
