namespace com.priravik.rate.express.foreign
{
	/// <summary>
	/// The early-bird package surcharge of international rating, worked out from the band postal
	/// (early-bird) tables.
	/// </summary>
	public partial class InternationalSurcharger
	{
		/// <summary>
		/// The meter's band postal table (bandpost.tbl, optional: without it no early-bird
		/// pricing applies) lists the early-bird countries and, in the same order, the band amount
		/// of each; a destination in the list is charged its amount, less the rate table's
		/// early-bird waiver.
		/// </summary>
		public virtual void applyEarlyBirdSurcharge()
		{
			com.priravik.rate.express.Entities.BandPostal bands = (com.priravik.rate.express.Entities.BandPostal)rate.rater.util.openTable("bandpost.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.BandPostalDataComponent)), false, 231);
			string destination = rate.rater.request.destination.countryCode;
			if (bands == null || bands.getCountryList() == null || bands.getBandLine() == null || !bands.isCountryInList(destination))
				return;
			string[] countries = bands.getCountryList().getCountryCodes();
			long[] amounts = bands.getBandLine().getBandAmounts();
			for (int i = 0; i < countries.Length && i < amounts.Length; i++)
				if (countries[i].Trim().Equals(destination))
				{
					applyFlatSurcharge((int)amounts[i], (int)((InternationalRate)rate).rateTable.getEbWaiver(), "" + RateDefs.SUR_EARLYBIRD, "Early Bird Surcharge");
					return;
				}
		}
	}
}
