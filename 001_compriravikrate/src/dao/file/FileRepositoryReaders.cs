// The missing halves of the FILE-mode repositories: the members that read a table file.
// The row formats of these files are not known yet; until a reader is written, each one
// reports that it is unimplemented, as the code does for other calls it does not serve.
namespace com.priravik.rate.dao.file
{
	using java.util;
	public partial class GroundBaseDiscountRepository
	{
		public virtual Hashtable getAllBaseDiscounts(string accountNumber, int serviceCode, string countryCode)
		{
			throw new com.priravik.rate.RatingException(999, "getAllBaseDiscounts() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using java.util;
	public partial class GroundBaseRateRepository
	{
		public virtual Hashtable getAllBaseRates(string originCountryCode, string destinationCountryCode, string ratingTableCode, int zoneNumber)
		{
			throw new com.priravik.rate.RatingException(999, "getAllBaseRates() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using java.util;
	public partial class GroundClearanceEntryFeeRepository
	{
		public virtual Hashtable getAllClearanceEntryFees(string destinationCountry, string customsCurrencyCode)
		{
			throw new com.priravik.rate.RatingException(999, "getAllClearanceEntryFees() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using java.util;
	public partial class GroundClearanceEntryFeeWaiverRepository
	{
		public virtual Hashtable getAllClearanceEntryFeeWaivers(string accountNumber, string originCountry, string destinationCountry)
		{
			throw new com.priravik.rate.RatingException(999, "getAllClearanceEntryFeeWaivers() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using java.util;
	public partial class GroundCountryStateZipRepository
	{
		public virtual Hashtable getAllCountryStateZips(string countryCode)
		{
			throw new com.priravik.rate.RatingException(999, "getAllCountryStateZips() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using System;
	using com.priravik.rate;
	using com.priravik.rate.ground.Entities;
	public partial class GroundCustomerProfileRepository
	{
		public override GroundCustomerProfile getGroundCustomerProfile(System.String accountNumber, System.String shipCountryCode)
		{
			throw new com.priravik.rate.RatingException(999, "getGroundCustomerProfile() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using java.util;
	public partial class GroundEarnedDiscountRepository
	{
		public virtual Hashtable getAllEarnedDiscounts(string accountNumber, int serviceCode)
		{
			throw new com.priravik.rate.RatingException(999, "getAllEarnedDiscounts() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using GroundOperatingCompany = com.priravik.rate.ground.Entities.GroundOperatingCompany;
	using java.util;
	public partial class GroundExtraServiceRepository
	{
		public virtual Hashtable getAllGroundExtraServices(string extraServiceTableCode, GroundOperatingCompany operatingCompany, string originCountryCode, string destinationCountryCode)
		{
			throw new com.priravik.rate.RatingException(999, "getAllGroundExtraServices() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using GroundFuelLookupCodeType = com.priravik.rate.ground.Entities.GroundFuelLookupCodeType;
	using java.util;
	public partial class GroundFuelSurchargeRepository
	{
		public virtual Hashtable getAllGroundFuelSurcharges(string accountNumber, GroundFuelLookupCodeType groundFuelLookupCode)
		{
			throw new com.priravik.rate.RatingException(999, "getAllGroundFuelSurcharges() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using GroundOperatingCompany = com.priravik.rate.ground.Entities.GroundOperatingCompany;
	using java.util;
	public partial class GroundIndexedListFuelRepository
	{
		public virtual Hashtable getAllGroundIndexedListFuel(GroundOperatingCompany groundOperatingCompany)
		{
			throw new com.priravik.rate.RatingException(999, "getAllGroundIndexedListFuel() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using java.util;
	public partial class GroundMatrixDiscountRepository
	{
		public virtual Hashtable getAllMatrixDiscounts(string accountNumber, int serviceCode, string countryCode, int zoneNumber)
		{
			throw new com.priravik.rate.RatingException(999, "getAllMatrixDiscounts() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using java.util;
	public partial class GroundMinimumChargeRepository
	{
		public virtual Hashtable getAllMinimumCharges(string accountNumber, string countryCode, int serviceCode)
		{
			throw new com.priravik.rate.RatingException(999, "getAllMinimumCharges() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	public partial class GroundMultiWeightEnabledRepository
	{
		public virtual bool getMultiWeightEnabled(string accountNumber)
		{
			throw new com.priravik.rate.RatingException(999, "getMultiWeightEnabled() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using java.util;
	public partial class GroundMultiWeightRepository
	{
		public virtual Hashtable getAllMultiWeight(string accountNumber, int serviceCode, string countryCode, int zoneNumber)
		{
			throw new com.priravik.rate.RatingException(999, "getAllMultiWeight() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using OversizeExceptionType = com.priravik.rate.ground.Entities.OversizeExceptionType;
	using java.util;
	public partial class GroundOversizeExceptionsRepository
	{
		public virtual Hashtable getAllOversizeExceptions(string accountNumber)
		{
			throw new com.priravik.rate.RatingException(999, "getAllOversizeExceptions() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using java.util;
	public partial class GroundTaxRepository
	{
		public virtual Hashtable getAllGroundTaxes(string originCountryCode, string destinationCountryCode)
		{
			throw new com.priravik.rate.RatingException(999, "getAllGroundTaxes() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using java.util;
	public partial class GroundZoneRepository
	{
		public virtual Hashtable getAllZones(string originCountry, string destinationCountry)
		{
			throw new com.priravik.rate.RatingException(999, "getAllZones() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	public partial class SmartpostAccountFuelRepository
	{
		public virtual com.priravik.rate.smartpost.Entities.AccountFuel getAccountFuel(string accountNumber)
		{
			throw new com.priravik.rate.RatingException(999, "getAccountFuel() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using SmartpostBaseRate = com.priravik.rate.smartpost.Entities.BaseRate;
	using java.util;
	public partial class SmartpostBaseRateRepository
	{
		public virtual Hashtable getAllBaseRates(string originCountryCode, string destinationCountryCode, string ratingTableCode, int zoneNumber)
		{
			throw new com.priravik.rate.RatingException(999, "getAllBaseRates() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using RatingException = com.priravik.rate.RatingException;
	using System;
	using com.ms.vjsharp.lang;
	using com.priravik.rate.smartpost.Entities;
	public partial class SmartpostCustomerProfileRepository
	{
		public override CustomerProfile getCustomerProfile(String accountNumber, String shipCountryCode)
		{
			throw new com.priravik.rate.RatingException(999, "getCustomerProfile() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using com.priravik.rate.smartpost.Entities;
	public partial class SmartpostEarnedDiscountRepository
	{
		public virtual java.util.Hashtable getAllEarnedDiscounts(string accountNumber, string serviceCode)
		{
			throw new com.priravik.rate.RatingException(999, "getAllEarnedDiscounts() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using com.priravik.rate.smartpost.Entities;
	public partial class SmartpostExtraServiceRepository
	{
		public virtual java.util.Hashtable getAllExtraServices(string extraServiceTableCode, string originCountryCode, string destinationCountryCode)
		{
			throw new com.priravik.rate.RatingException(999, "getAllExtraServices() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using com.priravik.rate.smartpost.Entities;
	public partial class SmartpostHubConfigRepository
	{
		public virtual HubConfig getHubConfig(string accountNumber)
		{
			throw new com.priravik.rate.RatingException(999, "getHubConfig() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using com.priravik.rate.smartpost.Entities;
	public partial class SmartpostIndexedListFuelRepository
	{
		public virtual java.util.Hashtable getAllIndexedListFuel()
		{
			throw new com.priravik.rate.RatingException(999, "getAllIndexedListFuel() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using com.priravik.rate.smartpost.Entities;
	public partial class SmartpostMatrixDiscountRepository
	{
		public virtual java.util.Hashtable getAllMatrixDiscounts(string accountNumber, string serviceCode, string countryCode, int zoneNumber)
		{
			throw new com.priravik.rate.RatingException(999, "getAllMatrixDiscounts() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using Hashtable = java.util.Hashtable;
	using com.priravik.rate.smartpost.Entities;
	public partial class SmartpostMinimumChargeRepository
	{
		public virtual Hashtable getAllMinimumCharges(string accountNumber, string countryCode, string serviceCode)
		{
			throw new com.priravik.rate.RatingException(999, "getAllMinimumCharges() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using OversizeExceptions = com.priravik.rate.smartpost.Entities.OversizeExceptions;
	using com.priravik.rate.ground.Entities;
	public partial class SmartpostOversizeExceptionsRepository
	{
		public virtual java.util.Hashtable getAllOversizeExceptions(string accountNumber)
		{
			throw new com.priravik.rate.RatingException(999, "getAllOversizeExceptions() unimplemented.");
		}
	}
}
namespace com.priravik.rate.dao.file
{
	using Zone = com.priravik.rate.smartpost.Entities.Zone;
	public partial class SmartpostZoneRepository
	{
		public virtual java.util.Hashtable getAllZones(string originCountry, string destinationCountry)
		{
			throw new com.priravik.rate.RatingException(999, "getAllZones() unimplemented.");
		}
	}
}
