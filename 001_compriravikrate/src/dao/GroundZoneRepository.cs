using java.util;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// The single lookup adds both postal codes to the country pair.
	/// </summary>
	public interface GroundZoneRepository
	{
		/// <param name="originCountry"> the country in which the package originates </param>
		/// <param name="destinationCountry"> the country in which the package will end up </param>
		/// <param name="originPostal"> the postal code of the origin </param>
		/// <param name="destinationPostal"> the postal code of the destination </param>
		/// <returns> a zone that matches the parameters </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		com.priravik.rate.ground.Entities.Zone getZone(string originCountry, string destinationCountry, string originPostal, string destinationPostal);

		/// <param name="originCountry"> the country in which the package originates </param>
		/// <param name="destinationCountry"> the country in which the package will end up </param>
		/// <returns> a table of zones that match the parameters </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllZones(string originCountry, string destinationCountry);
	}

}
