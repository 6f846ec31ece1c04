/*
 * Serializable holder for four long values of an international rate table hub break: two discounts
 * and two rebates, each with a getter and a setter, plus a copy constructor.
 */
using System;

namespace com.priravik.rate.express.Entities
{
    [Serializable]
    public class IntlRateTable_hubBreak
    {
        private long dollDisc;
        private long percentDisc;
        private long dollReb;
        private long pctReb;

        public long getDollDisc()
        {
            return dollDisc;
        }

        public void setDollDisc(long _dollDisc)
        {
            dollDisc = _dollDisc;
        }

        public long getPercentDisc()
        {
            return percentDisc;
        }

        public void setPercentDisc(long _percentDisc)
        {
            percentDisc = _percentDisc;
        }

        public long getDollReb()
        {
            return dollReb;
        }

        public void setDollReb(long _dollReb)
        {
            dollReb = _dollReb;
        }

        public long getPctReb()
        {
            return pctReb;
        }

        public void setPctReb(long _pctReb)
        {
            pctReb = _pctReb;
        }

        public IntlRateTable_hubBreak()
        {
        }

        /// <summary>
        /// Copies the four values from value one field at a time; since all fields are longs, the
        /// new object shares no mutable state with value.
        /// </summary>
        public IntlRateTable_hubBreak(IntlRateTable_hubBreak value)
        {
            this.setDollDisc(value.getDollDisc());
            this.setPercentDisc(value.getPercentDisc());
            this.setDollReb(value.getDollReb());
            this.setPctReb(value.getPctReb());
        }
    }
}
