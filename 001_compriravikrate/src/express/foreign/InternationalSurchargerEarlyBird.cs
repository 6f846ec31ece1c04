namespace com.priravik.rate.express.foreign
{
	/// <summary>
	/// The early-bird package surcharge of international rating, worked out from the band postal
	/// (early-bird) tables.
	/// </summary>
	public partial class InternationalSurcharger
	{
		public virtual void applyEarlyBirdSurcharge()
		{
			throw new com.priravik.rate.RatingException(999, "applyEarlyBirdSurcharge() unimplemented.");
		}
	}
}
