/*
 * Drives the configurator's main window and its dialogs through Screens against the shared Data
 * collection database, then reads rows back through fresh data components to check what Apply, the
 * copy buttons, delete and the dialogs wrote. Each test first calls Meter for the meters it needs,
 * so the tests pass in any order. Clicks that open a modal dialog or message box sit inside a
 * Screens.Answer or AnswerMessages block, whose timer answers the dialog while the click has not
 * yet returned. Every test closes its window in finally, so a failed assertion leaves no open form
 * behind for the next test.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Backend.Tests.Data;
using DorreVel;
using PrideRex;
using Xunit;
using ZenviRia;

namespace Backend.Tests.Config
{
    /// <summary>
    /// The Data collection shares one DataFixture install with the other data tests, and xUnit does
    /// not run tests of one collection in parallel, so the window tests and the data tests never
    /// write the database at the same time.
    /// </summary>
    [Collection("Data")]
    public class ConfigTests
    {
        /// <summary>
        /// Reads the saved customer through a new component. Callers treat a MeterNbr of 0 in the
        /// result as no stored customer, as Meter and the delete test do.
        /// </summary>
        private static Customer Stored(int meter)
        {
            CustomerDataComponent cdc = new CustomerDataComponent();
            return cdc.getCustomerDetail(meter.ToString(), CustomerTests.ScreenSet(cdc));
        }

        /// <summary>
        /// Reads the meter's label settings from the full RNL set. A MeterNumber of 0 in the result
        /// is taken as no row.
        /// </summary>
        private static RNL StoredLabels(int meter)
        {
            RNLDataComponent rnlc = new RNLDataComponent();
            return rnlc.getRNLDetail(meter.ToString(), rnlc.getAllRNL());
        }

        /// <summary>A meter with its label settings, added once through the data layer.</summary>
        private static void Meter(int meter, string checkDigitRemoval = "Y")
        {
            // Makes Meter repeatable: once meter 3001 is stored, a later call from another test
            // returns here and adds nothing.
            if (Stored(meter).MeterNbr == meter) return;
            // This is the same account number the last test expects the check-digit validation to
            // accept.
            CustomerTests.AddCustomer(meter, "123456785", checkDigitRemoval);
            RNLDataComponent rnlc = new RNLDataComponent();
            DataSet rnls = rnlc.getAllRNL();
            // A label row with only the meter number set is enough for StoredLabels and for the
            // label copy test to find a row for the meter.
            RNL rnl = new RNL();
            rnl.MeterNumber = meter;
            rnlc.InsertRNLToDataset(rnl, rnls);
            rnlc.updateAllRNL(rnls);
        }

        [Fact]
        public void WrongPasswordAfterADeveloperLoginGivesUserLevel()
        {
            // The developer login sets the static AccessPrivilege.Level. The checks below show
            // that a wrong password on a new object sets the level back to User and does not keep
            // Developer.
            Assert.Equal(AccessPrivilegeList.Developer, new AccessPrivilege().VerifyPrivilege("<DEVELOPER_PASSWORD>"));
            AccessPrivilege access = new AccessPrivilege();
            Assert.Equal(AccessPrivilegeList.User, access.VerifyPrivilege("guess"));
            Assert.True(access.WrongPassword);
            Assert.Equal(AccessPrivilegeList.User, AccessPrivilege.Level);
        }

        [Fact]
        public void MainWindowShowsTheMeterFromTheDatabaseAndApplySavesAChangedField()
        {
            Meter(3001);
            frmMain main = Screens.Open("3001");
            try
            {
                // The company name and city are checked as Meter's customer row was added.
                Assert.Equal("Shipper 3001", Screens.Get<TextBox>(main, "txtCompanyName").Text);
                Assert.Equal("Memphis", Screens.Get<TextBox>(main, "txtCity").Text);

                Screens.Get<TextBox>(main, "txtContactName").Text = "Pat Doe";
                Screens.Click(main, "btnApply");
                // The typed contact name is only written when Apply is clicked. Stored reads it
                // back from the database through a new component.
                Assert.Equal("Pat Doe", Stored(3001).CustContNm);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void MeterAddedThroughTheAddDialogIsSavedAndThenDeleted()
        {
            Meter(3001);
            frmMain main = Screens.Open("3001");
            try
            {
                // The timer starts before the click, because frmAddMeter opens modally inside
                // btnAddNew's click. Disposing the returned Timer at the end of the block stops
                // it.
                using (Screens.Answer<frmAddMeter>(f =>
                {
                    Screens.Get<TextBox>(f, "txtMeterNumber").Text = "3002";
                    Screens.Get<TextBox>(f, "txtAccountNumber").Text = "123456785";
                    Screens.Get<TextBox>(f, "txtCompanyName").Text = "Second Shipper";
                    Screens.Get<TextBox>(f, "txtPostalCode").Text = "38118";
                    Screens.Click(f, "btnOK");
                }))
                {
                    Screens.Click(main, "btnAddNew");
                }
                // Both the customer row and the label row of 3002 are saved by this Apply, as the
                // next two assertions check.
                Screens.Click(main, "btnApply");
                Assert.Equal("Second Shipper", Stored(3002).CustNm);
                Assert.Equal(3002, StoredLabels(3002).MeterNumber);

                // Deleting asks for confirmation, which AnswerMessages answers Yes.
                using (Screens.AnswerMessages())
                {
                    Screens.Click(main, "btnDeleteCurrent");
                }
                Screens.Click(main, "btnApply");
                // Zero in both lookups shows that the delete removed the customer row and the
                // label row after Apply.
                Assert.Equal(0, Stored(3002).MeterNbr);
                Assert.Equal(0, StoredLabels(3002).MeterNumber);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void HandlingAmountSetInTheHandlingDialogIsSavedByApply()
        {
            Meter(3001);
            frmMain main = Screens.Open("3001");
            try
            {
                // The handling dialog is opened from the Options menu rather than from a button,
                // so the menu item is clicked directly.
                using (Screens.Answer<frmHandling>(f =>
                {
                    Screens.Get<RadioButton>(f, "rdoFixedAmount").Checked = true;
                    Screens.Get<TextBox>(f, "txtHandlingChargeAmount").Text = "12.50";
                    Screens.Click(f, "btnOK");
                }))
                {
                    ((ToolStripMenuItem)main.MainMenuStrip.Items["mnuOptions"]).DropDownItems["mnuHandling"].PerformClick();
                }
                Screens.Click(main, "btnApply");
                // The amount typed as "12.50" is stored as 1250, in hundredths.
                Assert.Equal(1250, Stored(3001).ExpressVariableHandlingAmount);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void ReportSettingsAreCopiedToAnotherReportAndToAnotherMeter()
        {
            Meter(3001);
            Meter(3003);
            frmMain main = Screens.Open("3001");
            try
            {
                TreeView reports = Screens.Get<TreeView>(main, "tvList");
                // Selecting the node and then pumping events lets the tree's selection handler
                // load that report's fields before the printer is typed.
                reports.SelectedNode = reports.Nodes.Find("nIShipments", true)[0];
                Application.DoEvents();
                Screens.Get<TextBox>(main, "txtPrinter").Text = "Laser 9";
                using (Screens.Answer<frmCopyReportSettings>(f =>
                {
                    // Checks the sICourier report under sInternational in the copy dialog's first
                    // root node.
                    f.tvReports.Nodes[0].Nodes["sInternational"].Nodes["sICourier"].Checked = true;
                    Screens.Click(f, "btnOK");
                }))
                {
                    Screens.Click(main, "btnCopyToReports");
                }
                using (Screens.AnswerMessages())
                {
                    // Copying to other meters asks for confirmation.
                    Screens.Click(main, "btnCopyToMeters");
                }
                Screens.Click(main, "btnApply");

                ReportDataComponent rdc = new ReportDataComponent();
                // Both meters are expected to carry the printer under report code 005 once Apply
                // has run.
                Assert.Equal("Laser 9", rdc.getReportsDetail(rdc.getAllReports("3001"), "005").Printer);
                Assert.Equal("Laser 9", rdc.getReportsDetail(rdc.getAllReports("3003"), "005").Printer);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void PrinterTypedForTheReportShownIsSavedByApply()
        {
            Meter(3001);
            frmMain main = Screens.Open("3001");
            try
            {
                TreeView reports = Screens.Get<TreeView>(main, "tvList");
                reports.SelectedNode = reports.Nodes.Find("nDShipments", true)[0];
                Application.DoEvents();
                TextBox printer = Screens.Get<TextBox>(main, "txtPrinter");
                printer.Text = "Laser 4";
                // Setting Text in code moves no focus, so Leave is raised by hand. The test
                // depends on the Leave handler recording the printer for the report shown.
                Screens.Raise(printer, "OnLeave");
                Screens.Click(main, "btnApply");

                ReportDataComponent rdc = new ReportDataComponent();
                Assert.Equal("Laser 4", rdc.getReportsDetail(rdc.getAllReports("3001"), "001").Printer);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void PrinterTypedAfterACopyToALaterReportIsSavedForTheReportShown()
        {
            Meter(3001);
            frmMain main = Screens.Open("3001");
            try
            {
                TreeView reports = Screens.Get<TreeView>(main, "tvList");
                reports.SelectedNode = reports.Nodes.Find("nDShipments", true)[0];
                Application.DoEvents();
                TextBox printer = Screens.Get<TextBox>(main, "txtPrinter");
                printer.Text = "Laser 5";
                Screens.Raise(printer, "OnLeave");
                using (Screens.Answer<frmCopyReportSettings>(f =>
                {
                    // The copy goes to report code 056, which is checked below.
                    f.tvReports.Nodes[0].Nodes["sShipmentSummary"].Nodes["sSSShipmentSummary"].Checked = true;
                    Screens.Click(f, "btnOK");
                }))
                {
                    Screens.Click(main, "btnCopyToReports");
                }
                // This second edit is made after the copy. The assertions expect it to reach only
                // report 001, while 056 keeps the copied "Laser 5".
                printer.Text = "Laser 6";
                Screens.Raise(printer, "OnLeave");
                Screens.Click(main, "btnApply");

                ReportDataComponent rdc = new ReportDataComponent();
                Assert.Equal("Laser 6", rdc.getReportsDetail(rdc.getAllReports("3001"), "001").Printer);
                Assert.Equal("Laser 5", rdc.getReportsDetail(rdc.getAllReports("3001"), "056").Printer);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void ChangedExpressAutoCloseTimeIsSavedByTheCloseOptions()
        {
            Meter(3001);
            frmMain main = Screens.Open("3001");
            try
            {
                using (Screens.Answer<frmCloseOptions>(f =>
                {
                    // "1830" is read as 18:30, the TimeSpan checked below.
                    Screens.Get<TextBox>(f, "txtExpressAutoClose").Text = "1830";
                    Screens.Click(f, "btnOK");
                }))
                {
                    Screens.Click(main, "btnCloseOptions");
                }
                // There is no Apply click here: the dialog's OK alone is expected to store the
                // time.
                Assert.Equal(new TimeSpan(18, 30, 0), Stored(3001).ExpressAutoCloseTime);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void LabelSettingsAreCopiedToAllMeters()
        {
            Meter(3001);
            Meter(3003);
            frmMain main = Screens.Open("3001");
            try
            {
                Screens.Get<TextBox>(main, "txtThermalPrinterID").Text = "Thermal 7";
                using (Screens.AnswerMessages())
                {
                    Screens.Click(main, "btnCopyToAllMeters");
                }
                Screens.Click(main, "btnApply");
                // The thermal printer typed on meter 3001 reaches the label row of meter 3003 only
                // after both the copy and Apply.
                Assert.Equal("Thermal 7", StoredLabels(3003).ThermalLabel);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void ExpressAccountNumberWithAWrongCheckDigitKeepsApplyDisabled()
        {
            // Meter 3004 is added with check-digit removal "N", so the check digit of the account
            // number is validated.
            Meter(3004, "N");
            frmMain main = Screens.Open("3004");
            try
            {
                TextBox account = Screens.Get<TextBox>(main, "txtAccountNumber");
                account.Text = "123456789";
                // The validation runs on Leave. An account that fails it disables both Apply
                // buttons.
                Screens.Raise(account, "OnLeave");
                Assert.False(Screens.Get<Button>(main, "btnApply").Enabled);
                Assert.False(Screens.Get<Button>(main, "btnApplyAndExit").Enabled);

                account.Text = "123456785";
                Screens.Raise(account, "OnLeave");
                // Entering an account number that passes, then leaving the field, enables Apply
                // again.
                Assert.True(Screens.Get<Button>(main, "btnApply").Enabled);
            }
            finally
            {
                main.Close();
            }
        }
    }
}
