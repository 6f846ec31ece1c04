using System;
using com.priravik.rate.util;

namespace com.priravik.rate.express.Entities
{
    /// <summary>  
    /// This class is the idiomatic representation of the record in the TT_INTLRATESCALE
    /// table created by the taxtable system.
    /// Instances must be initialized before they can be used.
    /// Usually, they are initialized by the IntlRateTableDataAccess.load
    /// method after being created using the static factory method
    /// IntlRateTableDataAccess.create
    /// </summary>
    public class IntlRateTable_discount : java.io.Serializable
    {
        /// <summary> char, must be initialized before use. weightType for discountWeightBreaks.
        /// </summary>
        private char discountWgtType;
        /// <summary> DiscountBreakCollection, must be initialized before use.
        /// Usually, null means no discount break instances should be applied.
        /// </summary>
        private IntlRateTable_discountBreakCollection discountBreaks;
		public virtual char getDiscountWgtType()
		{
			return discountWgtType;
		}
		public virtual void setDiscountWgtType(char _discountWgtType)
		{
			discountWgtType = _discountWgtType;
		}
		public virtual IntlRateTable_discountBreakCollection getDiscountBreaks()
		{
			return discountBreaks;
		}
		public virtual void setDiscountBreaks(IntlRateTable_discountBreakCollection _discountBreaks)
		{
			discountBreaks = _discountBreaks;
		}
        /// <summary>
        /// Both fields keep their defaults until they are set.
        /// </summary>
        public IntlRateTable_discount()
		{
		}
        /// <summary> Copy Constructor.
        /// Used to make copies of instances for preventing
        /// inadvertently changing the underlying data.
        /// </summary>
        public IntlRateTable_discount(IntlRateTable_discount value)
		{
			// The breaks collection is shared with the source, not deep-copied.
			setDiscountWgtType(value.getDiscountWgtType());
			setDiscountBreaks(value.getDiscountBreaks());
		}
	}
}
