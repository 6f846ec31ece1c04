/*
 * Holds the priced result for one package: base, net, minimum and rebate charges, freight discount
 * totals, billing, dim and oversize weights, and arrays of surcharges, discounts and rebates. Both
 * constructors first run init, which gives every field a non-null default, so a new instance can
 * be read, summed or compared before any setter runs. The copy constructor moves scalars and
 * weights through the setters and rebuilds the three arrays element by element with the Surcharge
 * and Discount copy constructors. Setters store what they are given, and sumDiscounts adds up the
 * discount amounts.
 */
using System;
using System.IO;
using com.ms.vjsharp.lang;
using com.priravik.rate.util;

namespace com.priravik.rate
{
	/// <summary>  
	/// This class represents the charges for the transport of a package between two 
	/// locations.  It consists of shipping charges, surcharges, and discounts.
	/// </summary>
	public class PackageRate : java.io.Serializable
    {
        private double baseCharge;
        private double netCharge;
		private double rebate;
		private double minimumCharge;
        /// <summary> a relatable id for the package (to relate the transportation with some package)
        /// </summary>
        private String id;
        /// <summary>
        /// The three Weight fields start as zero "LBS" weights from init; Equals calls Equals on
        /// this instance's billing, dim and oversize weights, so they must be non-null whenever
        /// Equals is used.
        /// </summary>
        private Weight billingWeight;
		/// <summary>
		/// Surcharges, discounts and rebates start as empty arrays; the setters also accept null,
		/// which sumDiscounts and the copy constructor handle by skipping the array.
		/// </summary>
		private Surcharge[] surcharges;
		private Discount[] discounts;
		private double totalFreightDiscount;
		private double netFreight;
		private Weight dimWeight;
		private Weight overSizeWeight;
		private String weightMethod;
		private String minChargeCode;
		private Discount[] rebates;
        private const long serialVersionUID = 1L;

		/// <summary>
		/// Null or any other type is unequal. Equals compares the amounts, the billing, dim and
		/// oversize weights, and the min charge code. The id, net charge, weight method and the
		/// surcharge, discount and rebate arrays are not compared.
		/// </summary>
		public override bool Equals(Object o)
		{
			// The as cast yields null both for null and for any other type, so both cases return
			// false here.
			PackageRate p = o as PackageRate;
			if (p == null)
				return false;
			// Amounts are compared exactly with !=, so 0.1 + 0.2 and 0.3, which differ in the last
			// binary digit, count as unequal.
			if (baseCharge != p.baseCharge)
				return false;
			if (rebate != p.rebate)
				return false;
			if (minimumCharge != p.minimumCharge)
				return false;
			if (!billingWeight.Equals(p.billingWeight))
				return false;
			if (totalFreightDiscount != p.totalFreightDiscount)
				return false;
			if (netFreight != p.netFreight)
				return false;
			if (!dimWeight.Equals(p.dimWeight))
				return false;
			if (!overSizeWeight.Equals(p.overSizeWeight))
				return false;
			if (!StringImpl.equals(minChargeCode, p.minChargeCode))
				return false;
			return true;
		}

        /// <summary>
        /// Sets every field to a non-null default: zero amounts, empty strings, empty arrays and
        /// zero weights tagged "LBS". Both constructors rely on it running before anything else.
        /// </summary>
        private void  init()
		{
			baseCharge = (double) 0;
			netCharge = (double) 0;
			rebate = (double) 0;
			minimumCharge = (double) 0;
			id = "";
			billingWeight = new Weight((double) 0, "LBS");
			surcharges = new Surcharge[0];
			discounts = new Discount[0];
			totalFreightDiscount = (double) 0;
			netFreight = (double) 0;
			dimWeight = new Weight((double) 0, "LBS");
			overSizeWeight = new Weight((double) 0, "LBS");
			weightMethod = "";
			minChargeCode = "";
			rebates = new Discount[0];
		}

        /// <summary> Constructor for PackageRate with no parameters.
        /// </summary>
        public PackageRate()
		{
			init();
		}

        /// <summary> Copy constructor for PackageRate.
        /// <dependency role="Called by">PackageRate</dependency>
        /// <dependency role="Calls">PackageRate</dependency>
        /// <dependency role="Calls">PackageRate.setBaseCharge</dependency>
        /// <dependency role="Calls">PackageRate.setNetCharge</dependency>
        /// <dependency role="Calls">PackageRate.setRebate</dependency>
        /// <dependency role="Calls">PackageRate.setTotalFreightDiscount</dependency>
        /// <dependency role="Calls">PackageRate.setNetFreight</dependency>
        /// <dependency role="Calls">PackageRate.setMinimumCharge</dependency>
        /// <dependency role="Calls">PackageRate.setMinChargeCode</dependency>
        /// <dependency role="Calls">PackageRate.setId</dependency>
        /// <dependency role="Calls">PackageRate.setBillingWeight</dependency>
        /// <dependency role="Calls">PackageRate.setSurcharges</dependency>
        /// <dependency role="Calls">PackageRate.setDiscounts</dependency>
        /// <dependency role="Calls">PackageRate.setRebates</dependency>
        /// <dependency role="Calls">Surcharge.Surcharge(Surcharge)</dependency>
        /// <dependency role="Calls">Discount.Discount(Discount)</dependency>
        /// </summary>
        public PackageRate(PackageRate p)
		{
			// init runs first so that when p holds a null array the matching branch below is
			// skipped and the copy keeps an empty array: a p with null discounts gives a copy
			// whose getDiscounts is a zero-length array and whose sumDiscounts is 0.
			init();
			setBaseCharge(p.getBaseCharge());
			setNetCharge(p.getNetCharge());
			setRebate(p.getRebate());
			setMinimumCharge(p.getMinimumCharge());
			setId(p.getId());
			setBillingWeight(p.getBillingWeight());
			setMinChargeCode(p.getMinChargeCode());
			setWeightMethod(p.getWeightMethod());
			setDimWeight(p.getDimWeight());
			// These locals hide the fields of the same names and hold p's arrays, not this
			// instance's.
			Surcharge[] surcharges = p.getSurcharges();
			Discount[] discounts = p.getDiscounts();
			Discount[] rebates = p.getRebates();

			if (surcharges != null)
			{
                Surcharge[] tempSurcharges;
				// A new array of the same length is filled through the Surcharge copy constructor,
				// so replacing or reordering entries in the copy's array leaves p's array
				// untouched.
				tempSurcharges = new Surcharge[surcharges.Length];
				for (int i = 0; i < surcharges.Length; i++)
					tempSurcharges[i] = new Surcharge(surcharges[i]);
				setSurcharges(tempSurcharges);
			}
			if (discounts != null)
			{
                Discount[] tempDiscounts;
				tempDiscounts = new Discount[discounts.Length];
				for (int i = 0; i < discounts.Length; i++)
					tempDiscounts[i] = new Discount(discounts[i]);
				setDiscounts(tempDiscounts);
			}
			if (rebates != null)
			{
                Discount[] tempRebates;
				tempRebates = new Discount[rebates.Length];
				for (int i = 0; i < rebates.Length; i++)
					tempRebates[i] = new Discount(rebates[i]);
				setRebates(tempRebates);
			}
			setTotalFreightDiscount(p.getTotalFreightDiscount());
			setNetFreight(p.getNetFreight());
			setDimWeight(p.dimWeight);
			setOverSizeWeight(p.overSizeWeight);
			setWeightMethod(p.weightMethod);
		}
		/// <summary>
		/// Stores the caller's array reference itself, so later changes made through that array
		/// show up in this rate.
		/// </summary>
		public virtual void setSurcharges(Surcharge[] surcharges)
		{
			this.surcharges = surcharges;
		}
		public virtual Surcharge[] getSurcharges()
		{
			return surcharges;
		}
		public virtual void setId(String id)
		{
			this.id = id;
		}
		public virtual String getId()
		{
			return id;
		}
		public virtual void setBillingWeight(Weight billingWeight)
		{
			this.billingWeight = billingWeight;
		}
		public virtual Weight getBillingWeight()
		{
			return billingWeight;
		}

		/// <exception cref="java.io.IOException"/>
		private void writeObject(java.io.ObjectOutputStream oos)
		{
			// Writes the fields with Java's default serialization; readObject below reads them
			// back the same way.
			oos.defaultWriteObject();
		}
		/// <exception cref="java.lang.ClassNotFoundException"/>
		/// <exception cref="java.io.IOException"/>
		private void readObject(java.io.ObjectInputStream ois)
		{
			ois.defaultReadObject();
		}
		public virtual Discount[] getDiscounts()
		{
			return discounts;
		}
		public virtual void setDiscounts(Discount[] discounts)
		{
			this.discounts = discounts;
		}
		public virtual Weight getDimWeight()
		{
			return dimWeight;
		}
		public virtual void setDimWeight(Weight dimWeight)
		{
			this.dimWeight = dimWeight;
		}
		public virtual Weight getOverSizeWeight()
		{
			return overSizeWeight;
		}
		public virtual void setOverSizeWeight(Weight overSizeWeight)
		{
			this.overSizeWeight = overSizeWeight;
		}
		public virtual String getWeightMethod()
		{
			return weightMethod;
		}
		public virtual void setWeightMethod(String weightMethod)
		{
			this.weightMethod = weightMethod;
		}
		public virtual Discount[] getRebates()
		{
			return rebates;
		}
		public virtual void setRebates(Discount[] rebates)
		{
			this.rebates = rebates;
		}
		public virtual void setBaseCharge(double d)
		{
			baseCharge = d;
		}
		public virtual void setMinimumCharge(double d)
		{
			minimumCharge = d;
		}
		public virtual void setNetCharge(double d)
		{
			netCharge = d;
		}
		public virtual void setNetFreight(double d)
		{
			netFreight = d;
		}
		public virtual void setRebate(double d)
		{
			rebate = d;
		}
		public virtual void setTotalFreightDiscount(double d)
		{
			totalFreightDiscount = d;
		}
		public virtual double getBaseCharge()
		{
			return baseCharge;
		}
		public virtual double getMinimumCharge()
		{
			return minimumCharge;
		}
		public virtual double getNetCharge()
		{
			return netCharge;
		}
		public virtual double getNetFreight()
		{
			return netFreight;
		}
		public virtual double getRebate()
		{
			return rebate;
		}
		public virtual double getTotalFreightDiscount()
		{
			return totalFreightDiscount;
		}
		public virtual String getMinChargeCode()
		{
			return minChargeCode;
		}
		public virtual void setMinChargeCode(String minChargeCode)
		{
			this.minChargeCode = minChargeCode;
		}
		public override String ToString()
		{
			return ObjectPrinter.convertPackageRateToString(this, 0);
		}
		/// <summary> For computing total discounts.
		/// Useful for creating rated line items.
		/// </summary>
		public virtual double sumDiscounts()
		{
			// A null array gives 0 and null entries are skipped: amounts 5.0, null and 2.5 sum to
			// 7.5. Surcharges and rebates are not included.
			double ret = (double) 0;
			if (discounts != null)
			{
				for (int i = 0; i < discounts.Length; i++)
				{
					if (discounts[i] != null)
						ret = ret + discounts[i].getAmount();
				}
			}
			return ret;
		}
    }
}
