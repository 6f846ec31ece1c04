/*
 * Works out the fuel surcharge on a base charge for an express rate. calcFuelSurcharge checks its
 * input and answers one-rate requests with a zero surcharge. Otherwise it takes the fuel, waiver
 * and cap percentages from the repository given to the constructor and lets calculateFuelSurcharge
 * choose between the capped and uncapped amount. It then rounds that amount with the RateTable's
 * currency factor and writes the applied fuel percent and the fixed flag back onto the rate.
 * Amounts and percentages are scaled longs that are multiplied together and cut back with
 * ExpressRounding.
 */
namespace com.priravik.rate.express
{
  using System;
  using java.io;
  using java.util;
  using com.priravik.rate.express.Entities;
  using com.priravik.rate.logging;
  using com.priravik.rate.util;
  using com.ms.vjsharp.lang;
  using com.ms.vjsharp.cor;
  public class FuelSurcharger
  {
    private ExpressFuelPercentageRepository fuelPercentageRepository;
    private RateTable rateTable;
    /// <summary>
    /// Reads the RateTable once here. Both the between-step rounding choice and the currency
    /// rounding factor come from this reference.
    /// </summary>
    public FuelSurcharger(ExpressFuelPercentageRepository fuelPercentageRepository)
      : base()
    {
      this.fuelPercentageRepository = fuelPercentageRepository;
      rateTable = fuelPercentageRepository.getRateTable();
    }

    [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
    public virtual com.priravik.rate.service.@internal.Surcharge calcFuelSurcharge(com.priravik.rate.express.ExpressRate rate, long baseCharge)
    {
      // A null rate, or a rate without a request, is rejected with RatingException code 999 before
      // anything is read.
      if ((rate == null) || (rate.getRateRequest() == null))
        throw new com.priravik.rate.RatingException(999, "InvalidParameter passed to FuelSurcharger.calcFuelSurcharge");
      com.priravik.rate.service.@internal.RateRequest rateRequest = rate.getRateRequest();
      // One-rate requests skip every lookup and leave the rate's fuel percent and fixed flag
      // untouched.
      if (RequestUtil.isOneRate(rateRequest))
        return getEmptySurcharge();
      FuelPercentage fuelSource = fuelPercentageRepository.getFuelPercentage(rateRequest);
      long waiverPercentage = fuelPercentageRepository.getFuelWaiverPercentage(fuelSource.getTransportationType(), rateRequest);
      long capPercentage = fuelPercentageRepository.getFuelCapPercentage();
      // A fixed fuel percentage turns the cap off. A cap of 0 makes capProduct 0, and
      // calculateFuelSurcharge never treats 0 as capped.
      if (fuelSource.isFixed())
        capPercentage = 0;
      com.priravik.rate.service.@internal.Surcharge fuelSurcharge = calculateFuelSurcharge(baseCharge, fuelSource.getPercentage(), waiverPercentage, capPercentage);
      fuelSurcharge.amount = ExpressRounding.roundCurrency(fuelSurcharge.amount, 2, rateTable.getCurrencyRoundingFactor());
      // The percent recorded on the rate follows the branch taken: the cap percentage when capped,
      // otherwise fuel times waiver rounded the same way as in the description.
      if (fuelSurcharge.capped)
        rate.setFuelPercent(capPercentage);
      else
        rate.setFuelPercent(calculateAndRound(fuelSource.getPercentage(), waiverPercentage, 6));
      rate.setFixedFuelIndicator(fuelSource.isFixed());
      return fuelSurcharge;
    }

    private com.priravik.rate.service.@internal.Surcharge getEmptySurcharge()
    {
      com.priravik.rate.service.@internal.Surcharge fuelSurcharge = new com.priravik.rate.service.@internal.Surcharge();
      fuelSurcharge.amount = 0;
      // Builds the code string "24". calculateFuelSurcharge starts from this object and never
      // changes the code, so every surcharge this class returns carries it.
      fuelSurcharge.code = new java.lang.StringBuffer().append(24).append("").ToString();
      fuelSurcharge.description = "0% FUEL";
      fuelSurcharge.capped = false;
      return fuelSurcharge;
    }

    private long calculateAndRound(long baseAmount, long multiplier, int productImpliedDecimals)
    {
      // The long product wraps without error if it overflows. The rounding call gets the product
      // and the digit count, with the same 5 and 1 arguments used throughout the class.
      long product = baseAmount * multiplier;
      long rounded = ExpressRounding.round(product, productImpliedDecimals, 5, 1);
      return rounded;
    }

    [JavaFlags(4)]
    public virtual com.priravik.rate.service.@internal.Surcharge calculateFuelSurcharge(long baseCharge, long fuelPct, long waiverPct, long capPct)
    {
      int impliedDecimals = 2;
      // Worked scale: this product is carried with 6 as its digit count. The next step passes
      // impliedDecimals + 4, so the fuel-times-waiver rounding uses 10, or 6 when the rate table
      // asks for rounding in between.
      long requestProduct = fuelPct * baseCharge;
      impliedDecimals = 6;
      if (rateTable.roundBetweenFuelCalculations())
      {
        // Rounding here at 6 and dropping impliedDecimals to 2 means the following rounding works
        // at 6 instead of 10.
        requestProduct = ExpressRounding.round(requestProduct, impliedDecimals, 5, 1);
        impliedDecimals = 2;
      }
      long transportationProduct = calculateAndRound(requestProduct, waiverPct, impliedDecimals + 4);
      impliedDecimals = 2;
      // The cap amount is baseCharge times capPct, rounded at 6. With capPct 0 it is 0.
      long capProduct = calculateAndRound(baseCharge, capPct, impliedDecimals + 4);
      com.priravik.rate.service.@internal.Surcharge fuelSurcharge = getEmptySurcharge();
      // Capping applies only when a positive cap amount is smaller than the uncapped amount. A cap
      // equal to the uncapped amount leaves the surcharge uncapped.
      if ((capProduct > 0) && (capProduct < transportationProduct))
      {
        fuelSurcharge.capped = true;
        fuelSurcharge.amount = capProduct;
        // The label divides the percentage by 100 and uses Java's double text, e.g. capPct 1500
        // gives "15.0% FUEL".
        fuelSurcharge.description = new java.lang.StringBuffer().append(new java.lang.Double(((double)capPct) / 100).ToString()).append("% FUEL").ToString();
      }
      else
      {
        fuelSurcharge.capped = false;
        fuelSurcharge.amount = transportationProduct;
        // The label uses fuel times waiver rounded at 6, the same value calcFuelSurcharge stores
        // on the rate. For example, a rounded 1250 prints as "12.5% FUEL".
        long desc = calculateAndRound(fuelPct, waiverPct, 6);
        fuelSurcharge.description = new java.lang.StringBuffer().append(new java.lang.Double(((double)desc) / 100).ToString()).append("% FUEL").ToString();
      }
      return fuelSurcharge;
    }

    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [JavaFlags(4227077)]
    public virtual object MemberwiseClone()
    {
      ObjectImpl.clone(this);
      return base.MemberwiseClone();
    }

    [JavaFlags(4227073)]
    public override string ToString()
    {
      return ObjectImpl.jloToString(this);
    }
  }
}
