namespace com.priravik.rate.express.foreign
{
	using System;
	using com.priravik.rate.service.@internal;
	using com.priravik.rate.util;
	/// <summary>
	/// Works out the dimensional weight for foreign express parcels, in hundredths of a pound or
	/// kilogram.
	/// </summary>
	public class ForeignDimWeight : DimWeight
	{
		public override Weight getDimWeight()
		{
			return dimWeight;
		}

		/* Constructors */
		public ForeignDimWeight()
		{
			dimWeight = new Weight();
			dimDivisor = 0;	//not determined yet, if we don't process it here it gets determined elsewhere
			dimDivisorType = null;
		}

		// NOTE can't remove the 3rd param, as it is used in ExpressDimWeight
		/// <exception cref="NumberFormatException"></exception>
		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public override void calcDimWeight(ExpressRate rate, UserPackage up, bool isMps)
		{
			// This must run before the volume is read, because it may zero the dimensions.
			validateDimsPerService(up, rate.internalServiceCode, rate.rater.request.service);

			double volume = up.dimension.volume;

			// When no volume is supplied, it is computed from length times height times width.
			if (0 == volume)
				volume = up.dimension.length * up.dimension.height * up.dimension.width;

			// convert to cubic inches if CM
			if (up.dimension.unitOfMeasure.Equals("CM", StringComparison.OrdinalIgnoreCase))
				volume = convertVolumeToCubicInches(volume);

			determineDimDivisor((ForeignRate) rate);

			//express international divides cubic inches by dimdiv and then divides by 100
			//to convert to one decimal place (for example it can convert 2938 to 29.4)

			dimWeight.amount = com.ms.vjsharp.util.Utilities.doubleToLong((volume / dimDivisor) * 100);

			dimWeight.unitOfMeasure = "LBS";

			// R2 CR - 11 - Round up the weight to nearest whole value

			// 2 = 2 DecimalPlaces; 9 = Up by default; 10 = Not to ignore .00 being exact
			dimWeight.amount = ExpressRounding.round(dimWeight.amount, 2, 9, 10);

			if (!up.weight.unitOfMeasure.Equals("LBS", StringComparison.OrdinalIgnoreCase))
			{
				// Weights in kilograms are converted and rounded in kilograms, so the comparison
				// below uses the package's unit.
				dimWeight = new Weight(dimWeight.toExternal().toKG('e'));
				dimWeight = new Weight(ExpressRounding.kgRounding(dimWeight.amount / 100.0));
			}

			// A dim weight no heavier than the actual weight counts as none. It is returned as 0
			// in the package's unit.
			if (dimDivisor == 999 || dimWeight.amount <= up.weight.amount)
			{
				// dimDivisor = 999 in AR50 signifies that the dims are bad so we need to set it to 0
				// this means that we don't even need to do the else if statement here
				dimWeight.amount = 0;
				dimWeight.unitOfMeasure = up.weight.unitOfMeasure;
			}
			else if (dimWeight.unitOfMeasure.Equals("LBS", StringComparison.OrdinalIgnoreCase))
				dimWeight = new Weight(ExpressRounding.lbRounding(dimWeight.amount / 100.0));
			else if (dimWeight.unitOfMeasure.Equals("KGS", StringComparison.OrdinalIgnoreCase))
				dimWeight = new Weight(ExpressRounding.kgRounding(dimWeight.amount / 100.0));

			// The divisor and its type are written back to the rate for use further on.
			rate.dimDivisor = (int) dimDivisor;
			rate.dimDivisorType = dimDivisorType;
		}

		/// <exception cref="NumberFormatException"></exception>
		private void validateDimsPerService(UserPackage up, int rateScaleInternalSvcType, string requestedExternalSvcTypeStr)
		{
			// A service string that is not a number throws here.
			int requestedExternalSvcType = Text.parseInt(requestedExternalSvcTypeStr);

			switch (requestedExternalSvcType)
			{
				case 13:
					break;
				case 14:
					break;
				case 33:
					break;
				case 34:
					break;
				case 53:
					break;
				case 54:
					break;
				default:

					// For the listed services, and for the listed internal codes when other
					// services are requested, dimensions are zeroed. All other services keep their
					// dimensions.
					if (62 != rateScaleInternalSvcType && 63 != rateScaleInternalSvcType && 64 != rateScaleInternalSvcType
							&& 66 != rateScaleInternalSvcType && 2 != rateScaleInternalSvcType
							&& 6 != rateScaleInternalSvcType && 15 != rateScaleInternalSvcType && 25 != rateScaleInternalSvcType)
						return;
					break;
			}

			// dims for express service categories are to be ignored when the dimensions are 0.
			// 0 dimensions indicate that the dim weight is to be ignored.
			up.dimension.height = up.dimension.length = up.dimension.width = 0;
		}
          
		private void determineDimDivisor(ForeignRate rate)
		{
			com.priravik.rate.express.Entities.ZoneSegment_dtl zsd = null;
			char transType = '\0';
			if (rate.rater.request.isExpressInternational())
				transType = 'I';
			else if (rate.rater.request.isExpressIntraCountry())
				transType = 'C';
			bool isAirportToAirport = false;
			bool isFreightService = false;
			if (rate.rater.request.isExpressFreightService())
			{
				isFreightService = true;
				if (rate.rater.holdAtLocation && rate.rater.dropOff)
					isAirportToAirport = true;
			}

			int lookupServiceCode = rate.internalServiceCode;
			// intra-ca europe first requires logic to translate the internal code clung to the category from european to serviceCode 14 because we want it to know
			// what a Priority Overnight service is, but we don't want deal with all the specialization because the service is its own unit.
			if (transType == 'I')
				if (rate.internalServiceCode == 61 || rate.internalServiceCode == 62)
					lookupServiceCode = 14;

			zsd = ((ForeignRater) rate.rater).zoneSegment.getZoneSegmentDetail(lookupServiceCode, transType, isFreightService, isAirportToAirport);
			if (zsd == null)
				rate.rater.util.logger.error("Could not find a zoneseg detail record for (internalServiceCode: " + rate.internalServiceCode + ",transType: " + transType + ", isAirportToAirport: " + (isAirportToAirport ? "true" : "false") + ")");

			if (zsd == null)
			{
				rate.rater.util.logger.warn("ZoneSegmentDetail was NULL so we are using the default from cust.tbl");
				// When no zone segment record exists, the customer's international divisor is used
				// and the type stays unchanged.
				dimDivisor = rate.rater.customer.getIntlDimDivisor();
			}
			else
			{
				dimDivisor = zsd.getDimDivisorFactor();
				dimDivisorType = zsd.getDimDivisorType();
			}

			// A divisor of 0 becomes 999, which turns the dim weight off and avoids dividing by
			// zero.
			if (dimDivisor == 0)
				dimDivisor = 999;

			// This sets the dim divisor to be something wacky so that we will ignore
			// 0 dim weights
			if (dimDivisor == 999)
				dimDivisorType = "W";
		}

		/* Getters */
		public override long getDimDivisor()
		{
			return dimDivisor;
		}

		public override string getDimDivisorType()
		{
			return dimDivisorType;
		}

		private double convertVolumeToCubicInches(double volume)
		{
			// Example: 1000 cubic centimetres times 0.061 gives 61 cubic inches. The fraction is
			// dropped.
			long newVolume = com.ms.vjsharp.util.Utilities.doubleToLong(volume *= 0.061000);
			return (double) newVolume;
		}

		private Weight dimWeight;
		private long dimDivisor;
		private string dimDivisorType;
	}
}
