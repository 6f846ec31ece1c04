using System;
using com.priravik.rate.ground.Entities;

namespace com.priravik.rate.smartpost.Entities
{
	/// <summary>
	/// Minimum charge rule of a Smartpost account: a flat minimum rate in cents, or the base rate
	/// of a zone and weight, then adjusted by the offset amount and percent through the action.
	/// </summary>
	[Serializable()]
	public class MinimumCharge : java.io.Serializable
	{
		private int zoneNum;
		private int minimumRate;
		private double offsetAmount;
		private double offsetPercent;
		private MinimumChargeAction action;
		private double zoneWeightWeight;
		private int zoneWeightZone;
		private System.String freezeDate;

		public virtual int getZoneNum()
		{
			return zoneNum;
		}

		public virtual void setZoneNum(int value)
		{
			zoneNum = value;
		}

		public virtual int getMinimumRate()
		{
			return minimumRate;
		}

		public virtual void setMinimumRate(int value)
		{
			minimumRate = value;
		}

		public virtual double getOffsetAmount()
		{
			return offsetAmount;
		}

		public virtual void setOffsetAmount(double value)
		{
			offsetAmount = value;
		}

		public virtual double getOffsetPercent()
		{
			return offsetPercent;
		}

		public virtual void setOffsetPercent(double value)
		{
			offsetPercent = value;
		}

		public virtual MinimumChargeAction getAction()
		{
			return action;
		}

		public virtual void setAction(MinimumChargeAction value)
		{
			action = value;
		}

		public virtual double getZoneWeightWeight()
		{
			return zoneWeightWeight;
		}

		public virtual void setZoneWeightWeight(double value)
		{
			zoneWeightWeight = value;
		}

		public virtual int getZoneWeightZone()
		{
			return zoneWeightZone;
		}

		public virtual void setZoneWeightZone(int value)
		{
			zoneWeightZone = value;
		}

		public virtual System.String getFreezeDate()
		{
			return freezeDate;
		}

		public virtual void setFreezeDate(System.String value)
		{
			freezeDate = value;
		}
	}
}
