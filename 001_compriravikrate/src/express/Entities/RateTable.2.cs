/*
 * Exposes rate table settings: fuel percentages, minimum billable and freight weights, currency
 * rounding, whether to round between fuel calculations, and a fuel waiver.
 */
namespace com.priravik.rate.express.Entities
{
    using com.priravik.rate.service.@internal;
    public interface RateTable
    {
      long getFixedFuelPercentage();

      long getFuelCapPercentage();

      string getGlobalFuelIndicator();

      Weight getBoxMinimumBillableWeight();

      Weight getTubeMinimumBillableWeight();

      Weight getFreightMinimumWeight();

      /// <summary>
      /// Unlike the other getters, this one depends on arguments: the transportation type and the
      /// RateRequest.
      /// </summary>
      long getFuelWaiverPercentage(TransportationType transportationType, RateRequest request);

      int getCurrencyRoundingFactor();

      bool roundBetweenFuelCalculations();
    }
}
