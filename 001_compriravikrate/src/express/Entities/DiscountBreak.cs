namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// DiscountBreak is a common data object that stores discount and rebate information for 
	/// both international rating and intracountry U.S. domestic rating.
	/// </summary>
	public class DiscountBreak
	{
		/// <summary>
		/// Discount amount as flat dollars
		/// </summary>
		public long dollarDiscount = 0;
		/// <summary>
		/// Discount amount as percent to discount
		/// </summary>
		public long percentDiscount = 0;
		/// <summary>
		/// rebate amount as flat dollars
		/// </summary>
		public long dollarRebate = 0;
		/// <summary>
		/// rebate amount as percent to rebate
		/// </summary>
		public long percentRebate = 0;
		/// <summary>
		/// minimum charge for the service level and weight
		/// </summary>
		public long zonedMinimum = 0;

		/// <summary>
		/// Default constructor; initialized values to 0
		/// </summary>
		public DiscountBreak()
		{
			dollarDiscount = 0;
			percentDiscount = 0;
			dollarRebate = 0;
			percentRebate = 0;
			zonedMinimum = 0;
		}
		/// <summary>
		/// Constructor that builds a DiscountBreak from an already existing IntlRateTable_discountBreak
		/// </summary>
		/// <param name="db">Existing dicountBreak</param>
		public DiscountBreak(IntlRateTable_discountBreak db)
		{
			dollarDiscount = db.getDiscFlat();
			percentDiscount = db.getDiscPct();
			dollarRebate = db.getRebAmt();
			percentRebate = db.getRebPct();
			zonedMinimum = db.getZonedMin();
		}

		/// <summary>
		/// Constructor that builds a DiscountBreak from an already existing IntraCountryRateScale_discountBreak
		/// </summary>
		/// <param name="db">IntraCountryRateScale_discountBreak</param>
		/// <param name="realWeight">rated weight for comparison</param>
		public DiscountBreak(IntraCountryRateScale_discountBreak db, long realWeight)
		{
			// A DiscWeightMin of zero turns off the heavy-weight breaks. Otherwise the minimum is
			// scaled by 100 to match realWeight's units, so a minimum of 150 applies from
			// realWeight 15000 up.
			if (db.getDiscWeightMin() != 0 && realWeight >= db.getDiscWeightMin() * 100)
			{
				dollarDiscount = db.getHWDollarDiscount();
				percentDiscount = db.getHWPctDiscount();
				dollarRebate = db.getHWDollarRebate();
				percentRebate = db.getHWPctRebate();
				zonedMinimum = db.getHWMinimumCharge();
			}
			else
			{
				// Below the heavy-weight minimum, or with none set, the standard discount, rebate
				// and minimum-charge values are used.
				dollarDiscount = db.getDollarDiscount();
				percentDiscount = db.getPctDiscount();
				dollarRebate = db.getDollarRebate();
				percentRebate = db.getPctRebate();
				zonedMinimum = db.getMinimumCharge();
			}
		}
		/// <summary>
		/// Return a copy of this
		/// </summary>
		/// <returns>cloned object</returns>
		/// <exception cref="CloneNotSupportedException">thrown if clone not supported</exception>
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		/// <summary>
		/// Create string representation of this
		/// </summary>
		/// <returns>string</returns>
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	} //End of class DiscountBreak
}
