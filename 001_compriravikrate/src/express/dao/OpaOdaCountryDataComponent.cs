using com.priravik.rate.express.Entities;
using com.priravik.rate.express.dao;
using com.priravik.rate.express.dao.dll.@file;
using com.priravik.rate.service;
using Exception = System.Exception;

namespace com.priravik.rate.express.dao
{
	/// <summary>	Class to create and control the main components that live underneath
	/// this DataComponent.
	/// 
	/// </summary>
	public class OpaOdaCountryDataComponent
	{
		/// <summary>	Set up the data access objects to the actual Repositories etc.
		/// 
		/// </summary>
		public OpaOdaCountryDataComponent(DataAccessHelper dah)
		{
			// Data always comes from the file-based implementation, built over the given helper.
			dataAccess = (OpaOdaCountryDataAccessInterface) new OpaOdaCountryDataAccessFileImpl(dah);
		}
		private OpaOdaCountryDataAccessInterface dataAccess;
		
		/// <summary>	Return the country search for.
		/// 
		/// origCountry   - the country to load the data for
		/// destCountry - the destination country
		/// 
		/// </summary>
		public virtual OpaOdaCountry getCountry(System.String origCountry, System.String destCountry, System.String surchargeType, System.String serviceClass, System.String tdUsPrIndicator, System.String shipDate)
		{
			// Passes every argument through unchanged; the result is whatever the data access
			// returns, null included.
			return dataAccess.getCountry(origCountry, destCountry, surchargeType, serviceClass, tdUsPrIndicator, shipDate);
		}
	}
}
