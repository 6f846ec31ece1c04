/*
 * Holds the scalar settings of one domestic rate table detail record and its weight break
 * collection, all as plain get/set pairs. findWeightBreak reads that collection to choose the
 * break used to look up a rate in a rate scale, so the collection must be set before it is called.
 * Copies made by the copy constructor or by MemberwiseClone share the same weight break collection
 * with the original, so a change to the breaks through one record is seen by the other.
 */
namespace com.priravik.rate.express.Entities
{
	using System;
	using com.ms.vjsharp.cor;

	[System.Serializable()]
		// Only the Visual J# .NET compiler understands the following attribute.
		[JavaInterfaces(
		"1;java/io/Serializable;")]
	public class DomesticRateTable_details : java.io.Serializable
	{
		public virtual int getAveragePackageWeightMinimum()
		{
			return averagePackageWeightMinimum;
		}

		public virtual void setAveragePackageWeightMinimum(int averagePackageWeightMinimum)
		{
			this.averagePackageWeightMinimum = averagePackageWeightMinimum;
		}

		public virtual int getShipmentWeightMinimum()
		{
			return shipmentWeightMinimum;
		}

		public virtual void setShipmentWeightMinimum(int shipmentWeightMinimum)
		{
			this.shipmentWeightMinimum = shipmentWeightMinimum;
		}

		public virtual short getServiceType()
		{
			return serviceType;
		}

		public virtual void setServiceType(short _serviceType)
		{
			serviceType = _serviceType;
		}

		public virtual short getServiceType2()
		{
			return serviceType2;
		}

		public virtual void setServiceType2(short _serviceType2)
		{
			serviceType2 = _serviceType2;
		}

		public virtual System.String getPrimaryRatescale()
		{
			return primaryRatescale;
		}

		public virtual void setPrimaryRatescale(System.String _primaryRatescale)
		{
			primaryRatescale = _primaryRatescale;
		}

		public virtual System.String getHvywtRatescale()
		{
			return hvywtRatescale;
		}

		public virtual void setHvywtRatescale(System.String _hvywtRatescale)
		{
			hvywtRatescale = _hvywtRatescale;
		}

		public virtual long getBeginDate()
		{
			return beginDate;
		}

		public virtual void setBeginDate(long _beginDate)
		{
			beginDate = _beginDate;
		}

		public virtual long getEndDate()
		{
			return endDate;
		}

		public virtual void setEndDate(long _endDate)
		{
			endDate = _endDate;
		}

		public virtual System.String getAccountNumber()
		{
			return accountNumber;
		}

		public virtual void setAccountNumber(System.String _accountNumber)
		{
			accountNumber = _accountNumber;
		}

		public virtual char getBestDiscIndicator()
		{
			return bestDiscIndicator;
		}

		public virtual void setBestDiscIndicator(char _bestDiscIndicator)
		{
			bestDiscIndicator = _bestDiscIndicator;
		}

		public virtual long getMinimumCharge()
		{
			return minimumCharge;
		}

		public virtual void setMinimumCharge(long _minimumCharge)
		{
			minimumCharge = _minimumCharge;
		}

		public virtual long getMinimumWeight()
		{
			return minimumWeight;
		}

		public virtual void setMinimumWeight(long _minimumWeight)
		{
			minimumWeight = _minimumWeight;
		}

		public virtual char getUnusedFlag()
		{
			return unusedFlag;
		}

		public virtual void setUnusedFlag(char _unusedFlag)
		{
			unusedFlag = _unusedFlag;
		}

		public virtual char getUnusedFlag1()
		{
			return unusedFlag1;
		}

		public virtual void setUnusedFlag1(char _unusedFlag1)
		{
			unusedFlag1 = _unusedFlag1;
		}

		public virtual System.String getRatingEnableFlag()
		{
			return ratingEnableFlag;
		}

		public virtual void setRatingEnableFlag(System.String _ratingEnableFlag)
		{
			ratingEnableFlag = _ratingEnableFlag;
		}

		public virtual long getOverSizeMinWeight()
		{
			return overSizeMinWeight;
		}

		public virtual void setOverSizeMinWeight(long _overSizeMinWeight)
		{
			overSizeMinWeight = _overSizeMinWeight;
		}

		/// <summary>
		/// Returns the stored collection itself, so changes made through it affect this record and
		/// any copy sharing it.
		/// </summary>
		public virtual DomesticRateTable_weightBreakCollection getWeightBreak()
		{
			return weightBreak;
		}

		/// <summary>
		/// Stores the reference it is given; a null here makes findWeightBreak throw when it calls
		/// size().
		/// </summary>
		public virtual void setWeightBreak(DomesticRateTable_weightBreakCollection _weightBreak)
		{
			weightBreak = _weightBreak;
		}

		/// <summary>
		/// Leaves the numbers at zero, the chars at '\0', and the strings and weight break
		/// collection null.
		/// </summary>
		public DomesticRateTable_details()
		{
		}

		/// <summary>
		/// Copy constructor. Average package and shipment weight minimums are copied along with
		/// the other fields. The weight break collection is shared by reference, not duplicated.
		/// </summary>
		public DomesticRateTable_details(DomesticRateTable_details value)
		{
			setAveragePackageWeightMinimum(value.getAveragePackageWeightMinimum());
			setShipmentWeightMinimum(value.getShipmentWeightMinimum());
			setServiceType(value.getServiceType());
			setServiceType2(value.getServiceType2());
			setPrimaryRatescale(value.getPrimaryRatescale());
			setHvywtRatescale(value.getHvywtRatescale());
			setBeginDate(value.getBeginDate());
			setEndDate(value.getEndDate());
			setAccountNumber(value.getAccountNumber());
			setBestDiscIndicator(value.getBestDiscIndicator());
			setMinimumCharge(value.getMinimumCharge());
			setMinimumWeight(value.getMinimumWeight());
			setUnusedFlag(value.getUnusedFlag());
			setUnusedFlag1(value.getUnusedFlag1());
			setRatingEnableFlag(value.getRatingEnableFlag());
			setOverSizeMinWeight(value.getOverSizeMinWeight());
			setWeightBreak(value.getWeightBreak());
		}

		/*
		List weight breaks are assumed to be ordered in increasing order of weight.
		If rated weight is < the first weight break, the first weight break is
		returned.  Otherwise, the first weight break that the rated weight equals
		or exceeds becomes the weight break that will be used to find the rate in
		the rate scale.
		*/
		public virtual DomesticRateTable_weightBreak findWeightBreak(com.priravik.rate.service.@internal.Weight ratedWeight)
		{
			// Break values are multiplied by 100 before the comparison, so ratedWeight.amount is
			// on a scale 100 times finer: a break of 5 lines up with an amount of 500.
			DomesticRateTable_weightBreakCollection weightBreaks = getWeightBreak();

			// Returned unchanged when the collection is empty, which gives null.
			DomesticRateTable_weightBreak weightBreak = null;
			// Example with breaks 1, 5, 10: amount 700 passes 100 and 500 and meets 1000 > 700 at
			// index 2, which returns break 5. Amount 50 stops at index 0 and returns 1. Amount
			// 1500 exceeds every break, so the loop ends holding the last one, 10.
			for (int i = 0; i < weightBreaks.size(); i++)
			{
				weightBreak = weightBreaks.get(i);
				// The 100L literal makes the multiplication 64-bit before the comparison with the
				// amount.
				if ((weightBreak.getWgtBreak() * 100L) > ratedWeight.amount)
				{
					// Below the first break there is no lower break to fall back on, so the first
					// break is kept.
					if (i == 0)
					{
						break;
					}
					else
					{
						// Given ascending order, the break just before the first larger one is the
						// highest break that does not exceed the rated weight.
						weightBreak = weightBreaks.get(i - 1);
						break;
					}
				}
				else if ((weightBreak.getWgtBreak() * 100L) == ratedWeight.amount)
				{
					// An exact match returns this break directly, so amount 500 with the breaks
					// above gives 5.
					break;
				}
			}
			return weightBreak;
		}
		[System.NonSerialized]
		private const System.Int64 serialVersionUID = 1L;
		private int averagePackageWeightMinimum;
		private int shipmentWeightMinimum;
		private short serviceType;
		private short serviceType2;
		private System.String primaryRatescale;
		private System.String hvywtRatescale;
		/// <summary>
		/// The dates are only stored and returned here; this class does no date checks on them.
		/// </summary>
		private long beginDate;
		private long endDate;
		private System.String accountNumber;
		private char bestDiscIndicator;
		private long minimumCharge;
		private long minimumWeight;
		private char unusedFlag;
		private char unusedFlag1;
		private System.String ratingEnableFlag;
		private long overSizeMinWeight;
		private DomesticRateTable_weightBreakCollection weightBreak;

		#region Auto-converted methods for object
		[JavaFlags(4227077)]
		[JavaThrownExceptions(
			"1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// The returned object comes from base.MemberwiseClone, a shallow copy, so it shares
			// the weight break collection and strings with this record.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		#endregion
	}
}
