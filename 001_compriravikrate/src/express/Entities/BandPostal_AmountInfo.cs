/*
 * Pairs a band identifier with an array of band amounts. The copy constructor copies the
 * identifier and takes the same array reference, so changes to the amounts through either instance
 * show in both.
 */
namespace com.priravik.rate.express.Entities
{
	using System;
	
	public class BandPostal_AmountInfo : java.io.Serializable
	{
		private System.String bandId;
		private long[] bandAmounts;
		
		public virtual System.String getBandId()
		{
			return bandId;
		}
		
		public virtual void  setBandId(System.String _bandId)
		{
			bandId = _bandId;
		}
		
		public virtual long[] getBandAmounts()
		{
			return bandAmounts;
		}
		
		public virtual void  setBandAmounts(long[] _bandAmounts)
		{
			bandAmounts = _bandAmounts;
		}
		
		// Default constructor
		public BandPostal_AmountInfo()
		{
		}
		
		// Copy constructor
		public BandPostal_AmountInfo(BandPostal_AmountInfo value)
		{
			setBandId(value.getBandId());
			setBandAmounts(value.getBandAmounts());
		}
	}
}
