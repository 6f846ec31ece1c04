using System;
using System.IO;
using com.priravik.rate;
using com.priravik.rate.dao.file;
using com.priravik.rate.service;
using Xunit;

namespace Backend.Tests.Rate
{
    /// <summary>
    /// Express tables laid out as the rating engine reads them (the rate scale, the surcharge table
    /// and the postal code index), rated through RateBean over a copy of the sample data shipped in
    /// 001_compriravikrate/data (meter 1234567, account 123456789).
    /// </summary>
    public class ExpressTablesTests : IDisposable
    {
        const string Meter = "1234567", Account = "123456789";
        const string PoHeader = "PO~PO~1~1~20250101~20271231~123456789~N~0~1~N~N~Y~0~0~0";
        readonly string data = Path.Combine(Path.GetTempPath(), "expresstables-" + Guid.NewGuid().ToString("N"));
        readonly java.util.Properties props = new java.util.Properties();

        public ExpressTablesTests()
        {
            SampleData.CopyDirectory(SampleData.Shipped, data);
            props.put("data.directory", data);
        }

        public void Dispose()
        {
            FileDataAccessConnection files = new FileDataAccessConnection(props, RateBean.GROUND_CONFIGURATION_TYPE);
            files.dumpListCache();
            files.dumpAccountCache("*");
            Directory.Delete(data, true);
        }

        void Write(string table, params string[] lines)
        {
            File.WriteAllLines(Path.Combine(data, Meter, table), lines);
        }

        com.priravik.rate.Rate Rate(string to)
        {
            return SampleData.RateExpress(data, Account, "US:38017:TN", to, Meter, "", "20260115", new UserPackage(new Weight(10, "LBS"), new Dimension())).getActualRate();
        }

        const string Domestic = "US:01001:MA";

        [Fact]
        public void TheFirstScaleKeepsItsWeightBreaksWhenDiscountsPrecedeTheHeavyweightScale()
        {
            // PO2 as the sample ($25.00 for the first pound, $2.50 a pound above it), then a
            // DISCOUNTS section and a heavyweight scale: 10 lb still rate on the first scale.
            Write("PO2.tbl", "default~1~", PoHeader, "100~2500~250~O~N~N~N", "DISCOUNTS", PoHeader, "100~9900~990~O~N~N~N");

            Assert.Equal(47.50, Rate(Domestic).getPackageRates()[0].getBaseCharge(), 2);
        }

        [Fact]
        public void ABundleDearerThanItsPackagesKeepsThePerPackageRate()
        {
            // A heavyweight scale PH ($4.00 a pound above the first, 10 lb minimum) bundles the two
            // 1 lb packages at 10 lb for $36.00 instead of 2 x $25.00. The 20 lb package with
            // special service 14 is a bundle of its own: $76.00 on PH against $72.50 on PO2, so
            // its per-package rate stays in the shipment rate.
            Write("PO2.tbl", "default~1~", PoHeader, "100~2500~250~O~N~N~N", "PH~PH~1~1~20250101~20271231~123456789~N~0~10~N~N~Y~0~0~0", "100~0~400~O~N~N~N");
            Write("rsmatrix.tbl", "default~1~", "~0~0~USD~20250101~20271231~123456789~N~0~0~Y", "1~R~2~PO1~PO2");
            var heavy = new UserPackage(new Weight(20, "LBS"), new Dimension());
            heavy.setSpecialServices(new[] { "14" });
            com.priravik.rate.Rate rate = SampleData.RateExpress(data, Account, "US:38017:TN", Domestic, Meter, "", "20260115",
                new UserPackage(new Weight(1, "LBS"), new Dimension()), new UserPackage(new Weight(1, "LBS"), new Dimension()), heavy).getActualRate();

            Assert.Equal("PAYOR ACCOUNT SHIPMENT", rate.getRateType());
            Assert.Equal(72.50, rate.getPackageRates()[2].getBaseCharge(), 2);
            Assert.Equal(109.86, rate.getTotalNetCharge(), 2);
        }

        [Fact]
        public void ACacheEntryPutWithItsOwnExpiryOutlivesTheCacheTimeToLive()
        {
            // A cache whose entries live 10 ms keeps an entry put for one minute.
            var cache = new com.priravik.rate.cache.Cache("tables", 10L);
            cache.put("PO2", "scale", 1);
            System.Threading.Thread.Sleep(50);

            Assert.Equal("scale", cache.get("PO2"));
        }

        [Fact]
        public void AFuelRowAfterAnotherSurchargeRowLoadsWithoutWaiverFields()
        {
            // The fuel row has no waiver or tier fields, wherever it stands in the table.
            Write("surcg.tbl", "default~1~", "~N~N~~20250101~20271231~123456789", "99~0~0~0~0~0~0~0~0", "24~0~0~0~0");

            PackageRate package = Rate(Domestic).getPackageRates()[0];

            Assert.Equal("24", package.getSurcharges()[0].getCode());
            Assert.Equal(5.34, package.getSurcharges()[0].getAmount(), 2);
        }

        [Fact]
        public void APostalRangeMatchesAfterARangeOfFewerDigits()
        {
            // 10115 is outside the two-digit range 20-29 and inside the five-digit 10000-10999,
            // which sends DE to scale EA; the country index no longer names DE.
            Write("pcindex.tbl", "default~1~", "0~L~USD~~20250101~20271231~123456789", "DE~2~20~29~XX", "DE~5~10000~10999~EA");
            Write("indextbl.tbl", "default~1~", "~0~L~USD~20250101~20271231~123456789");

            Assert.Equal("EA0101", Rate("DE:10115").getRateScale());
        }
    }
}
