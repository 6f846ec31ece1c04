/*
 * Decides the fuel surcharge percentage for an express rate request. getFuelPercentage looks up
 * the dynamic fuel record for the request's service code and location options and picks land or
 * jet fuel. It then applies, in order, a zero short-cut, the rate table's fixed percentage and the
 * destination-country exclusion. The other methods pass through to the rate table given at
 * construction.
 */
namespace com.priravik.rate.express.Entities {
	
	
	
	using com.priravik.rate.service.@internal;
	using com.priravik.rate;
	using RateRequest = com.priravik.rate.service.@internal.RateRequest;
	
	public class ExpressFuelPercentageRepository {
		private DynamicFuelRepository dynamicFuelRepo;
		private RateTable rateTable;
		public ExpressFuelPercentageRepository(DynamicFuelRepository dynamicFuelTable, RateTable rateTable) {
			this.dynamicFuelRepo = dynamicFuelTable;
			this.rateTable = rateTable;
		}
		public virtual FuelPercentage getFuelPercentage(RateRequest request) {
			FuelPercentage fuelPercentage = new FuelPercentage();
			
			int serviceCode = request.getDllServiceCode();
			
			DynamicFuel dynamicFuel = dynamicFuelRepo.findDynamicFuel(request, serviceCode, request.isExpressHoldAtLocation(), request.isExpressDropOff());
			
			// Land fuel needs all three: an intra-country shipment, a global fuel indicator that
			// is empty or N in either case, and land mode enabled for the service code; for
			// example, indicator Y forces jet fuel even within one country.
			if (request.isExpressIntraCountry()
				&& (rateTable.getGlobalFuelIndicator().Equals("") || rateTable.getGlobalFuelIndicator().Equals("N", System.StringComparison.OrdinalIgnoreCase))
				&& dynamicFuelRepo.isIntraCountryServiceLandModeEnabled(serviceCode))
			{
				fuelPercentage.setTransportationType(TransportationType.LAND);
				fuelPercentage.setPercentage(dynamicFuel.getLandFuelPercent());
			}
			else
			{
				fuelPercentage.setTransportationType(TransportationType.JET);
				fuelPercentage.setPercentage(dynamicFuel.getJetFuelPercent());
			}

			// A zero percentage returns at once, so neither the fixed override nor the exclusion
			// check runs for it.
			if (fuelPercentage.getPercentage() == 0)
				return fuelPercentage;
			
			long fixedPercentage = rateTable.getFixedFuelPercentage();
			// A positive fixed value replaces the dynamic one and returns before the exclusion
			// check, so an excluded destination still gets it; for example, land 4 and fixed 6
			// give a fixed 6.
			if (fixedPercentage > 0)
			{
				fuelPercentage.setFixed(true);
				fuelPercentage.setPercentage(fixedPercentage);
				return fuelPercentage;
			}
			if (dynamicFuelRepo.isDestinationCountryExcluded(dynamicFuel, request.getDestinationCountryCode()))
			{
				// Exclusion zeroes only the percentage; the land or jet type chosen above stays
				// set.
				fuelPercentage.setPercentage(0);
				return fuelPercentage;
			}
			return fuelPercentage;
		}
		public virtual long getFuelCapPercentage() {
			return rateTable.getFuelCapPercentage();
		}
		public virtual long getFuelWaiverPercentage(TransportationType transportationType, RateRequest request) {
			return rateTable.getFuelWaiverPercentage(transportationType, request);
		}
		public virtual RateTable getRateTable() {
			return rateTable;
		}
		/// <summary> Create and return a copy of this object. </summary>
		public virtual System.Object MemberwiseClone() {
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		/// <summary> Return a string representation of this object.</summary>
		public  override System.String ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
