/*
 * Holds one discount break of an international rate table as six long values, each read and
 * written through a virtual get/set pair. The copy constructor fills a new break by passing each
 * getter's result to the matching setter, so an override of either accessor also affects copying.
 */
using System;

namespace com.priravik.rate.express.Entities
{
	public class IntlRateTable_discountBreak : java.io.Serializable
	{
		private long wgtMinimum;
		private long discFlat;
		private long discPct;
		private long rebAmt;
		private long rebPct;
		private long zonedMin;
		
		public virtual long getWgtMinimum()
		{
			return wgtMinimum;
		}
		
		public virtual void  setWgtMinimum(long _wgtMinimum)
		{
			wgtMinimum = _wgtMinimum;
		}
		
		public virtual long getDiscFlat()
		{
			return discFlat;
		}
		
		public virtual void  setDiscFlat(long _discFlat)
		{
			discFlat = _discFlat;
		}
		
		public virtual long getDiscPct()
		{
			return discPct;
		}
		
		public virtual void  setDiscPct(long _discPct)
		{
			discPct = _discPct;
		}
		
		public virtual long getRebAmt()
		{
			return rebAmt;
		}
		
		public virtual void  setRebAmt(long _rebAmt)
		{
			rebAmt = _rebAmt;
		}
		
		public virtual long getRebPct()
		{
			return rebPct;
		}
		
		public virtual void  setRebPct(long _rebPct)
		{
			rebPct = _rebPct;
		}
		
		public virtual long getZonedMin()
		{
			return zonedMin;
		}
		
		public virtual void  setZonedMin(long _zonedMin)
		{
			zonedMin = _zonedMin;
		}
		
		/// <summary>
		/// Leaves all six values at their default of zero.
		/// </summary>
		public IntlRateTable_discountBreak()
		{
		}
		
		/// <summary> Copy constructor
		/// 
		/// </summary>
		/// <param name="value">discount break to copy
		/// </param>
		public IntlRateTable_discountBreak(IntlRateTable_discountBreak value)
		{
			// Reads value through its getters, so a null value throws a NullReferenceException
			// before any field is set.
			setWgtMinimum(value.getWgtMinimum());
			setDiscFlat(value.getDiscFlat());
			setDiscPct(value.getDiscPct());
			setRebAmt(value.getRebAmt());
			setRebPct(value.getRebPct());
			setZonedMin(value.getZonedMin());
		}
	}
}
