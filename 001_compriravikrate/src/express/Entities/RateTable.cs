/*
 * Exposes currency rounding factor setup and lookup plus a fixed fuel percentage, which
 * IntlRateTable implements.
 */
namespace com.priravik.rate.express.Entities
{
    public interface RateTable
    {
        void setCurrencyRoundingFactorFromDLL(int dllCode);

        int getCurrencyRoundingFactor();

        long getFixedFuelPercentage();
    }
}
