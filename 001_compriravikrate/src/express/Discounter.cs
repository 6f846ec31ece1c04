using com.priravik.rate.service;
using com.priravik.rate.express.Entities;
using com.priravik.rate.express.dao.dll;
using com.priravik.rate;

namespace com.priravik.rate.express
{
	/// <summary>
	/// Description:
	/// 
	/// This class will be over-rided by the discounter class under the packages ep-std
	/// and ep-pri. the function applyDiscounts (or a variation of it) would be the one
	/// that differs by the decision on whether to do priority discount or not.
	/// </summary>
	
	public abstract class Discounter : CommonDiscounter
	{
		public ExpressRate rate = null;
		public InternalPackageRate pkgRate = null;
		
		public Discounter(ExpressRate rate, InternalPackageRate pkgRate):base(rate.bdTable, rate.mbgTable)
		{
			this.rate = rate;
			this.pkgRate = pkgRate;
		}
		
		public abstract void  applyDiscounts();
		public abstract void  applyMinimumCharge();
	}
}
