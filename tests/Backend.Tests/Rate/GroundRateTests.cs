using System;
using System.IO;
using com.priravik.rate;
using com.priravik.rate.service;
using Xunit;

namespace Backend.Tests.Rate
{
    /// <summary>
    /// Ground, home delivery and SmartPost rates through RateBean over a copy of the sample tables
    /// shipped in 001_compriravikrate/data (account 123456789; ship date 2026-06-15).
    /// </summary>
    public class GroundRateTests : IDisposable
    {
        const string Account = "123456789";
        readonly string dataDirectory = Path.Combine(Path.GetTempPath(), "rate-" + Guid.NewGuid().ToString("N"));
        readonly RateBean bean;

        public GroundRateTests()
        {
            string shipped = SampleData.Shipped;
            foreach (string type in new[] { "ground", "smartpost" })
                SampleData.CopyDirectory(Path.Combine(shipped, type), Path.Combine(dataDirectory, type));
            java.util.Properties props = new java.util.Properties();
            props.put("data.directory", dataDirectory);
            bean = new RateBean(props);
        }

        public void Dispose()
        {
            Directory.Delete(dataDirectory, true);
        }

        static RateRequest Request(string service, string destinationPostal, params UserPackage[] packages)
        {
            RateRequest request = new RateRequest();
            request.setService(service);
            request.setBaseServiceCd("");
            request.setShipperAccountNumber(Account);
            request.setShipDate("20260615");
            request.setOrigin(new Location("10001", "US"));
            request.setDestination(new Location(destinationPostal, "US"));
            request.setUserPackages(packages);
            return request;
        }

        static UserPackage Package(double pounds, int length, int width, int height)
        {
            return new UserPackage(new Weight(pounds, "LBS"), new Dimension("IN", height, length, width));
        }

        static double Surcharge(PackageRate package, string code)
        {
            foreach (com.priravik.rate.Surcharge s in package.getSurcharges())
                if (s.getCode() == code)
                    return s.getAmount();
            return -1;
        }

        [Fact]
        public void GroundRatesTwoPackagesWithDiscountFuelAndAdditionalHandling()
        {
            RateResponse response = bean.getRate(Request("FXG", "60601", Package(10, 12, 10, 8), Package(75, 20, 16, 12)));

            // Zone 5 base rates 12.50 and 68.40, less the account's 20% base discount; the 75 lb
            // package is over the 70 lb additional-handling weight (24.00). Fuel is list 7.50%
            // decreased by the account's 25% (P_DECR) to 5.63%, of net freight and the
            // additional handling, each rounded to the cent: 0.56 and 3.08 + 1.35.
            com.priravik.rate.Rate rate = response.getActualRate();
            Assert.Equal("5", rate.getRateZone());
            PackageRate[] packages = rate.getPackageRates();
            Assert.Equal(12.50, packages[0].getBaseCharge(), 2);
            Assert.Equal(68.40, packages[1].getBaseCharge(), 2);
            Assert.Equal(10.00, packages[0].getNetFreight(), 2);
            Assert.Equal(54.72, packages[1].getNetFreight(), 2);
            Assert.Equal(5.63, rate.getFuelPercent(), 2);
            Assert.Equal(-1, Surcharge(packages[0], "USAHSWGT"));
            Assert.Equal(24.00, Surcharge(packages[1], "USAHSWGT"), 2);
            Assert.Equal(0.56, Surcharge(packages[0], "SFUEL"), 2);
            Assert.Equal(4.43, Surcharge(packages[1], "SFUEL"), 2);
            Assert.Equal(93.71, rate.getTotalNetCharge(), 2);
        }

        [Fact]
        public void GroundMinimumChargeIsTheZoneWeightRateOfTheRateYear()
        {
            RateResponse response = bean.getRate(Request("FXG", "60601", Package(5, 10, 8, 6)));

            // 10.85 less 20% is 8.68, under the account's minimum: the 5 lb zone 2 rate of the
            // table of the ship date's rate year (2026), 9.10; then 5.63% fuel (0.51).
            com.priravik.rate.Rate rate = response.getActualRate();
            PackageRate package = rate.getPackageRates()[0];
            Assert.Equal(10.85, package.getBaseCharge(), 2);
            Assert.Equal(9.10, package.getNetFreight(), 2);
            Assert.Equal(9.61, rate.getTotalNetCharge(), 2);
        }

        [Fact]
        public void HomeDeliveryAddsTheResidentialChargeAndListFuel()
        {
            RateResponse response = bean.getRate(Request("FXH", "60601", Package(5, 10, 8, 6)));

            // Zone 5 reads the home-delivery rows of the table (zone 905); the account has fuel
            // terms for ground only, so list fuel applies: 7.5% of 9.85 and of 3.05.
            com.priravik.rate.Rate rate = response.getActualRate();
            PackageRate package = rate.getPackageRates()[0];
            Assert.Equal("5", rate.getRateZone());
            Assert.Equal(9.85, package.getBaseCharge(), 2);
            Assert.Equal(3.05, Surcharge(package, "SFHDUSRS"), 2);
            Assert.Equal(0.97, Surcharge(package, "SFUEL"), 2);
            Assert.Equal(13.87, rate.getTotalNetCharge(), 2);
        }

        [Fact]
        public void SmartPostRatesFromTheHub()
        {
            RateRequest request = Request("SPPS", "60601", Package(3, 10, 8, 4));
            request.setHubId(5379);
            RateResponse response = bean.getRate(request);

            // The hub's zip (431) is zone 4 to 606, where the shipper's own zip would be zone 5.
            // 8.12 less the 10% base discount (0.81) and the earned discount: the grace period
            // ended in May, so the 3% earned rule applies (0.24); 7.07 plus 7.5% fuel (0.53).
            com.priravik.rate.Rate rate = response.getActualRate();
            PackageRate package = rate.getPackageRates()[0];
            Assert.Equal("4", rate.getRateZone());
            Assert.Equal(8.12, package.getBaseCharge(), 2);
            Assert.Equal("EARNED", package.getDiscounts()[1].getType());
            Assert.Equal(0.24, package.getDiscounts()[1].getAmount(), 2);
            Assert.Equal(7.07, package.getNetFreight(), 2);
            Assert.Equal(7.60, rate.getTotalNetCharge(), 2);
        }

        [Fact]
        public void AServiceWithoutServiceLevelIsRefused()
        {
            RatingException e = Assert.Throws<RatingException>(() => bean.getRate(Request("FXI", "60601", Package(5, 10, 8, 6))));
            Assert.Equal(905, e.getErrorCode());
        }
    }
}
