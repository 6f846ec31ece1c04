using System;
using System.Collections;
namespace com.priravik.rate.express.Entities
{
	/// <summary> The IVATax object represents both IVATaxRanges and QST.
	/// IVATax's are linked to Zones and Countries via IVATax_dtls 
	/// 
	/// </summary>
	public  class IVATax
	{
		
		/// <summary> Gets the nonBorderTaxPct property value.
		/// this would be the rate to use when a non-border address applies
		/// 
		/// </summary>
		/// <returns> The nonBorderTaxPct property value.
		/// </returns>
		public virtual long getNonBorderTaxPct()
		{
			return nonBorderTaxPct;
		}
		
		/// <summary> Sets the nonBorderTaxPct property value.
		/// this would be the rate to use when a non-border address applies
		/// 
		/// </summary>
		/// <param name="nonBorderTaxPct">
		/// </param>
		public virtual void setNonBorderTaxPct(long nonBorderTaxPct)
		{
			this.nonBorderTaxPct = nonBorderTaxPct;
		}
		private long nonBorderTaxPct;
		
		private java.util.ArrayList IVATaxRanges;
		
		
		/// <summary> Sets the IVATaxRanges property value.
		/// 
		/// </summary>
		/// <param name="taxRanges">
		/// </param>
		public virtual void setIVATaxRanges(java.util.ArrayList taxRanges)
		{
			IVATaxRanges = taxRanges;
		}
		
		/// <summary> Constructs an IVATax object
		/// 
		/// </summary>
		public IVATax()
		{
			nonBorderTaxPct = 0;
			IVATaxRanges = new java.util.ArrayList();
		}
		
		/// <summary> This method allows IVA ranges for 
		/// a priravik-to-priravik service to be checked using the
		/// DLL's V and I tables
		/// 
		/// </summary>
		/// <param name="postal">the postal code to check for being in a range
		/// 
		/// </param>
		/// <param name="date">the date to check for a given effective date
		/// 
		/// </param>
		/// <returns> The IVATaxPct property value.
		/// </returns>
		public virtual long getIVATaxPct(System.String postal, System.String date)
		{
			// The first range whose effective date and postal range both match wins, so list order
			// decides overlaps.
			java.util.Iterator taxRangeValue = IVATaxRanges.iterator();
			while (taxRangeValue.hasNext())
			{
				IVATaxRange itr = (IVATaxRange) taxRangeValue.next();
				if (itr.isWithinEffectiveDate(date) && itr.isWithinPostalRange(postal))
					return itr.getTaxPct();
			}
			
			// With no matching range, or an empty list, the non-border rate applies; it is zero
			// unless set.
			return nonBorderTaxPct;
		}
	}
}
