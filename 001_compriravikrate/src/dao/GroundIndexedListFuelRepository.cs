using java.util;
using GroundOperatingCompany = com.priravik.rate.ground.Entities.GroundOperatingCompany;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// Indexed list fuel is grouped by operating company. The single lookup needs both a ship date
	/// and an index date.
	/// </summary>
	public interface GroundIndexedListFuelRepository
	{
		/// <param name="groundOperatingCompany"> Operating company that the rate filed is for(ESP, NONESP). </param>
		/// <param name="shipDate"> ship date </param>
		/// <param name="indexDate"> index date </param>
		/// <returns> an indexed list constructed from the data in the resultset </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		com.priravik.rate.ground.Entities.GroundIndexedListFuel getGroundIndexedListFuel(GroundOperatingCompany groundOperatingCompany, string shipDate, string indexDate);

		/// <param name="groundOperatingCompany"> Operating company that the rate filed is for(ESP, NONESP). </param>
		/// <returns> a table of all indexed lists matching the specified operating company code. </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllGroundIndexedListFuel(GroundOperatingCompany groundOperatingCompany);
	}

}
