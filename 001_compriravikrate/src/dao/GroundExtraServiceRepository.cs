using java.util;
using GroundOperatingCompany = com.priravik.rate.ground.Entities.GroundOperatingCompany;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// Extra service charges depend on the table code, the operating company and both countries.
	/// </summary>
	public interface GroundExtraServiceRepository
	{
		/// <param name="extraServiceCode"> the code for the extra service being charged for. </param>
		/// <param name="extraServiceTableCode"> the type of charges that this extra service is using. </param>
		/// <param name="operatingCompany"> the operating company providing the service, based on the product and service code. </param>
		/// <param name="originCountryCode"> the country code of the origin country. </param>
		/// <param name="destinationCountryCode"> the country code of the destination country. </param>
		/// <returns> an extra service with the specified values </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		com.priravik.rate.ground.Entities.GroundExtraService getGroundExtraService(string extraServiceCode, string extraServiceTableCode, GroundOperatingCompany operatingCompany, string originCountryCode, string destinationCountryCode);

		/// <param name="extraServiceTableCode"> the type of charges that this extra service is using. </param>
		/// <param name="operatingCompany"> the operating company providing the service, based on the product and service code. </param>
		/// <param name="originCountryCode"> the country code of the origin country. </param>
		/// <param name="destinationCountryCode"> the country code of the destination country. </param>
		/// <returns> a table of extra services that use this tableCode and operating company </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		Hashtable getAllGroundExtraServices(string extraServiceTableCode, GroundOperatingCompany operatingCompany, string originCountryCode, string destinationCountryCode);
	}

}
