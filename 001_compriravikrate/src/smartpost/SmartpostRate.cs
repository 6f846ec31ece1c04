/*
 * Builds a rating context for Smartpost shipments on top of ExpressRate. The main constructor maps
 * the service name to an internal code and loads the shipper's customer profile. It then picks the
 * origin zip from the profile's rate-from flag, looks up the zone, and derives rateZone and
 * discountProductCode from that zone. The chosen origin zip is written back into the request, and
 * the factory receives the request when the origin came from a hub or from the profile.
 */
namespace com.priravik.rate.smartpost
{
	using System;
	using PriraVik = com.priravik;
	using com.priravik.rate.express;
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.logging;
	using com.priravik.rate.dao;
	using com.priravik.rate.util;
	using com.priravik.rate.smartpost.Entities;
	using com.priravik.rate.service.@internal;
	public class SmartpostRate:ExpressRate
	{
		
		private const long serialVersionUID = 1L;
		private const char RATE_FROM_HUB = 'H';
		private const char RATE_FROM_DISTRIBUTION_CENTER = 'D';
		private const char RATE_FROM_PICKUP_LOCATION = 'P';
		private const char RATE_FROM_ORIGIN = 'O';
		public const int SMARTPOST_BOUND_PRINTED_MATTER = 1;
		public const int SMARTPOST_MEDIA_MAIL = 2;
		public const int SMARTPOST_PARCEL_SELECT = 3;
		public const int SMARTPOST_STANDARD_MAIL = 4;
		public Logger logger = Logger.getLogger(typeof(SmartpostRate).FullName);
		/// <summary>
		/// Zone number from the zone lookup. It stays 0 until the constructor sets it.
		/// </summary>
		public int zone = 0;
		public System.String discountProductCode = null;
		public CustomerProfile customerProfile = null;
		private CustomerProfile listCustomerProfile = null;
		private DataRepositoryFactory repoFactory;
		private RateRequest request;

		public static int setInternalServiceCode(String service)
		{
			// The array order follows the service constants, so "SPMM" sits at position 2, the
			// same as SMARTPOST_MEDIA_MAIL. The result becomes internalServiceCode.
			String[] serviceCodeList = new String[]{"N/A", "SPBPM", "SPMM", "SPPS", "SPSM"};
			return Text.findInArray(serviceCodeList, service);
		}
		
		public virtual int getLookupZone(int serviceCode)
		{
			// Offsets the zone into a range per service. Zone 5 gives 405 for bound printed
			// matter, 505 for media mail, 305 for standard mail, and 5 for parcel select or any
			// other code.
			switch (serviceCode)
			{
				
				case SMARTPOST_BOUND_PRINTED_MATTER: 
					return zone + 400;
				
				
				case SMARTPOST_MEDIA_MAIL: 
					return zone + 500;
				
				
				case SMARTPOST_PARCEL_SELECT: 
					return zone;
				
				
				case SMARTPOST_STANDARD_MAIL: 
					return zone + 300;
				
				default: 
					return zone;
				
			}
		}
		
		public SmartpostRate(SmartpostRater rater, RateRequest request, DataRepositoryFactory repoFactory):base(rater)
		{
			
			this.repoFactory = repoFactory;
			this.request = request;
			internalServiceCode = setInternalServiceCode(request.service);
			
			// * get customer profile
			customerProfile = repoFactory.getSmartpostCustomerProfileRepository().getCustomerProfile(request.shipperAccountNumber, request.origin.countryCode);
			// A missing profile stops construction with error 201 before any zone work is done.
			if (customerProfile == null)
			{
				throw new RatingException(201, "Account Number is missing or invalid.");
			}
			
			// * get rateFromFlag
			char rateFromFlag = Text.getFirstChar(customerProfile.getRateFromFlag());
			
			int originZip = Text.parseInt(request.origin.postalCode);
			int destinationZip = Text.parseInt(request.destination.postalCode);
			
			// Set only when a hub or profile zip replaces the origin zip, which decides whether
			// the factory is later given the modified request.
			bool doSetRepoRequest = false;
			
			HubDetail hubInfo;
			//check if it is a list rate request, do not set rate_from to hub, O D P
			if (!(String.Equals(request.shipperAccountNumber,("000000000"))))
			{
				switch (rateFromFlag)
				{
					
					case RATE_FROM_HUB: 
						// * retrieve hub code and set it to request object.
						if (request.hubId == 0)
						{
							// With hub id 0 no hub lookup is made, and the request's own origin
							// zip is kept.
							originZip = Text.parseInt(request.origin.postalCode);
						}
						else
						{
							hubInfo = repoFactory.getSmartpostHubDetailRepository().getHubDetail(request.hubId);
							if (hubInfo == null)
							{
								logger.debug("Can't find hubInfo for " + request.hubId);
								throw new RatingException(924, "Customer Infomation Database Error.");
							}
							originZip = hubInfo.getHubZip();
							doSetRepoRequest = true;
						}
						
						break;
					
					case RATE_FROM_DISTRIBUTION_CENTER: 
						// * retrieve district code and set it to request object.
						originZip = customerProfile.getOriginZip();
						doSetRepoRequest = true;
						break;
					
					case RATE_FROM_PICKUP_LOCATION: 
						// * retrieve pickuplocation code and set it to request object.
						originZip = customerProfile.getOriginZip();
						doSetRepoRequest = true;
						break;
					
					case RATE_FROM_ORIGIN:  // origin zip
						originZip = Text.parseInt(request.origin.postalCode);
						break;
					
					// Any flag other than H, D, P or O fails with error 924.
					default: 
						logger.debug("rateFromFlag invalid for account " + request.shipperAccountNumber);
						throw new RatingException(924, "Customer Infomation Database Error.");
					
				}
			}

            // The request is changed in place, so later users of the same request see the
            // substituted origin zip.
            request.origin.postalCode = System.Convert.ToString(originZip);
			if (doSetRepoRequest)
			{
				repoFactory.setRequest(request);
			}
			
			// The origin side uses the possibly substituted zip, while the destination uses the
			// request's parsed postal code. When no zone row is found, rating ends with error 905.
			Zone z = repoFactory.getSmartpostZoneRepository().getZone(request.origin.countryCode, request.destination.countryCode, ("" + originZip), ("" + destinationZip));
			if (z == null)
			{
                throw new RatingException(905, "Cannot ship from this origin zip/postal code to this destination zip/postal code.");
			}
			
			// * Set zone and zoneStr
			zone = z.getZoneNumber();
			logger.debug("zone is " + zone);
			// rateZone starts as the zone number in text and is replaced by a letter for a few
			// zone numbers. For example, zone 17 gives "A", while zone 5 stays "5".
			rateZone = Convert.ToString(zone);
			
			// * Set rateZone
			if (zone == 9)
				rateZone = "H";
			else if (zone == 10)
				rateZone = "P";
			else if (zone == 17)
				rateZone = "A";
			else if (zone == 26)
				rateZone = "Z";
			else if (zone == 99)
				rateZone = "M";
			
			// * set discountProductCode based on internalServiceCode and zone number
			switch (internalServiceCode)
			{
				
				// Each service has one discount product code for zones below 9 and another for
				// zone 9 and above. For zone 12 with parcel select the code is "007". Any other
				// service code leaves it null.
				case SMARTPOST_BOUND_PRINTED_MATTER: 
					if (zone < 9)
						discountProductCode = "009";
					else
						discountProductCode = "010";
					break;
				
				
				case SMARTPOST_MEDIA_MAIL: 
					if (zone < 9)
						discountProductCode = "002";
					else
						discountProductCode = "003";
					break;
				
				
				case SMARTPOST_PARCEL_SELECT: 
					if (zone < 9)
						discountProductCode = "006";
					else
						discountProductCode = "007";
					break;
				
				
				case SMARTPOST_STANDARD_MAIL: 
					if (zone < 9)
						discountProductCode = "019";
					else
						discountProductCode = "020";
					break;
				
				default: 
					break;
				
			}
		}
		
		/// <summary>
		/// The given rate must really be a SmartpostRate, or the cast throws; the smartpost
		/// fields are copied here, the rest is handled by the base constructor.
		/// </summary>
		public SmartpostRate(ExpressRate o):base(o)
		{
			SmartpostRate other = (SmartpostRate) o;
			customerProfile = other.customerProfile;
			listCustomerProfile = other.listCustomerProfile;
			zone = other.zone;
			discountProductCode = other.discountProductCode;
			request = other.request;
			repoFactory = other.repoFactory;
		}
		
		public override char getRatescaleUOM()
		{
			return 'L';
		}
		
		public virtual CustomerProfile getListCustomerProfile()
		{
			// Fetched by origin country and cached on the first successful call. A null from the
			// repository throws 924 and leaves the field null, so the next call queries again.
			if (listCustomerProfile == null)
			{
				listCustomerProfile = repoFactory.getSmartpostCustomerProfileRepository().getSmartpostListCustomerProfile(request.origin.countryCode);
				if (listCustomerProfile == null)
				{
					throw new RatingException(924, "Customer Infomation Database Error." + ": " + "getListCustomerProfile()");
				}
			}
			return listCustomerProfile;
		}
		
		public override RateTable getRateTable()
		{
			return null;
		}
	}
}
