/*
 * Sets the Canada-specific parts of intra-country rating: it reuses IntraCountryDiscounter,
 * supplies IntraCanadaSurcharger and sets package weight limits by unit.
 */
namespace com.priravik.rate.express.foreign
{
using com.priravik.rate.service.@internal;
using com.priravik.rate.express.Entities;
public class IntraCanadaRater : IntraCountryRater
{
    public IntraCanadaRater(Util util,RateRequest request) : base(util,request)
    {
    }

    public IntraCanadaRater(Util util,RateRequest request, Customer cust) : base(util,request,cust)
    {
    }

    public override ForeignDiscounter getDiscounter(ForeignRate rate,InternalPackageRate pr)
    {
        return new IntraCountryDiscounter(rate,pr);
    }

    public override ForeignSurcharger getSurcharger(ExpressRate rate, InternalPackageRate pr)
    {
        return new IntraCanadaSurcharger(rate,pr);
    }

    public override long getCPKMaxWeight(ExpressRate rate,string weightUnitOfMeasure)
    {
        // The unit test ignores case: "LBS" gives 200 and any other unit string gives 100. The
        // rate argument is not consulted.
        if (weightUnitOfMeasure.Equals("LBS", System.StringComparison.OrdinalIgnoreCase))
        {
            return 200;
        }
        return 100;
    }

    public override long getLetterMaxWeight(ExpressRate rate,string weightUnitOfMeasure)
    {
        // Follows the same rule as getCPKMaxWeight with half the limits: 100 for LBS and 50
        // otherwise.
        if (weightUnitOfMeasure.Equals("LBS", System.StringComparison.OrdinalIgnoreCase))
        {
            return 100;
        }
        return 50;
    }
}
}
