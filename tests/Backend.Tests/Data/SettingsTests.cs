/*
 * Round-trips settings through the data layer: each test writes through a data component or db
 * class and then reads the row back through a fresh read. Meter numbers differ between tests,
 * because the database is shared across the whole Data collection. Several assertions check values
 * as the install first provides them (port 2000, 90 history days, an upload interval of 60, the 13
 * CA states). These tests therefore expect a database that no earlier test has changed in those
 * fields.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using DorreVel;
using PrivaRix;
using Xunit;
using ZenviRia;

namespace Backend.Tests.Data
{
    [Collection("Data")]
    public class SettingsTests
    {
        [Fact]
        public void ReportRnlAndDocTabSettingsSaveAndReload()
        {
            // Reports are read per meter. A report is added to that meter's set and the whole set
            // is written back.
            ReportDataComponent rdc = new ReportDataComponent();
            DataSet reports = rdc.getAllReports("2001");
            Reports report = new Reports();
            report.MeterNumber = 2001;
            report.Code = "025";
            report.Printer = "Laser1";
            report.Copies = 2;
            report.PrintCloseReportInd = "Y";
            rdc.InsertReportsToDataset(report, reports);
            rdc.updateAllReports(reports);
            // The fresh getAllReports read shows the row came from the database and not from the
            // set that was just changed.
            Reports reloaded = rdc.getReportsDetail(rdc.getAllReports("2001"), "025");
            Assert.Equal("Laser1", reloaded.Printer);
            Assert.Equal(2, reloaded.Copies);

            RNLDataComponent rnlc = new RNLDataComponent();
            DataSet rnls = rnlc.getAllRNL();
            RNL rnl = new RNL();
            rnl.MeterNumber = 2001;
            rnl.ThermalLabel = "Y";
            rnl.NumberShipperCopies = 3;
            rnlc.InsertRNLToDataset(rnl, rnls);
            rnlc.updateAllRNL(rnls);
            RNL rnlBack = rnlc.getRNLDetail("2001", rnlc.getAllRNL());
            Assert.Equal("Y", rnlBack.ThermalLabel);
            Assert.Equal(3, rnlBack.NumberShipperCopies);

            // The DocTab component holds its rows itself: insert and update take no DataSet. The
            // lookup below is made only after RemoveKey and getAllDocTabs for the meter.
            DocTabDataComponent dtc = new DocTabDataComponent();
            DocTab tab = new DocTab();
            tab.MeterNumber = 2001;
            tab.Type = "EXPRESS";
            tab.Field1 = 7;
            tab.Field1Text = "Reference";
            dtc.InsertDocTabToDataset(tab);
            dtc.UpdateAllDocTab();
            dtc.RemoveKey("2001");
            dtc.getAllDocTabs(2001);
            DocTab tabBack = dtc.getDocTabDetails(2001, "EXPRESS");
            Assert.Equal(7, tabBack.Field1);
            Assert.Equal("Reference", tabBack.Field1Text);
        }

        [Fact]
        public void RnlDatasetChangesAreWrittenBySetAllRnl()
        {
            // Works one level below the components, with a raw DataRow on the table that getAllRNL
            // returns.
            dbRNL db = new dbRNL();
            DataSet ds = db.getAllRNL();
            DataRow row = ds.Tables[0].NewRow();
            row["MeterNumber"] = 2005;
            row["ThermalLabel"] = "N";
            ds.Tables[0].Rows.Add(row);
            // The first setAllRNL writes an added row. The second, after a fresh read, writes a
            // changed one, so both kinds of change go through setAllRNL.
            db.setAllRNL(ds);

            ds = db.getAllRNL();
            ds.Tables[0].Select("MeterNumber = 2005")[0]["ThermalLabel"] = "Y";
            db.setAllRNL(ds);
            Assert.Equal("Y", db.getAllRNL().Tables[0].Select("MeterNumber = 2005")[0]["ThermalLabel"]);
        }

        [Fact]
        public void ReportsOfTheOtherMetersAreSavedWhenOneMetersReportsCannotBeWritten()
        {
            ReportDataComponent rdc = new ReportDataComponent();
            Reports report = new Reports();
            report.MeterNumber = 2032;
            report.Code = "025";
            report.Printer = "Laser2";
            // Records meter 2032's report against that meter's report data, to be written later by
            // updateAllReports.
            rdc.updateReportsDetail(report, rdc.getAllReportData(2032));
            Reports unread = new Reports();
            unread.MeterNumber = 2033;
            unread.Code = "025";
            // An empty DataSet is what the data layer returns when it cannot read a meter's reports.
            rdc.updateReportsDetail(unread, new DataSet());
            // The call without an argument writes every meter recorded so far. The test expects
            // 2032's report saved even though 2033's could not be written.
            rdc.updateAllReports();
            Assert.Equal("Laser2", rdc.getReportsDetail(rdc.getAllReports("2032"), "025").Printer);
        }

        [Fact]
        public void ClearanceFileIsInstalledWhereNoneIsYet()
        {
            string installed = Path.Combine(DataFixture.Root, "install", "Data", "clearance.dat");
            string fresh = Path.Combine(DataFixture.Root, "clearance.new");
            // Moving the installed file away leaves no clearance file at the install location. The
            // moved file is then the source that CopyClearanceFile must install again.
            File.Move(installed, fresh);
            Assert.True(new IPDDataComponent().CopyClearanceFile(fresh));
            Assert.True(File.Exists(installed));
        }

        [Fact]
        public void ImporterOfRecordAddedToAMeterIsSaved()
        {
            IPDDataComponent ipd = new IPDDataComponent();
            IOR ior = new IOR();
            ior.MeterNbr = 2011;
            ior.IORFacilityID = "F1";
            ior.Company = "Importer Co";
            ior.CountryDisplay = "Canada";
            // The importer is added to the set read for meter 2011 and written by updateAllIOR. It
            // is read back with getIORonApply and looked up by its facility ID "F1".
            ipd.insertIORDetail(ior, ipd.getIOR(2011));
            ipd.updateAllIOR();
            IOR back = ipd.getIORDetail("F1", ipd.getIORonApply(2011));
            Assert.Equal("Importer Co", back.Company);
            Assert.Equal("Canada", back.CountryDisplay);
        }

        [Fact]
        public void SystemSettingsSaveAndTheMasterMeterIsVerifiedAgainstTheCustomers()
        {
            // The master meter 2002 must exist as a customer with account 223456781 for the first
            // ChangeMasterMeter call to pass.
            CustomerTests.AddCustomer(2002, "223456781", "Y");
            SystemSettingsTblDataComponent sdc = new SystemSettingsTblDataComponent();
            SystemSettingsTbl ss = sdc.getSystemSettingsTbl();
            ss.BackupTime = new TimeSpan(3, 15, 0);
            ss.MasterMeterNbr = 2002;
            ss.MasterAcctNbr = "223456781";
            Customer c = new Customer();
            c.OrigCntryCd = "US";
            c.PstlCd = "38118";
            string msg;
            sdc.ChangeMasterMeter(ss, c, new RegistryDataComponent().getRegistrydata(), out msg);
            // An empty message means ChangeMasterMeter found no problem.
            Assert.Equal("", msg);
            SystemSettingsTbl back = sdc.getSystemSettingsTbl();
            Assert.Equal(new TimeSpan(3, 15, 0), back.BackupTime);
            Assert.Equal(2002, back.MasterMeterNbr);

            ss.MasterAcctNbr = "999999999";
            // The second change passes null for the registry data and still returns no message.
            sdc.ChangeMasterMeter(ss, c, null, out msg);
            Assert.Equal("", msg);
            // VerifyMeter returns a non-empty result for account 999999999 with meter 2002, whose
            // customer was added with 223456781.
            Assert.NotEqual("", new AdminValidation().VerifyMeter("999999999", "US", "M", "2002", "38118", ref msg));
        }

        [Fact]
        public void ServerIniValueIsUpdated()
        {
            INIDataComponent idc = new INIDataComponent();
            ServerINI ini = idc.GetUpdateServerINI();
            // Port 2000 is the value as installed, so this test expects the INI not to have been
            // changed before.
            Assert.Equal("2000", ini.PortNumber);
            ini.PortNumber = "2100";
            ini.IgnoreExpressRateTableDate = "Y";
            idc.UpdateServerINI(ini);
            ServerINI back = idc.GetUpdateServerINI();
            Assert.Equal("2100", back.PortNumber);
            Assert.Equal("Y", back.IgnoreExpressRateTableDate);
            // HistoryDaysToKeep was not touched, and it still reads 90 after the update.
            Assert.Equal(90, back.HistoryDaysToKeep);
        }

        [Fact]
        public void ConfigLogEntryIsWritten()
        {
            ConfigLog entry = new ConfigLog();
            entry.MeterNbr = 2003;
            entry.FieldName = "ForceCloseTime";
            entry.UserLevel = "Support";
            entry.OldFieldValue = "17:00";
            entry.NewFieldValue = "18:00";
            new ConfigLogComponent().InsertConfigLogToDB(entry);

            ArrayList log = new ConfigLogComponent().getConfigLog();
            // The test takes the last entry of getConfigLog as the one just written, so it relies
            // on the log being returned in insertion order.
            ConfigLog back = (ConfigLog)log[log.Count - 1];
            Assert.Equal(2003, back.MeterNbr);
            Assert.Equal("17:00", back.OldFieldValue);
            Assert.Equal("18:00", back.NewFieldValue);
        }

        [Fact]
        public void CountriesStatesAndTimeZonesAreListed()
        {
            ArrayList countries = new CountryDataComponent().getCountries();
            Assert.Contains(countries.ToArray(), o => ((Country)o).CountryCode == "KR" && ((Country)o).CountryName == "Korea, Republic of");
            ArrayList states = new StateDataComponent().getStates("CA");
            // Province/state list for country CA: 13 entries, with "AB" first.
            Assert.Equal(13, states.Count);
            Assert.Equal("AB", ((States)states[0]).StateCode);
            ArrayList zones = new TimeZoneDataComponent().getTimeZones();
            Assert.NotEmpty(zones);
            // Compares only the first and last zones: the first has a GMT difference no smaller
            // than the last.
            Assert.True(((Win32TimeZone)zones[0]).GMTDifferenceMinutes >= ((Win32TimeZone)zones[zones.Count - 1]).GMTDifferenceMinutes);
        }

        [Fact]
        public void ServerRegistrySettingIsSavedThroughTheAdminServer()
        {
            RegistryDataComponent rdc = new RegistryDataComponent();
            GARLATORegistry settings = rdc.getRegistrydata();
            Assert.Equal("60", settings.HourlyUploadInterval);
            settings.HourlyUploadInterval = "30";
            // setRegistryData takes no argument, so the test depends on the edited settings object
            // being the one rdc writes. A new component then reads back "30".
            rdc.setRegistryData();
            Assert.Equal("30", new RegistryDataComponent().getRegistrydata().HourlyUploadInterval);
            Assert.Contains("EAN.CHECK_DIGIT_REMOVAL", rdc.GetICTLFeatures());
        }
    }
}
