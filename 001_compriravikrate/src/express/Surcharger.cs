/*
 * Abstract base for surcharge steps: the constructor stores the rate, the package rate and the
 * rate's rater util, and each subclass implements applySurcharges.
 */
using com.priravik.rate.express;

namespace com.priravik.rate.express
{
	public abstract class Surcharger
	{
		public ExpressRate rate = null;
		public Util util = null;
		public InternalPackageRate pkgRate = null;
		
		public Surcharger(ExpressRate rate, InternalPackageRate pkgRate)
		{
			this.rate = rate;
			this.pkgRate = pkgRate;
			this.util = rate.rater.util;
		}
		
		
		public abstract void  applySurcharges();
		
		public virtual InternalPackageRate getPackageRate()
		{
			return pkgRate;
		}
	}
}
