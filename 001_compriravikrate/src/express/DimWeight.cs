namespace com.priravik.rate.express
{
	using com.priravik.rate.service.@internal;

	/// <summary>
	/// Dimensional weight of one package: the domestic and foreign forms work out the divisor and
	/// the weight for the rate they are given.
	/// </summary>
	public abstract class DimWeight
	{
		public abstract void calcDimWeight(ExpressRate rate, UserPackage up, bool isMps);

		public abstract Weight getDimWeight();

		public abstract long getDimDivisor();

		public abstract string getDimDivisorType();
	}
}
