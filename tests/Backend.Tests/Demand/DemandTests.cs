/*
 * Drives the demand-download windows and the per-meter worker in-process against the shared Data
 * install, seeding meters with CustomerTests.AddCustomer. The tests check the main form's meter
 * list against DataAccess, and a status form running one known and one unknown meter. They also
 * check a multi-meter download started from the main form's button, and the warning shown when no
 * meter is chosen. Results are checked against the status label, element statuses and the download
 * log. Message boxes and the status window are closed by a WinForms timer. That timer can only
 * tick while a modal window or message box is pumping messages on the test thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Backend.Tests.Data;
using DemandDownloadCLR;
using DorreVel;
using PriraVik.CALBEREN;
using Xunit;
using ZenviRia;

namespace Backend.Tests.Demand
{
    [Collection("Data")]
    public class DemandTests
    {
        [Fact]
        public void MainFormListsTheMetersOfTheDatabase()
        {
            // Other tests in the collection may add more meters, so the list is compared with
            // DataAccess.GetMeters rather than with a fixed list.
            CustomerTests.AddCustomer(3001, "323456787", "Y");
            CustomerTests.AddCustomer(3002, "423456783", "Y");
            using (MainForm form = OpenMainForm())
            {
                ((TabControl)Find(form, "mainTabControl")).SelectedIndex = 1;
                // The item texts are taken in display order, so the assertion below also checks
                // that the order matches DataAccess.
                List<string> listed = ((ListView)Find(form, "listView_Meter")).Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                Assert.Equal(DataAccess.GetMeters().Select(m => m.MeterNumber), listed);
                Assert.Contains("3001", listed);
                Assert.Contains("3002", listed);
            }
        }

        [Fact]
        public void ARateChosenForOneMeterRunsToCompleteAndAMeterTheServerLacksToCommError()
        {
            CustomerTests.AddCustomer(3003, "523456789", "Y");
            // Meter 3003 exists in the database, while 3999 is never added, which is why the
            // server lacks it.
            MeterSpecific known = new MeterSpecific(DataAccess.GetMeters().Single(m => m.MeterNumber == "3003"));
            MeterInfo missing = new MeterInfo();
            missing.MeterNumber = "3999";
            missing.AccountNumber = "623456785";
            MeterSpecific unknown = new MeterSpecific(missing);
            using (MeterSpecificStatusForm status = new MeterSpecificStatusForm(true))
            {
                // The form is reset before meters are added, so the counts cover only these two.
                status.resetForm();
                foreach (MeterSpecific meter in new[] { known, unknown })
                {
                    meter.loadOptions();
                    // Only DomRates is selected on each meter, so the statuses and log lines
                    // checked below concern that one element.
                    meter.GetElement(ComponentElementType.DomRates).select = true;
                    status.AddMeterSpecific(meter);
                }
                // ShowDialog blocks until the status form closes, and the assertions that follow
                // rely on the work having ended by then.
                status.ShowDialog();
                // Completed meters are counted against the meters added: 3003 completes, 3999
                // fails, giving 1 / 2.
                Assert.Equal("1 / 2 Meters Completed", Find(status, "lbloverallmeterstatus").Text);
            }
            Assert.Equal(WorkStatus.Complete, known.GetElement(ComponentElementType.DomRates).status);
            Assert.Equal(WorkStatus.CommError, unknown.GetElement(ComponentElementType.DomRates).status);
            // Each completed element writes "IMPLEMENTED <meter> <element number>". The failed
            // meter writes no line at all.
            string[] log = File.ReadAllLines(DemandDownload.LogFile);
            Assert.Contains("IMPLEMENTED 3003 " + (int)ComponentElementType.DomRates, log);
            Assert.DoesNotContain(log, line => line.Contains(" 3999 "));
        }

        [Fact]
        public void RatesChosenForSeveralMetersIncludeTheirInternationalListRates()
        {
            // Both meters are flagged for international shipping and list rates through the same
            // screen-dataset path the customer tests use.
            foreach (int meter in new[] { 3011, 3012 })
            {
                CustomerTests.AddCustomer(meter, "323456787", "Y");
                CustomerDataComponent cdc = new CustomerDataComponent();
                DataSet ds = CustomerTests.ScreenSet(cdc);
                Customer c = cdc.getCustomerDetail(meter.ToString(), ds);
                c.IntlShpFlg = "Y";
                c.ListRates = "Y";
                cdc.UpdateCustomerDetails(c, ds);
                cdc.updateAllCustomers(ds);
            }
            using (MainForm form = OpenMainForm())
            {
                ((TabControl)Find(form, "mainTabControl")).SelectedIndex = 1;
                // Only the two meters set up here are checked; any meters left by other tests are
                // unchecked.
                foreach (ListViewItem item in ((ListView)Find(form, "listView_Meter")).Items)
                    item.Checked = item.Text == "3011" || item.Text == "3012";
                ((TreeView)Find(form, "meterDemandTreeView")).Nodes.Cast<TreeNode>().Single(n => n.Text == "Rates").Checked = true;
                Button download = (Button)Find(form, "button_meter");
                // PerformClick has no effect on a disabled button, so the button is enabled
                // directly.
                download.Enabled = true;
                using (Timer timer = new Timer())
                {
                    // The status window is closed with its OK button once the download has ended.
                    timer.Interval = 50;
                    timer.Tick += delegate
                    {
                        // The open forms are copied to a list first, because clicking OK closes a
                        // form and so changes Application.OpenForms.
                        foreach (MeterSpecificStatusForm status in Application.OpenForms.OfType<MeterSpecificStatusForm>().ToList())
                        {
                            Button ok = (Button)Find(status, "btnOk");
                            if (ok.Visible)
                                ok.PerformClick();
                        }
                    };
                    timer.Start();
                    // The click runs the download and shows the status window modally. That modal
                    // loop lets the timer tick and close the window.
                    download.PerformClick();
                }
            }
            string[] log = File.ReadAllLines(DemandDownload.LogFile);
            // Choosing only the Rates node is enough to make both flagged meters download their
            // international list rates.
            Assert.Contains("IMPLEMENTED 3011 " + (int)ComponentElementType.IntlListRates, log);
            Assert.Contains("IMPLEMENTED 3012 " + (int)ComponentElementType.IntlListRates, log);
        }

        [Fact]
        public void DownloadWithNoMeterChosenSaysNoMetersSelected()
        {
            using (MainForm form = OpenMainForm())
            {
                ((TabControl)Find(form, "mainTabControl")).SelectedIndex = 1;
                Button download = (Button)Find(form, "button_meter");
                download.Enabled = true;
                // With no meter checked, the click shows exactly one message box.
                Assert.Equal(new[] { "No Meters Selected" }, MessageBoxes(download.PerformClick));
            }
        }

        /// <summary>The main window, shown; its start-up warnings (services not running here) are closed.</summary>
        private static MainForm OpenMainForm()
        {
            MainForm form = null;
            // The form is built inside MessageBoxes so any start-up warnings are closed. Each
            // warning must say a service "is not running".
            List<string> warnings = MessageBoxes(() => form = new MainForm());
            Assert.All(warnings, w => Assert.Contains("is not running", w));
            form.Show();
            return form;
        }

        private static Control Find(Control form, string name)
        {
            // Passing true searches nested controls, and Single throws unless exactly one control
            // has the name.
            return form.Controls.Find(name, true).Single();
        }

        /// <summary>Runs action while a timer closes each message box it shows; returns their texts.</summary>
        private static List<string> MessageBoxes(Action action)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    // Message boxes are matched by type name and their text is read from the
                    // non-public msgbox_text field. The list is copied first because Close changes
                    // OpenForms.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                // The action runs on this thread. Ticks are handled only while the action pumps
                // messages, for example while a modal message box is showing.
                action();
            }
            return texts;
        }
    }
}
