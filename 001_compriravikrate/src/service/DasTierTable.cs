using System;
using com.priravik.rate;
using com.priravik.rate.logging;
using com.priravik.rate.service;
using com.priravik.rate.util;
using java.io;
namespace com.priravik.rate.service
{
	public partial class DasTierTable : java.io.Serializable
	{
		private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(DasTierTable)).getName());
		
		private const long serialVersionUID = 1L;
		public const int TIER_DAS = 1;
		public const int TIER_EXTENDED_DAS = 2;
		public const int TIER_ALASKA = 3;
		public const int TIER_HAWAII = 4;
		public const int TIER_INTRA_HAWAII = 5;
		public const System.String DAS_TIER_INFO = "DAS_TIER_INFO";
		
		private NybbleMemoryStorage dasTiersNybbleMemoryStorage = null;
        private String directory = null;
        		
		/// <summary> Constructor that loads the DAS tier information.
		/// </summary>
		/// <exception cref="RatingException"> RatingException if unable to load the DAS tier information.
		/// </exception>
		public DasTierTable(String directory, bool onlineMode)
		{
            this.directory = directory;
            loadDasTierInfo(onlineMode);
		}
		
		/// <returns> the tier of the specified destination zip for the specified
		/// service
		/// </returns>
		
		private int lookupDasTier(String postalCode, String service)
		{
			int tier = 0;
            // A postal code that does not parse to a positive number skips the table lookup and
            // yields tier 0, which means no delivery area surcharge.
            int jpostalCode = Text.parseInt(postalCode);
			if (jpostalCode > 0)
			{
				// Services starting with FXG or FXH read the DAS column, SP services read the
				// Alaska column, and every other service reads the extended DAS column.
				if (service.StartsWith("FXG") || service.StartsWith("FXH"))
				{
                    tier = dasTiersNybbleMemoryStorage.retrieveNybble(TIER_DAS, jpostalCode);
				}
				else if (service.StartsWith("SP"))
				{
                    tier = dasTiersNybbleMemoryStorage.retrieveNybble(TIER_ALASKA, jpostalCode);
				}
				else
				{
                    tier = dasTiersNybbleMemoryStorage.retrieveNybble(TIER_EXTENDED_DAS, jpostalCode);
				}
			}
			return tier;
		}
		
		
		/// <summary> check the tier for the destination postal code and service. The
		/// intra-Hawaii tier only applies when the origin state is Hawaii.
		/// 
		/// </summary>
		/// <param name="originState">state code for origin location.
		/// </param>
		/// <param name="destPostal">the postal code for destination delivery
		/// location
		/// </param>
		/// <param name="service">the PriraVik Ground service name
		/// </param>
		/// <returns> the Tier' level of the given destination
		/// </returns>
		public virtual int lookupDasTier(String originState, String destPostal, String service)
		{
			int tier = lookupDasTier(destPostal, service);
			
			// Tier 5 is the intra-Hawaii tier; it is cleared to 0 unless the origin state is
			// exactly "HI". originState must not be null.
			if (tier == 5 && !originState.Equals("HI"))
			{
				tier = 0;
			}
			
			return tier;
		}
		
		/// <returns> the tier description of the given tier table key
		/// </returns>
		
		public static String buildSurchargeDescription(bool isSmartPost, int tier, bool isResidential)
		{
			String DAS_SURCHARGE_DESCRIPTION = "Delivery Area Surcharge";
			// Tier 1 and any unlisted tier keep the plain description with no suffix.
			switch (tier)
			{
				
				case TIER_EXTENDED_DAS: 
					DAS_SURCHARGE_DESCRIPTION += " Extended";
					break;
				
				case TIER_ALASKA: 
					DAS_SURCHARGE_DESCRIPTION += " Alaska";
					break;
				
				case TIER_HAWAII: 
					DAS_SURCHARGE_DESCRIPTION += " Hawaii";
					break;
				
				case TIER_INTRA_HAWAII: 
					DAS_SURCHARGE_DESCRIPTION += " Intra-Hawaii";
					break;
				}
			// SmartPost descriptions carry no Residential or Commercial suffix, e.g. tier 2
			// non-SmartPost residential gives "Delivery Area Surcharge Extended Residential".
			if (! isSmartPost)
			{
				DAS_SURCHARGE_DESCRIPTION += (isResidential)?" Residential":" Commercial";
			}
			return DAS_SURCHARGE_DESCRIPTION;
		}
	}
}
