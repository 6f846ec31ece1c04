using System;
using System.IO;
using com.priravik.rate;
using com.priravik.rate.service;
using Xunit;

namespace Backend.Tests.Rate
{
    /// <summary>
    /// Express rates through RateBean over the data directory shipped with 001
    /// (001_compriravikrate/data: meter 1234567, account 123456789, list tables under 9999999).
    /// </summary>
    public class ExpressRateTests
    {
        static readonly string DataDirectory = SampleData.Shipped;

        static RateResponse Rate(string origin, string destination, string meter, string rateType, params Weight[] weights)
        {
            return Rate(origin, destination, meter, rateType, "20260115", weights);
        }

        static RateResponse Rate(string origin, string destination, string meter, string rateType, string shipDate, params Weight[] weights)
        {
            return Rate(DataDirectory, "123456789", origin, destination, meter, rateType, shipDate, weights);
        }

        static RateResponse Rate(string dataDirectory, string account, string origin, string destination, string meter, string rateType, string shipDate, params Weight[] weights)
        {
            var packages = new UserPackage[weights.Length];
            for (int i = 0; i < weights.Length; i++)
                packages[i] = new UserPackage(weights[i], new Dimension());
            return SampleData.RateExpress(dataDirectory, account, origin, destination, meter, rateType, shipDate, packages);
        }

        static void AssertPackage(PackageRate p, double baseCharge, double discount, double netFreight, double fuel)
        {
            Assert.Equal(baseCharge, p.getBaseCharge(), 2);
            Assert.Equal(discount, p.getTotalFreightDiscount(), 2);
            Assert.Equal(netFreight, p.getNetFreight(), 2);
            Assert.Equal("24", p.getSurcharges()[0].getCode());
            Assert.Equal(fuel, p.getSurcharges()[0].getAmount(), 2);
            Assert.Equal(netFreight + fuel, p.getNetCharge(), 2);
        }

        [Fact]
        public void DomesticTwoPackagesGetAccountAndListRates()
        {
            // Zone 2 (mileage row of ZIP 010) picks scale PO2: $25.00 for the first pound and
            // $2.50 a pound above it (list: $30.00 and $3.00). The account has a 10% earned
            // discount; fuel is 12.5% of the net freight, rounded half up to the cent.
            RateResponse response = Rate("US:38017:TN", "US:01001:MA", "1234567", "01",
                new Weight(10, "LBS"), new Weight(5, "LBS"));
            com.priravik.rate.Rate[] rates = response.getRateList();
            Assert.Equal(2, rates.Length);

            Assert.Equal("PAYOR ACCOUNT PACKAGE", rates[0].getRateType());
            AssertPackage(rates[0].getPackageRates()[0], 47.50, 4.75, 42.75, 5.34);
            AssertPackage(rates[0].getPackageRates()[1], 35.00, 3.50, 31.50, 3.94);
            Assert.Equal(74.25, rates[0].getTotalNetFreight(), 2);
            Assert.Equal(8.25, rates[0].getTotalFreightDiscount(), 2);
            Assert.Equal(9.28, rates[0].getTotalSurcharges(), 2);
            Assert.Equal(83.53, rates[0].getTotalNetCharge(), 2);

            Assert.Equal("PAYOR LIST PACKAGE", rates[1].getRateType());
            AssertPackage(rates[1].getPackageRates()[0], 57.00, 0, 57.00, 7.13);
            AssertPackage(rates[1].getPackageRates()[1], 42.00, 0, 42.00, 5.25);
            Assert.Equal(111.38, rates[1].getTotalNetCharge(), 2);
        }

        [Fact]
        public void DomesticTwoPackagesForTheListAccountKeepTheirListRate()
        {
            // Rated for the list account itself, the packages get list types only, with no second list pass.
            com.priravik.rate.Rate[] rates = Rate(DataDirectory, "999999999", "US:38017:TN", "US:01001:MA", "1234567", "01", "20260115",
                new Weight(10, "LBS"), new Weight(5, "LBS")).getRateList();
            Assert.Single(rates);
            Assert.Equal("PAYOR LIST PACKAGE", rates[0].getRateType());
            Assert.Equal(111.38, rates[0].getTotalNetCharge(), 2);
        }

        [Fact]
        public void EarnedDiscountMinimumLowersTheDiscountAndItsPercent()
        {
            // With an earned-discount minimum of $45.00 in eddom.tbl, the 10% discount of $4.75 on
            // $47.50 would leave $42.75, so the discount drops to $2.50, which is 5.26% of the base.
            string copy = Path.Combine(Path.GetTempPath(), "rate-" + Guid.NewGuid().ToString("N"));
            SampleData.CopyDirectory(DataDirectory, copy);
            try
            {
                string eddom = Path.Combine(copy, "1234567", "eddom.tbl");
                File.WriteAllText(eddom, File.ReadAllText(eddom).Replace("~1000~0~0", "~1000~0~4500"));
                PackageRate p = Rate(copy, "123456789", "US:38017:TN", "US:01001:MA", "1234567", "", "20260115", new Weight(10, "LBS")).getActualRate().getPackageRates()[0];
                Assert.Equal("E", p.getMinChargeCode());
                Assert.Equal(45.00, p.getNetFreight(), 2);
                Assert.Equal("EARNED", p.getDiscounts()[0].getType());
                Assert.Equal(2.50, p.getDiscounts()[0].getAmount(), 2);
                Assert.Equal(5.26, p.getDiscounts()[0].getPercent(), 2);
            }
            finally
            {
                Directory.Delete(copy, true);
            }
        }

        [Fact]
        public void InternationalRateUsesTheCountryIndexScale()
        {
            // indextbl sends DE to scale EA (EA0101 for the priority service): $60.00 for the
            // first pound and $5.00 a pound above it, a 20% volume discount and 15% fuel.
            com.priravik.rate.Rate rate = Rate("US:38017:TN", "DE:10115", "1234567", "", new Weight(10, "LBS")).getActualRate();
            Assert.Equal("PAYOR ACCOUNT", rate.getRateType());
            Assert.Equal("EA0101", rate.getRateScale());
            AssertPackage(rate.getPackageRates()[0], 105.00, 21.00, 84.00, 12.60);
            Assert.Equal(96.60, rate.getTotalNetCharge(), 2);
        }

        [Fact]
        public void IntraCanadaRateUsesThePostalRangeScale()
        {
            // rspostal sends H0A0A0-H9Z9Z9 to courier pak scale QA (QA0202): $20.00 for the first
            // kilogram and $4.00 a kilogram above it, a 10% discount and 10% fuel, in CAD.
            com.priravik.rate.Rate rate = Rate("CA:M5V3L9:ON", "CA:H3B4W8:QC", "1234567", "", new Weight(5, "KGS")).getActualRate();
            Assert.Equal("QA0202", rate.getRateScale());
            Assert.Equal("CAD", rate.getCurrencyCode());
            AssertPackage(rate.getPackageRates()[0], 36.00, 3.60, 32.40, 3.24);
        }

        [Fact]
        public void UnknownMeterIsRejectedWithTheCustomerTableCode()
        {
            var e = Assert.Throws<RatingException>(() => Rate("US:38017:TN", "US:01001:MA", "7654321", "", new Weight(10, "LBS")));
            Assert.Equal(1027, e.getErrorCode());
        }

        [Fact]
        public void ShipDateAfterTheCustomerRecordIsRejectedAsExpired()
        {
            // cust.tbl of meter 1234567 runs from 20250101 to 20271231.
            var e = Assert.Throws<RatingException>(() => Rate("US:38017:TN", "US:01001:MA", "1234567", "", "20280105", new Weight(10, "LBS")));
            Assert.Equal(503, e.getErrorCode());
        }
    }
}
