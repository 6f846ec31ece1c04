/*
 * Tests RateBean.calcDimWeight, which turns a volume, a weight unit and a divisor into a Weight.
 * xUnit builds a new instance for each test, so each test gets its own empty temporary data
 * directory, and Dispose deletes it afterwards.
 */
using System;
using System.IO;
using com.priravik.rate;
using com.priravik.rate.service;
using Xunit;

namespace Backend.Tests.Rate
{
    public class DimWeightTests : IDisposable
    {
        /// <summary>
        /// The "N" GUID format gives 32 hex digits with no hyphens, so concurrent runs do not share
        /// a folder.
        /// </summary>
        readonly string dataDirectory = Path.Combine(Path.GetTempPath(), "rate-" + Guid.NewGuid().ToString("N"));
        readonly RateBean bean;

        public DimWeightTests()
        {
            // The folder exists before RateBean receives it as data.directory, though these tests
            // write no tables into it.
            Directory.CreateDirectory(dataDirectory);
            java.util.Properties props = new java.util.Properties();
            props.put("data.directory", dataDirectory);
            bean = new RateBean(props);
        }

        public void Dispose()
        {
            // The recursive delete also removes anything the bean wrote there.
            Directory.Delete(dataDirectory, true);
        }

        [Fact]
        public void InchVolumeGivesWholePoundsOfTheDividedVolume()
        {
            // 20 x 15 x 10 in = 3000 cubic inches; 3000 / 139 = 21.58, whole pounds only.
            Weight w = bean.calcDimWeight(3000, "LBS", 139);
            Assert.Equal(21.0, w.getAmount());
            Assert.Equal("LBS", w.getUnitOfMeasure());
        }

        [Fact]
        public void CentimetreVolumeGivesKilogramsRoundedToTheHalf()
        {
            // 30 x 55 x 20 cm = 33000 cubic cm = 2013 cubic inches; 2013 / 166 = 12 lb = 5.44 kg,
            // which rounds up to the next half kilogram.
            Weight w = bean.calcDimWeight(33000, "KGS", 166);
            Assert.Equal(5.5, w.getAmount());
            Assert.Equal("KGS", w.getUnitOfMeasure());
        }
    }
}
