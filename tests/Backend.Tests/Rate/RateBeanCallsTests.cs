/*
 * Each test works on its own copy of the sample data and points a RateBean at it through the
 * data.directory property. Tables written as .new or .fut files, or unpacked from component and
 * zip files, stay pending until implementRates swaps the .new ones in; the tests check rates,
 * zones and hubs before and after that call. The constructor clears the DAS tier table before the
 * bean is built, and Dispose empties the list and account caches and the tier table before it
 * deletes the folder.
 */
using System;
using System.IO;
using System.IO.Compression;
using com.priravik.rate;
using com.priravik.rate.dao.file;
using com.priravik.rate.service;
using Xunit;

namespace Backend.Tests.Rate
{
    /// <summary>
    /// The RateBean calls beside getRate, over a copy of the sample data shipped in
    /// 001_compriravikrate/data (meter 1234567, account 123456789). The file caches and the DAS
    /// tier table are process-wide, so each test empties them when it ends.
    /// </summary>
    public class RateBeanCallsTests : IDisposable
    {
        /// <summary>
        /// Ground requests and implementRates use ShipDate; Express sets its own ship date,
        /// 20260115, instead.
        /// </summary>
        const string Meter = "1234567", Account = "123456789", ShipDate = "20260615";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh folder and a fresh
        /// copy of the data.
        /// </summary>
        readonly string data = Path.Combine(Path.GetTempPath(), "ratebean-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Shared by the bean and by the connection Dispose opens, so both reach the caches of the
        /// same data folder.
        /// </summary>
        readonly java.util.Properties props = new java.util.Properties();
        readonly RateBean bean;

        public RateBeanCallsTests()
        {
            SampleData.CopyDirectory(SampleData.Shipped, data);
            props.put("data.directory", data);
            // Cleared before the bean exists, so the bean starts without a tier table read from
            // another test's folder.
            RateBean.clearDasTierTable();
            bean = new RateBean(props);
        }

        public void Dispose()
        {
            // A ground-type connection over the same properties, used here only to reach the
            // caches and empty them.
            FileDataAccessConnection files = new FileDataAccessConnection(props, RateBean.GROUND_CONFIGURATION_TYPE);
            files.dumpListCache();
            files.dumpAccountCache("*");
            RateBean.clearDasTierTable();
            Directory.Delete(data, true);
        }

        /// <summary>
        /// The path is relative to the data folder. WriteAllLines overwrites an existing file and
        /// throws if the folder is missing, which is why the multi-weight test creates
        /// ground/222222222 first.
        /// </summary>
        void Write(string path, params string[] lines)
        {
            File.WriteAllLines(Path.Combine(data, path), lines);
        }

        /// <summary>
        /// One FXG package from 10001 with height 6, length 10 and width 8 in, shipped on ShipDate;
        /// 60601 comes out as zone 5 on the sample tables.
        /// </summary>
        static RateRequest Ground(string destinationPostal, double pounds)
        {
            RateRequest request = new RateRequest();
            request.setService("FXG");
            request.setBaseServiceCd("");
            request.setShipperAccountNumber(Account);
            request.setShipDate(ShipDate);
            request.setOrigin(new Location("10001", "US"));
            request.setDestination(new Location(destinationPostal, "US"));
            request.setUserPackages(new[] { new UserPackage(new Weight(pounds, "LBS"), new Dimension("IN", 6, 10, 8)) });
            return request;
        }

        /// <summary>
        /// Express service 01 from 38017 TN to 01001 MA on meter 1234567, with no dimensions and a
        /// package count of 1; callers may replace the destination.
        /// </summary>
        static RateRequest Express(double pounds)
        {
            RateRequest request = new RateRequest();
            request.setService("01");
            request.setBaseServiceCd("01");
            request.setPackagingType("01");
            Location from = new Location("38017", "US");
            from.setStateOrProvinceCode("TN");
            Location to = new Location("01001", "US");
            to.setStateOrProvinceCode("MA");
            request.setOrigin(from);
            request.setDestination(to);
            request.setMeterNumber(Meter);
            request.setShipperAccountNumber(Account);
            request.setShipDate("20260115");
            request.setRateType("");
            UserPackage package = new UserPackage(new Weight(pounds, "LBS"), new Dimension());
            package.setPackageCount(1);
            request.setUserPackages(new[] { package });
            return request;
        }

        /// <summary>
        /// Reads the first package's base charge, before any discount or surcharge.
        /// </summary>
        double GroundBase(string destinationPostal, double pounds)
        {
            return bean.getRate(Ground(destinationPostal, pounds)).getActualRate().getPackageRates()[0].getBaseCharge();
        }

        double ExpressBase(double pounds)
        {
            return bean.getRate(Express(pounds)).getActualRate().getPackageRates()[0].getBaseCharge();
        }

        [Fact]
        public void ImplementRatesMakesPendingExpressGroundAndSmartPostTablesLive()
        {
            // Rated once first, so the old tables sit in the caches the implement has to clear.
            Assert.Equal(47.50, ExpressBase(10), 2);
            Assert.Equal(12.50, GroundBase("60601", 10), 2);
            Assert.Equal("SAMPLE HUB", bean.getHubDetail(new[] { 5379 })[0].getHubName());
            // The third line of this PO2 record holds the rates that lift the 10 lb express base
            // from 47.50 to 52.50.
            Write("1234567/PO2.tbl.new", "default~1~", "PO~PO~1~1~20250101~20271231~123456789~N~0~1~N~N~Y~0~0~0", "100~3000~250~O~N~N~N");
            Write("ground/shared/base_rate-US-US-A.txt.new", "A~US~US~5~10~14.00~20260101~20261231");
            Write("smartpost/shared/smartpost_master_hub.txt.new", "NEW HUB~OH~5379~43125~5379~SHUB~SH~20260101~20261231~20260101");
            // A pending express table that starts after the implement date stays pending.
            Write("1234567/surcg.tbl.fut", "default~1~", "SU~SU~1~1~20270101~20271231");

            // The implement date is the ground ship date, 20260615, which falls before the
            // 20270101 start of the .fut table.
            com.priravik.rate.implement.ImplementStatus status = bean.implementRates(Meter, Account, ShipDate);

            Assert.True(status.wasSuccessful());
            // Three: the PO2, base rate and master hub .new files; the .fut surcharge table is not
            // counted.
            Assert.Equal(3, status.getImplementedFiles().Length);
            // A pending file no longer exists under its .new name once it has been implemented.
            Assert.False(File.Exists(Path.Combine(data, "ground/shared/base_rate-US-US-A.txt.new")));
            Assert.True(File.Exists(Path.Combine(data, "1234567/surcg.tbl.fut")));
            // First pound 30.00 instead of 25.00, zone 5 at 10 lb 14.00 instead of 12.50.
            Assert.Equal(52.50, ExpressBase(10), 2);
            Assert.Equal(14.00, GroundBase("60601", 10), 2);
            Assert.Equal("NEW HUB", bean.getHubDetail(new[] { 5379 })[0].getHubName());
        }

        [Fact]
        public void AFutureGroundComponentStaysPendingAfterImplement()
        {
            // Type 081 (odd: written as .fut), dated 20290101, as are the base rates it carries.
            string component = Path.Combine(data, "component.dll");
            // The header here differs from the one in
            // ExpandComponentWritesTheTablesOfAComponentFile only in type and date.
            File.WriteAllText(component, "00123456708120290101002" + "00000001N         |ground||base_rate-US-US-A|A~US~US~5~10~16.00~20290101~20291231;|");
            Assert.True(bean.expandComponent(Meter, Account, component).wasSuccessful());

            bean.implementRates(Meter, Account, ShipDate);

            // The expanded table lands under a lower-cased name. It is still .fut after the
            // implement because its date, 20290101, lies after the implement date.
            Assert.True(File.Exists(Path.Combine(data, "ground/shared/base_rate-us-us-a.txt.fut")));
        }

        /// <summary>
        /// The test passes when the call returns without throwing; nothing else is asserted.
        /// </summary>
        [Fact]
        public void TheGroundStartUpCheckRatesOnTheSampleData()
        {
            // One pound of FXG within 443, with no account, ship date or base service code.
            bean.checkDependenciesForGround();
        }

        [Fact]
        public void AShortInternationalRateRecordKeepsItsFuelWaiverDefault()
        {
            // EA0101's record without its last field, FuelWaiver: the table's default waiver stays,
            // so the 15% fuel is charged as with the whole record.
            string table = Path.Combine(data, "1234567/EA0101.tbl");
            string[] lines = File.ReadAllLines(table);
            // Cuts from the record's last '~' to its end, dropping only the final field.
            lines[1] = lines[1].Substring(0, lines[1].LastIndexOf('~'));
            File.WriteAllLines(table, lines);
            RateRequest request = Express(10);
            // The express route is reused; only the destination changes, to Germany with no state
            // code.
            request.setDestination(new Location("10115", "DE"));

            PackageRate package = bean.getRate(request).getActualRate().getPackageRates()[0];

            Assert.Equal("24", package.getSurcharges()[0].getCode());
            // 12.60 is 15% of 84.00, the net freight that InternationalRateTests gets for the same
            // 10 lb shipment to DE 10115 on the same ship date.
            Assert.Equal(12.60, package.getSurcharges()[0].getAmount(), 2);
        }

        [Fact]
        public void ExpandComponentWritesTheTablesOfAComponentFile()
        {
            // Header: 9-digit meter 001234567, type 080 (even: .new), date, 2 pieces, software
            // version, reset flag; the first table names the product (ground), the next holds zip_to_zone
            // with 606 in zone 2.
            string component = Path.Combine(data, "component.dll");
            // Sections are separated by '|', records by ';' and fields by '~'; both zip_to_zone
            // records put origin 100-149 in zone 2.
            File.WriteAllText(component, "00123456708020260601002" + "00000001N         |ground||zip_to_zone|US~US~100~149~100~149~2~0;US~US~100~149~600~999~2~0;|");

            // The meter is passed in the 9-digit form that the header carries.
            com.priravik.rate.implement.Component expanded = bean.expandComponent("001234567", Account, component);

            Assert.True(expanded.wasSuccessful());
            Assert.True(expanded.isGround());
            Assert.Equal("002", expanded.getDllPieceCount());
            Assert.Equal("20260601", expanded.getDllDate());
            // Expanding only writes the .new file; zone 2 shows up in getRate only after the
            // implementRates call below.
            Assert.True(File.Exists(Path.Combine(data, "ground/shared/zip_to_zone.txt.new")));
            bean.implementRates(Meter, Account, ShipDate);
            RateResponse response = bean.getRate(Ground("60601", 10));
            Assert.Equal("2", response.getActualRate().getRateZone());
            // 9.40 is the sample table's 10 lb zone 2 base; the same package in zone 5 is 12.50.
            Assert.Equal(9.40, response.getActualRate().getPackageRates()[0].getBaseCharge(), 2);
        }

        [Fact]
        public void AComponentFileWithoutAHeaderIsReportedNotExpanded()
        {
            string component = Path.Combine(data, "component.dll");
            // The text begins at the first '|', with no header before it.
            File.WriteAllText(component, "|ground||zip_to_zone|US~US~100~149~100~149~2~0;|");

            com.priravik.rate.implement.Component expanded = bean.expandComponent(Meter, Account, component);

            Assert.False(expanded.wasSuccessful());
            // A failed expansion reports an empty file list rather than a partial one.
            Assert.Empty(expanded.getExpandedFileList());
        }

        [Fact]
        public void CustomerInfoHoldsTheExpressCustomerAndTheSmartPostHubConfiguration()
        {
            // The hub configuration record sits in the account's own SmartPost folder, which the
            // sample data does not provide.
            Write("smartpost/123456789/smartpost_hub_config_tbl.txt", "SAMPLE SHIPPER~1 MAIN ST~~COLUMBUS~OH~43125~US~Y~N~N~N~Y~901234~55");

            CustomerInfo info = bean.getCustomerInfo("001234567", Account);

            Assert.Equal("123456789", info.getCustomer().getAccountNumber());
            Assert.Equal("20271231", info.getCustomer().getEndDate());
            Assert.Equal("SAMPLE SHIPPER", info.getHubConfig().getCustomerName());
            Assert.True(info.getHubConfig().getSmartPostParcelSelectFlag());
            Assert.Equal("901234", info.getHubConfig().getMailerId());
        }

        [Fact]
        public void HubDetailIsFoundByIdOrListedWhole()
        {
            com.priravik.rate.smartpost.Entities.HubDetail[] hubs = bean.getHubDetail(new[] { 5379 });
            Assert.Equal("SAMPLE HUB", hubs[0].getHubName());
            Assert.Equal(43125, hubs[0].getHubZip());
            // A null id list returns every hub; the sample master hub table holds one.
            Assert.Single(bean.getHubDetail(null));
            RatingException e = Assert.Throws<RatingException>(() => bean.getHubDetail(new[] { 1234 }));
            // An unknown hub id is refused with error code 202 rather than an empty result.
            Assert.Equal(202, e.getErrorCode());
        }

        [Fact]
        public void DeliveryOptionsAreGroundExtraServicesPerPackage()
        {
            RateDeliveryOptionsRequest request = new RateDeliveryOptionsRequest();
            // Given in lower case; the ground path still answers, as the amounts below show.
            request.setBaseServiceCd("fxg");
            request.setTotalPackageCount(2);
            request.setDeliveryOptions(new[] { "RESIDENT", "COD" });

            RateDeliveryOptionsReply reply = bean.getDeliveryOptions(request);

            Assert.Equal("USD", reply.getCurrencyCode());
            Assert.Equal("RESIDENT", reply.getDeliveryOptionRates()[0].getCode());
            Assert.Equal(8.30, reply.getDeliveryOptionRates()[0].getAmount(), 2);
            Assert.Equal(23.00, reply.getDeliveryOptionRates()[1].getAmount(), 2);
            // Other services are answered online, which this build refuses.
            request.setBaseServiceCd("01");
            // Error code 999 is the refusal of the online path.
            Assert.Equal(999, Assert.Throws<RatingException>(() => bean.getDeliveryOptions(request)).getErrorCode());
        }

        [Fact]
        public void AnIncompleteDeliveryOptionsRequestIsRefused()
        {
            RateDeliveryOptionsRequest request = new RateDeliveryOptionsRequest();
            request.setBaseServiceCd("FXG");
            // No total package count is set, and the option list is empty.
            request.setDeliveryOptions(new string[0]);

            RatingException e = Assert.Throws<RatingException>(() => bean.getDeliveryOptions(request));
            // The refusal carries two messages in a single exception.
            Assert.Equal(2, e.getAllMessages().Length);
        }

        [Fact]
        public void RateInterfaceMembersAnswerThroughTheEngines()
        {
            RateInterface rating = bean;
            // A fixed version string that does not depend on the data.
            Assert.Equal("crsv1770,3709,20140522-15:18", rating.getVersion());
            Assert.Equal("5", rating.getZone(Ground("60601", 5)));
            Assert.False(rating.getIsServiceDimmable(Ground("60601", 5)));
            Assert.False(rating.getMultiWeightEnabled(Account));
            // Write needs the account folder to exist before it can create the file.
            Directory.CreateDirectory(Path.Combine(data, "ground/222222222"));
            Write("ground/222222222/multi_weight-1-US.txt", "222222222~1~US~5~1~100~200~100~50.00~0~0~20260101~20261231~20260101");
            // A multi-weight table in the account's ground folder turns the flag on; Account has
            // no such table, hence false above.
            Assert.True(rating.getMultiWeightEnabled("222222222"));
        }

        [Fact]
        public void LoadDataUnpacksAGroundDataFileForTheNextImplement()
        {
            string zip = Path.Combine(data, "ground-data.zip");
            using (ZipArchive archive = new ZipArchive(File.Create(zip), ZipArchiveMode.Create))
            {
                // The archive holds a version.txt entry and a zip_to_zone table under shared/.
                using (StreamWriter w = new StreamWriter(archive.CreateEntry("version.txt").Open()))
                    w.Write("2026");
                using (StreamWriter w = new StreamWriter(archive.CreateEntry("shared/zip_to_zone.txt").Open()))
                    w.Write("US~US~100~149~600~999~2~0\n");
            }

            bean.loadData(new[] { zip }, Meter);

            // The entry is unpacked under ground/ as a pending .new file.
            Assert.True(File.Exists(Path.Combine(data, "ground/shared/zip_to_zone.txt.new")));
            // Still zone 5 until the implement, then zone 2 from the unpacked record.
            Assert.Equal("5", bean.getZone(Ground("60601", 5)));
            bean.implementRates(Meter, Account, ShipDate);
            Assert.Equal("2", bean.getZone(Ground("60601", 5)));
        }

        [Fact]
        public void LoadDataReportsAnEntryItCannotUnpack()
        {
            // A folder stands where zip_to_zone.txt.new would be written.
            string zip = Path.Combine(data, "ground-data.zip");
            using (ZipArchive archive = new ZipArchive(File.Create(zip), ZipArchiveMode.Create))
            {
                // Empty entries are enough: the failure comes from the target path, not from the
                // content.
                archive.CreateEntry("version.txt");
                archive.CreateEntry("shared/zip_to_zone.txt");
            }
            // A folder stands where zip_to_zone.txt.new would be written.
            Directory.CreateDirectory(Path.Combine(data, "ground/shared/zip_to_zone.txt.new"));

            // The unpack failure surfaces as error code 927.
            Assert.Equal(927, Assert.Throws<RatingException>(() => bean.loadData(new[] { zip }, Meter)).getErrorCode());
        }

        [Fact]
        public void TheGroundEngineImportsAStaticDataFileAndMakesItLive()
        {
            // A ground static file (no header) with 606 in zone 2, imported and implemented at once.
            string component = Path.Combine(data, "ground-static.dll");
            File.WriteAllText(component, "|zip_to_zone|US~US~100~149~600~999~2~0;|");
            // The ground engine is driven directly, on its own connection over the same
            // properties.
            var engine = new com.priravik.rate.ground.RateEngine(new FileDataAccessConnection(props, RateBean.GROUND_CONFIGURATION_TYPE));

            // With 'S' the static file is imported and made live in one call, with no separate
            // implementRates.
            DllHeader header = engine.implementRates(Meter, Account, ShipDate, 'S', component);

            // The file type is the component file's name without its extension.
            Assert.Equal("ground-static", header.getFileType());
            // The bean sees zone 2 at once, through the data the engine just implemented.
            Assert.Equal("2", bean.getZone(Ground("60601", 5)));
        }

        [Fact]
        public void OnCallPickupAmountsAreReadUnderTheirOwnExtraServiceCodes()
        {
            // N is the future day and S the same day; AUTO is automation and CALL customer service.
            File.AppendAllText(Path.Combine(data, "ground/shared/ground_extra_service-US-US-G-A.txt"), "NCOM_AUTO~1.00\nNCOM_CALL~2.00\nSCOM_AUTO~3.00\nSCOM_CALL~4.00\n");
            FileDataAccessConnection files = new FileDataAccessConnection(props, RateBean.GROUND_CONFIGURATION_TYPE);
            // Emptied so the rows just appended are read, not a copy cached from earlier.
            files.dumpListCache();
            var es = new com.priravik.rate.ground.Entities.SurchargeData(com.priravik.rate.dao.DataRepositoryFactoryBuilder.getDataRepositoryFactory(files, null), "A", "G", "US", "US", "A");

            // OCL_PU_SMDA_AUTO_AMT is read from SCOM_AUTO (3.00), and OCL_PU_FUT_DAY_CUS_SVC_AMT
            // from NCOM_CALL (2.00).
            Assert.Equal(3.00, com.priravik.rate.ground.SurchargeMap.getExtraServiceFieldAmount("OCL_PU_SMDA_AUTO_AMT", es), 2);
            Assert.Equal(2.00, com.priravik.rate.ground.SurchargeMap.getExtraServiceFieldAmount("OCL_PU_FUT_DAY_CUS_SVC_AMT", es), 2);
        }

        [Fact]
        public void DasTierTablesGiveTheGroundSurchargeAndTheSmartPostTier()
        {
            Write("das_postal_tier.tbl", "default~1~", "60601~1~2");
            Write("smartpost_das_postal_tier.tbl", "default~1~", "60601~3");
            // GRDCOM1 at 3.00 is the amount the SUSDAS surcharge below comes out as.
            File.AppendAllText(Path.Combine(data, "ground/shared/ground_extra_service-US-US-G-A.txt"), "GRDCOM1~3.00\n");

            PackageRate package = bean.getRate(Ground("60601", 5)).getActualRate().getPackageRates()[0];

            com.priravik.rate.Surcharge das = Array.Find(package.getSurcharges(), s => s.getCode() == "SUSDAS");
            Assert.Equal(3.00, das.getAmount(), 2);
            DasTierTable tiers = RateBean.getDasTierTable(false, "test");
            // 60601 gives tier 2 for service 01 and tier 3 for SPPS, each from its own table.
            Assert.Equal(2, tiers.lookupDasTier("TN", "60601", "01"));
            Assert.Equal(3, tiers.lookupDasTier("TN", "60601", "SPPS"));
            // A postal code listed in neither table gives tier 0.
            Assert.Equal(0, tiers.lookupDasTier("TN", "60602", "FXG"));
        }
    }
}
