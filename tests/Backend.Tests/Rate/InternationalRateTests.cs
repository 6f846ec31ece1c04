using System;
using System.IO;
using com.priravik.rate;
using com.priravik.rate.service;
using Xunit;

namespace Backend.Tests.Rate
{
    /// <summary>
    /// International and intra-Canada express rates through RateBean over a copy of the sample
    /// tables shipped in 001_compriravikrate/data (meter 1234567), with surcharge fields of the
    /// rate scale header set per case.
    /// </summary>
    public class InternationalRateTests : IDisposable
    {
        readonly string dataDirectory = Path.Combine(Path.GetTempPath(), "rate-" + Guid.NewGuid().ToString("N"));

        public InternationalRateTests()
        {
            SampleData.CopyDirectory(SampleData.Shipped, dataDirectory);
        }

        public void Dispose()
        {
            Directory.Delete(dataDirectory, true);
        }

        /// <summary>Sets one `~`-separated field of the rate scale's header record.</summary>
        void SetHeaderField(string table, int field, string value)
        {
            string path = Path.Combine(dataDirectory, "1234567", table);
            string[] lines = File.ReadAllLines(path);
            var fields = new System.Collections.Generic.List<string>(lines[1].Split('~'));
            while (fields.Count <= field)
                fields.Add("0");
            fields[field] = value;
            lines[1] = string.Join("~", fields);
            File.WriteAllLines(path, lines);
        }

        PackageRate Rate(string origin, string destination, UserPackage package)
        {
            return SampleData.RateExpress(dataDirectory, "123456789", origin, destination, "1234567", "", "20260115", package).getActualRate().getPackageRates()[0];
        }

        static double Surcharge(PackageRate package, string code)
        {
            foreach (com.priravik.rate.Surcharge s in package.getSurcharges())
                if (s.getCode() == code)
                    return s.getAmount();
            return -1;
        }

        [Fact]
        public void DeclaredValueIsChargedPerWholeBaseAboveTheFirst()
        {
            // EA0101 with declared value rate 1.00 per base of 100.00, waiver 100%: 300.00
            // declared is 200.00 above the base, two whole increments and no fraction, so 2.00.
            SetHeaderField("EA0101.tbl", 36, "100");
            SetHeaderField("EA0101.tbl", 37, "100");
            SetHeaderField("EA0101.tbl", 38, "10000");
            var package = new UserPackage(new Weight(10, "LBS"), new Dimension());
            package.setDeclaredValue(300);

            PackageRate rate = Rate("US:38017:TN", "DE:10115:", package);

            Assert.Equal(2.00, Surcharge(rate, "2"), 2);
        }

        [Fact]
        public void BsoOnAHeavyPackageTakesTheFlatAmountAsItsFloor()
        {
            // EA0101 with BSO (special service 40) flat 50.00, unit amount 0.10 and no maximum:
            // 200 lb at 0.10 is 20.00, under the flat, so the BSO discount is 50.00.
            SetHeaderField("EA0101.tbl", 50, "0");
            SetHeaderField("EA0101.tbl", 51, "5000");
            SetHeaderField("EA0101.tbl", 52, "1");
            var package = new UserPackage(new Weight(200, "LBS"), new Dimension());
            package.setSpecialServices(new[] { "40" });

            PackageRate rate = Rate("US:38017:TN", "DE:10115:", package);

            Discount bso = Array.Find(rate.getDiscounts(), d => d.getType() == "BSO");
            Assert.Equal(50.00, bso.getAmount(), 2);
        }

        [Fact]
        public void BsoIsNoDiscountOnAPackageOfOnlyTenPounds()
        {
            // The IPFS discounts start above 151 lb; a 10 lb package with BSO keeps its rate.
            SetHeaderField("EA0101.tbl", 51, "5000");
            var package = new UserPackage(new Weight(10, "LBS"), new Dimension());
            package.setSpecialServices(new[] { "40" });

            PackageRate rate = Rate("US:38017:TN", "DE:10115:", package);

            Assert.DoesNotContain(rate.getDiscounts(), d => d.getType() == "BSO");
            Assert.Equal(84.00, rate.getNetFreight(), 2);
        }

        [Fact]
        public void IntraCanadaOverweightTakesTheUnitRateWithTheFeeAsMinimum()
        {
            // QA0202 with overweight minimum fee 50.00, unit rate 0.10, waiver 100%: 70 kg is
            // 2 kg over 68 kg, 200 units at 0.10 is 20.00, under the minimum, so 50.00.
            SetHeaderField("QA0202.tbl", 59, "5000");
            SetHeaderField("QA0202.tbl", 60, "10000");
            SetHeaderField("QA0202.tbl", 61, "10");

            PackageRate rate = Rate("CA:M5V3L9:ON", "CA:H3B4W8:QC", new UserPackage(new Weight(70, "KGS"), new Dimension()));

            Assert.Equal(50.00, Surcharge(rate, "403"), 2);
        }

        [Fact]
        public void IntraCanadaDimWeightComesBackInPoundsToOneDecimal()
        {
            // QA0202 rates in kilograms: the 20 x 20 x 20 in package of 5 lb bills on its dim
            // weight, 3 kg, which is 6.61 lb, rounded to 6.6 lb (not to 6, which would then
            // snap back to the 5 lb entered).
            PackageRate rate = Rate("CA:M5V3L9:ON", "CA:H3B4W8:QC", new UserPackage(new Weight(5, "LBS"), new Dimension("IN", 20, 20, 20)));

            Assert.Equal("LBS", rate.getBillingWeight().getUnitOfMeasure());
            Assert.Equal(6.6, rate.getBillingWeight().getAmount(), 2);
        }
    }
}
