/*
 * Checks express rate table entities directly: copy constructors, a per-service rate-scale getter,
 * and collections sent through Java object streams. RoundTrip serializes an object to an in-memory
 * byte array and reads it back. The collection tests then add to the deserialized object, so their
 * list has to survive the streams. The copy tests build an entity, copy it through its copy
 * constructor, and read the fields back from the copy.
 */
using com.priravik.rate.express.Entities;
using Xunit;

namespace Backend.Tests.Rate
{
    /// <summary>
    /// Express rate table entities on their own: no rating run reaches these cases (the shipped
    /// service conversion table gives no request service 86, and the engine neither copies nor
    /// writes these objects), so each is checked on the entity.
    /// </summary>
    public class EntityCopyTests
    {
        /// <summary>
        /// The value must be java.io.Serializable, or writeObject throws; the cast holds because
        /// readObject rebuilds an object of the class that was written.
        /// </summary>
        static T RoundTrip<T>(T value)
        {
            var bytes = new java.io.ByteArrayOutputStream();
            new java.io.ObjectOutputStream(bytes).writeObject(value);
            return (T)new java.io.ObjectInputStream(new java.io.ByteArrayInputStream(bytes.toByteArray())).readObject();
        }

        [Fact]
        public void PostalCodeLevelGivesTheIefScaleForDropOffWithHoldAtLocation()
        {
            var detail = new PostalCode_dtl();
            detail.setIefAtaRatescale("EA0101");

            // Service 86 with both flags true returns the IEF ATA scale set just above.
            Assert.Equal("EA0101", detail.getRateScaleByService(86, true, true));
        }

        [Fact]
        public void CopiedDomesticRateTableKeepsItsSurchargeTable()
        {
            var table = new DomesticRateTable();
            table.setSurchargeTable(new Surcharge());

            // The copy is expected to answer 0 from the new Surcharge, which has no values set.
            Assert.Equal(0, new DomesticRateTable(table).getFixedFuelPercentage());
        }

        [Fact]
        public void RateTableCollectionKeepsItsListThroughTheObjectStreams()
        {
            // The add runs on the deserialized collection, not the original, so it exercises the
            // list rebuilt by the streams.
            DomesticRateTableCollection tables = RoundTrip(new DomesticRateTableCollection());
            tables.add(new DomesticRateTable());

            Assert.Equal(1, tables.size());
        }

        [Fact]
        public void SurchargeCollectionKeepsItsListThroughTheObjectStreams()
        {
            SurchargeCollection surcharges = RoundTrip(new SurchargeCollection());
            surcharges.add(new Surcharge());

            Assert.Equal(1, surcharges.size());
        }

        [Fact]
        public void CopiedZoneSegmentKeepsItsDivisorTypesAndFreightFlag()
        {
            // The copy is expected to report divisor type B and freight flag E, and to compare
            // equal to its source.
            var segment = new ZoneSegment_dtl(1, 'A', 139, 166, 1, "E", 2, 0, 0, 3, 1);
            var copy = new ZoneSegment_dtl(segment);

            Assert.Equal("B", copy.getDimDivisorType());
            Assert.Equal("E", copy.getFreightFlag());
            Assert.True(copy.Equals(segment));
        }

        [Fact]
        public void CopiedPerPoundSurchargeKeepsItsTierAndFlag()
        {
            var surcharge = new Surcharge_WithPerPound();
            surcharge.setSurchargeCode(34);
            surcharge.setTier(2);
            surcharge.setPrNorthSouthFlag("S");
            surcharge.setNotUsed2("X");
            var details = new Surcharge_dtlCollection();
            details.add(new Surcharge_WithPerPound(surcharge));

            // The copied surcharge is found both by code and tier and by code and the north-south
            // flag set above.
            Assert.NotNull(details.getSurchargeInfo(34, 2));
            Assert.NotNull(details.getSurchargeInfo(34, "S"));
            Assert.Equal("X", details.get(0).getNotUsed2());
        }
    }
}
