/*
 * Holds the discount and fuel settings of one zone in a domestic rate table: zone id and number,
 * minimum charges, weight breaks, fixed fuel and fuel cap percentages, a global fuel indicator,
 * and minimum billable box and tube weights. Beyond get/set pairs and a copy constructor it has no
 * logic. Values are stored exactly as given, with no range or consistency checks.
 */
namespace com.priravik.rate.express.Entities
{
    using System;
    using com.priravik.rate.service.@internal;
    /// <summary>
    /// Because the type is serializable, every private field below is written when an instance is
    /// serialized, including the weight breaks and both weights.
    /// </summary>
    [Serializable]
    public class DomesticRateTable_zoneDiscountInfo
    {

        private static readonly long serialVersionUID = 1L;
        private long fixedFuelPct;
        private long fuelCapPct;
        private String globalFuelIndicator;
        private com.priravik.rate.service.@internal.Weight minimumBillableBoxWeight;
        private com.priravik.rate.service.@internal.Weight minimumBillableTubeWeight;
        private String zoneID;
        private long zoneNumber;
        /// <summary>
        /// Held as a plain array whose length and contents are never checked. getMinCharge hands
        /// back this same array, so writing to it changes this object.
        /// </summary>
        private long[] minCharge;
        private DomesticRateTable_zoneDiscountWeightBreakCollection weightBreaks;

        public virtual String getZoneID()
        {
            return zoneID;
        }

        public virtual void setZoneID(String _zoneID)
        {
            zoneID = _zoneID;
        }

        public virtual long getZoneNumber()
        {
            return zoneNumber;
        }

        public virtual void setZoneNumber(long _zoneNumber)
        {
            zoneNumber = _zoneNumber;
        }

        public virtual long[] getMinCharge()
        {
            return minCharge;
        }

        public virtual void setMinCharge(long[] _minCharge)
        {
            minCharge = _minCharge;
        }

        public virtual DomesticRateTable_zoneDiscountWeightBreakCollection getWeightBreaks()
        {
            return weightBreaks;
        }

        public virtual void setWeightBreaks(DomesticRateTable_zoneDiscountWeightBreakCollection _weightBreaks)
        {
            weightBreaks = _weightBreaks;
        }

        public virtual long getFixedFuelPct()
        {
            return fixedFuelPct;
        }

        public virtual void setFixedFuelPct(long fixedFuelPct)
        {
            this.fixedFuelPct = fixedFuelPct;
        }

        public virtual long getFuelCapPct()
        {
            return fuelCapPct;
        }

        public virtual void setFuelCapPct(long fuelCapPct)
        {
            this.fuelCapPct = fuelCapPct;
        }

        public virtual String getGlobalFuelIndicator()
        {
            return globalFuelIndicator;
        }

        public virtual void setGlobalFuelIndicator(String globalFuelIndicator)
        {
            this.globalFuelIndicator = globalFuelIndicator;
        }

        public virtual Weight getMinimumBillableBoxWeight()
        {
            return minimumBillableBoxWeight;
        }

        public virtual void setMinimumBillableBoxWeight(Weight minimumBillableBoxWeight)
        {
            this.minimumBillableBoxWeight = minimumBillableBoxWeight;
        }

        public virtual Weight getMinimumBillableTubeWeight()
        {
            return minimumBillableTubeWeight;
        }

        public virtual void setMinimumBillableTubeWeight(Weight minimumBillableTubeWeight)
        {
            this.minimumBillableTubeWeight = minimumBillableTubeWeight;
        }

        /// <summary>
        /// Copies through the virtual setters, so a subclass override runs during the copy. The
        /// minCharge array is shared with the source rather than cloned. A null source throws.
        /// </summary>
        public DomesticRateTable_zoneDiscountInfo(DomesticRateTable_zoneDiscountInfo value)
        {
            setZoneID(value.getZoneID());
            setZoneNumber(value.getZoneNumber());
            setMinCharge(value.getMinCharge());
            setWeightBreaks(value.getWeightBreaks());
            setFixedFuelPct(value.getFixedFuelPct());
            setFuelCapPct(value.getFuelCapPct());
            setGlobalFuelIndicator(value.getGlobalFuelIndicator());
            setMinimumBillableBoxWeight(value.getMinimumBillableBoxWeight());
            setMinimumBillableTubeWeight(value.getMinimumBillableTubeWeight());
        }

        /// <summary>
        /// Leaves every field at its default: the numbers are zero, and the strings and minCharge
        /// are null.
        /// </summary>
        public DomesticRateTable_zoneDiscountInfo() { }

    }

}
