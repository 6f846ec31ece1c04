/*
 * Runs the per-meter download behind the status window. When the window is shown, the meters
 * listed in listView_meter are looked up in theMeterMap and handed to a download worker, while a
 * second worker follows the admin server's comm status. The download worker describes each meter
 * and component step as a ComponentStatus passed through ReportProgress. UpdateProgressListView
 * redraws the selected meter's chosen components from their element states.
 */
namespace DemandDownloadCLR
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Threading;
    using System.Windows.Forms;
    using PriraVik.CALBEREN;

    internal partial class MeterSpecificStatusForm
    {
        /// <summary>
        /// When the window shows, the meters are handed to the admin server one after the other, the
        /// first meter row is selected and the comm status is followed.
        /// </summary>
        private void MeterSpecificStatusForm_Show(object sender, EventArgs e)
        {
            // Three workers are created. The progress-bar worker shares the comm reader's progress
            // handler, has no completion handler, and is not started here.
            _worker = Module1.NewWorker(bgWorker_DoWork, bgWorker_ProgressChanged, bgWorker_RunWorkerCompleted);
            _sharedMemoryworker = Module1.NewWorker(bgReadShared_DoWork, bgReadShared_ProgressChanged, bgReadShared_RunWorkerCompleted);
            _ProgressBarWorker = Module1.NewWorker(bgProgressBar_DoWork, bgReadShared_ProgressChanged, null);
            List<MeterSpecific> meters = new List<MeterSpecific>();
            foreach (ListViewItem item in listView_meter.Items)
            {
                // The first column holds the key into theMeterMap; a row whose text is not a key
                // throws KeyNotFoundException. Meters are processed in list order.
                meters.Add(theMeterMap[item.SubItems[0].Text]);
            }
            totalmeters = meters.Count;
            if (listView_meter.Items.Count > 0)
            {
                listView_meter.Items[0].Selected = true;
            }
            this.SetAppState(AppStates.Downloading, String.Empty);
            // RunWorkerAsync sets IsBusy before returning, so starting the download first means
            // ReadCommStatus sees it busy on its first check; in the other order the reader could
            // read once and stop.
            _worker.RunWorkerAsync(meters);
            _sharedMemoryworker.RunWorkerAsync();
        }

        /// <summary>
        /// One comm session per meter fetches all its chosen components (a failed session fails the
        /// whole meter); then each component is implemented in turn.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            foreach (MeterSpecific meter in (List<MeterSpecific>)e.Argument)
            {
                string meterNumber = meter.meterinfo.MeterNumber;
                List<ComponentElementType> chosen = new List<ComponentElementType>();
                foreach (KeyValuePair<ComponentElementType, element> entry in meter.elements)
                {
                    // A component counts only if it is both offered by loadOptions and picked by
                    // the user.
                    if (entry.Value.enabled && entry.Value.select)
                        chosen.Add(entry.Key);
                }
                if (chosen.Count == 0)
                {
                    // A meter with nothing chosen is reported Complete without contacting the
                    // admin server.
                    worker.ReportProgress(0, new ComponentStatus("METER", 0, meterNumber, WorkStatus.Complete));
                    continue;
                }
                worker.ReportProgress(0, new ComponentStatus("METER", 0, meterNumber, WorkStatus.Downloading));
                // One Download call covers all chosen ids, which are the enum values. Any nonzero
                // result marks the whole meter CommError and skips implementing its components.
                if (DemandDownload.Download(meter.meterinfo.AdminInfo(), chosen.ConvertAll(c => (int)c).ToArray()) != 0)
                {
                    worker.ReportProgress(0, new ComponentStatus("METER", 0, meterNumber, WorkStatus.CommError));
                    continue;
                }
                foreach (ComponentElementType c in chosen)
                {
                    // After a successful download, every chosen component is reported Downloaded
                    // before the first one is implemented.
                    worker.ReportProgress(0, new ComponentStatus(meter.elements[c].name, (int)c, meterNumber, WorkStatus.Downloaded));
                }
                foreach (ComponentElementType c in chosen)
                {
                    // Cancellation is checked only between implementations, never during Download.
                    // Once it is seen, the remaining components and meters are skipped.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    worker.ReportProgress(0, new ComponentStatus(meter.elements[c].name, (int)c, meterNumber, WorkStatus.Implementing));
                    // A result of 0 means Complete and anything else InstallError. A failed
                    // component does not stop the next one.
                    WorkStatus done = DemandDownload.Implement(meterNumber, (int)c) == 0 ? WorkStatus.Complete : WorkStatus.InstallError;
                    worker.ReportProgress(0, new ComponentStatus(meter.elements[c].name, (int)c, meterNumber, done));
                }
            }
        }

        private void bgReadShared_DoWork(object sender, DoWorkEventArgs e)
        {
            // Tied to _worker: the reader ends after the download worker finishes, or when the
            // reader itself is cancelled.
            Module1.ReadCommStatus((BackgroundWorker)sender, _worker);
        }

        /// <summary>Moves the bar round while a component is being implemented, until cancelled.</summary>
        private void bgProgressBar_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            // Steps 0, 10, … 100, then (100 + 10) % 110 wraps to 0. That is 11 steps at 200 ms,
            // about 2.2 s per round, and it stops only on cancellation.
            for (int percent = 0; !worker.CancellationPending; percent = (percent + 10) % 110)
            {
                worker.ReportProgress(percent, "Implementing");
                Thread.Sleep(200);
            }
            // Marks the run cancelled, since the loop ends only on cancellation.
            e.Cancel = true;
        }

        /// <summary>Shows the chosen components of the selected meter with their state.</summary>
        private void UpdateProgressListView()
        {
            // With no meter selected, the component list keeps what it last showed.
            if (listView_meter.SelectedItems.Count == 0)
                return;
            MeterSpecific meter = theMeterMap[listView_meter.SelectedItems[0].SubItems[0].Text];
            lblmeternumber.Text = "Meter " + meter.meterinfo.MeterNumber + " Status";
            // BeginUpdate/EndUpdate make the clear and refill redraw once instead of once per
            // item.
            listview_component.BeginUpdate();
            listview_component.Items.Clear();
            foreach (KeyValuePair<ComponentElementType, element> entry in meter.elements)
            {
                if (entry.Value.enabled && entry.Value.select)
                {
                    listview_component.Items.Add(new ListViewItem(new string[] { entry.Value.name, ComponentStatus.GetStateText(entry.Value.status) }));
                }
            }
            listview_component.EndUpdate();
        }
    }
}
