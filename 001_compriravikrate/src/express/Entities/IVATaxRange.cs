namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// One VAT range of the IVA tax table: a postal code range, the date it takes effect from and
	/// its tax percentage. Postal codes and yyyyMMdd dates compare as plain strings.
	/// </summary>
	public class IVATaxRange : java.io.Serializable
	{
		private System.String fromPostal;
		private System.String toPostal;
		private System.String effectiveDate;
		private long taxPct;

		public virtual void setFromPostal(System.String value)
		{
			fromPostal = value;
		}

		public virtual void setToPostal(System.String value)
		{
			toPostal = value;
		}

		public virtual void setEffectiveDate(System.String value)
		{
			effectiveDate = value;
		}

		public virtual long getTaxPct()
		{
			return taxPct;
		}

		public virtual void setTaxPct(long value)
		{
			taxPct = value;
		}

		public virtual bool isWithinEffectiveDate(System.String date)
		{
			return effectiveDate == null || System.String.CompareOrdinal(effectiveDate, date) <= 0;
		}

		public virtual bool isWithinPostalRange(System.String postal)
		{
			return postal != null && System.String.CompareOrdinal(fromPostal, postal) <= 0 && System.String.CompareOrdinal(postal, toPostal) <= 0;
		}
	}
}
