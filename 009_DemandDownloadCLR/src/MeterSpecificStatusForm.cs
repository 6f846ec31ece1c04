/*
 * Shows the progress of a download-and-implement run across several meters. Callers add meters
 * with AddMeterSpecific, which adds a Pending row and stores each MeterSpecific under its meter
 * number in theMeterMap. Background-worker progress reports carry a ComponentStatus into
 * bgWorker_ProgressChanged. That handler writes the new state into the map, starts or cancels the
 * progress-bar worker, and then calls changeMeterStatus to update the row text and the
 * completed-meter count. When the main worker finishes, the OK button takes the Cancel button's
 * place, and a silent form closes itself; resetForm empties everything for reuse.
 */
namespace DemandDownloadCLR
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal partial class MeterSpecificStatusForm : Form
    {
        #region Fields

        /// <summary>
        /// Main worker; its ProgressChanged and RunWorkerCompleted handlers below drive the meter
        /// and component state.
        /// </summary>
        private BackgroundWorker _worker;
        /// <summary>
        /// Worker whose progress sets the comm progress bar and status label; it is cancelled
        /// together with _worker.
        /// </summary>
        private BackgroundWorker _sharedMemoryworker;
        /// <summary>
        /// Runs only while some component reports Implementing; any other reported state cancels
        /// it.
        /// </summary>
        private BackgroundWorker _ProgressBarWorker;

        /// <summary>
        /// Keyed by meter number; Dictionary.Add throws on a repeated number, so each meter may be
        /// added only once until resetForm clears it.
        /// </summary>
        private Dictionary<string, MeterSpecific> theMeterMap;
        private int totalmeters;
        /// <summary>
        /// Counts meters that reached a terminal state under the rule in changeMeterStatus; shown
        /// as "done / total" in lbloverallmeterstatus.
        /// </summary>
        private int completedmeters;
        /// <summary>
        /// When true, the form closes itself as soon as the main worker completes.
        /// </summary>
        private bool isSilent;
        /// <summary>
        /// Set when a non-METER component reports Downloaded; a METER-level terminal status then
        /// counts toward completedmeters, and the flag is cleared when it is used.
        /// </summary>
        private bool TrckDownloaded;

        /// <summary>
        /// Only Pending and Downloading change anything in SetAppState; Implementing and Complete
        /// fall through the switch with no effect.
        /// </summary>
        private enum AppStates
        {
            Pending,
            Downloading,
            Implementing,
            Complete
        }

        private Label lblmeternumber;
        private Button btnOk;
        private ListView listview_component;
        private ColumnHeader columnHeader3;
        private GARLATOProgressBar pbarcomm;
        private Label lblcommstatus;
        private ColumnHeader columnHeader4;
        private ListView listView_meter;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label lblResults;
        private Label lbloverallmeterstatus;
        private Button btnCancel;

        private System.ComponentModel.Container components = null;
        #endregion Fields

        #region Constructors

        public MeterSpecificStatusForm(bool silent)
        {
            theMeterMap = new Dictionary<string, MeterSpecific>();
            totalmeters = 0;
            completedmeters = 0;
            isSilent = false;
            TrckDownloaded = false;
            // If any setup step throws, the base form is disposed before rethrowing, so a
            // half-built form does not keep its resources.
            try
            {
                this.InitializeComponent();


                this.ControlBox = false;
                this.StartPosition = FormStartPosition.CenterScreen;
                // The progress bar is built here rather than in InitializeComponent; it sits
                // beside lblcommstatus and is anchored bottom-right like the buttons.
                pbarcomm = new GARLATOProgressBar();
                this.pbarcomm.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.pbarcomm.Location = new System.Drawing.Point(273, 342);
                this.pbarcomm.Name = "pbarcomm";
                this.pbarcomm.Size = new System.Drawing.Size(310, 23);
                this.pbarcomm.TabIndex = 18;
               this.Controls.Add(this.pbarcomm);

                // Pending hides the Cancel button until a download state shows it again.
                this.SetAppState(AppStates.Pending, String.Empty);
                this.listView_meter.SelectedIndexChanged+= new EventHandler(MeterSpecificStatusForm_IndexSelected);
                this.listView_meter.MultiSelect = false;
                totalmeters = 0;
                completedmeters = 0;
                lbloverallmeterstatus.Text = "";
                // isSilent is set to false above and only takes the caller's value here, at the
                // end of a successful setup.
                this.isSilent = silent;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Adds a row of meter number, "Pending" and account number. changeMeterStatus later finds
        /// this row by comparing the first subitem with the meter number.
        /// </summary>
        public void AddMeterSpecific(MeterSpecific ms)
        {
            String[] items = new String[3];
           string MeterNumber = ms.meterinfo.MeterNumber;
            items[0] = MeterNumber;
            items[1] = "Pending";
            string AcctNumber = ms.meterinfo.AccountNumber;
            items[2] = AcctNumber;
            ListViewItem i = new ListViewItem(items, -1);

            this.listView_meter.Items.Add(i);

            string key = ms.meterinfo.MeterNumber;
            this.theMeterMap.Add(key, ms);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            // On explicit disposal the component container goes first; the finally makes
            // base.Dispose run even if that throws.
            if (disposing)
            {
              try{
                  this.bdi();
              } finally{
                  base.Dispose(true);
              }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void bdi()
        {
            System.ComponentModel.Container container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }

        private void SetAppState(AppStates newState, string fileName)
        {
            switch (newState)
            {
                case AppStates.Pending:
                    // Pending hides Cancel and Downloading shows it, because
                    // SetFileReadWidgetsVisible toggles only that button.
                    this.SetFileReadWidgetsVisible(false);
                    break;

                case AppStates.Downloading:
                    this.SetFileReadWidgetsVisible(true);
                    lblResults.Text = "";
                    break;
            }
        }

        private void SetFileReadWidgetsVisible(bool visible)
        {
            this.btnCancel.Visible = visible;
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // An error is shown in a message box and leaves lblResults unchanged; otherwise
                // lblResults tells apart a cancelled run from a finished one.
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message, "Error During File Read");
                }
                else if (e.Cancelled)
                {
                    lblResults.Text = "** Cancelled **";
                }
                else
                {
                    lblResults.Text = "Download and Implement Complete";
                }
            }
            finally
            {
                // The OK button is moved onto the Cancel button's spot before Pending hides
                // Cancel, so OK takes its place.
                Point temp = btnCancel.Location;
                btnOk.Location = temp;
                btnOk.Visible = true;
                this.SetAppState(AppStates.Pending, null);
                // Close runs before the progress-bar worker is cancelled, so a silent form is
                // already closing when that cancellation is requested.
                if (this.isSilent)
                {
                    this.Close();
                }
                if (_ProgressBarWorker.IsBusy)
                {
                    _ProgressBarWorker.CancelAsync();
                }
            }
        }

        private void bgReadShared_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void MeterSpecificStatusForm_Load(object sender, EventArgs e)
        {
            lblResults.Text = "";
            lblcommstatus.Text = "";
        }

        private void MeterSpecificStatusForm_IndexSelected(object sender, EventArgs e)
        {
            this.UpdateProgressListView();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // CancelAsync only asks both workers to stop. "Cancelling..." stays in lblResults
            // until the completion handler replaces it.
            if (MessageBox.Show("Are you sure you want to interrupt the download process?",
                "Demand Download", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Cancel the asynchronous operation.
                _worker.CancelAsync();
                _sharedMemoryworker.CancelAsync();
                lblResults.Text = "Cancelling...";
            }
        }

        private void bgReadShared_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Negative percentages leave the bar as it is, but the status text from UserState is
            // still applied.
            if (e.ProgressPercentage >= 0)
            {
                pbarcomm.PurpleValue(e.ProgressPercentage, pbarcomm.Height, pbarcomm.Width);
            }
            lblcommstatus.Text = (string)e.UserState;
        }


        /// <summary>
        /// Called after the map has been updated. A meter counts as finished only when every
        /// enabled and selected element has reached InstallError or a later state.
        /// </summary>
        private void changeMeterStatus(MeterSpecific meter, ComponentStatus compstat)
        {
            int meterDone = 0;
            int meterTotal = 0;
            // For example, with three selected elements of which the third is still Downloading,
            // the loop stops there with total 3 and done 2, so the row is not marked Complete.
            // With no selected elements, 0 == 0 marks it Complete.
            if (compstat.state >= WorkStatus.InstallError)
            {
                foreach (KeyValuePair<ComponentElementType, element> entry in meter.elements)
                {
                    if (entry.Value.enabled)
                    {
                        bool isSelected = entry.Value.select;
                        if (true == isSelected)
                        {
                            meterTotal++;
                            if (entry.Value.status >= WorkStatus.InstallError)
                            {
                                meterDone++;
                            }
                            else
                                break;
                        }
                    }
                }
                if (meterDone == meterTotal)
                {
                    foreach (ListViewItem x in listView_meter.Items)
                    {
                        string meterNumber = meter.meterinfo.MeterNumber;
                        if (x.SubItems[0].Text == meterNumber)
                        {
                            x.SubItems[1].Text = "Complete";
                            if (listView_meter.SelectedIndices.Count > 0)
                            {
                                // With no meter row selected, the selection is left as it is.
                                // Otherwise selection moves to the next row so
                                // the component list follows the active meter, and stays put on
                                // the last row.
                                int nextIndex = listView_meter.SelectedIndices[0] + 1;

                                if (listView_meter.Items.Count > nextIndex)
                                {
                                    // nextIndex - 1 is the row selected now, so its selection is
                                    // cleared before the next row is selected.
                                    listView_meter.Items[nextIndex - 1].Selected = false;
                                    listView_meter.Items[nextIndex].Selected = true;
                                    listView_meter.Select();
                                }
                            }
                            break;
                        }
                    }      
                    meter.isFinished = true;
                    // A METER-level terminal status counts only if some component downloaded since
                    // the last count, and CommError never counts. The Downloaded check below runs
                    // after this test within the same call.
                    if ((compstat.CompName.CompareTo("METER") != 0 || TrckDownloaded == true) && compstat.state != WorkStatus.CommError)
                    {
                            this.completedmeters++;
                            TrckDownloaded = false;
                       
                    }
                }
            }
            else if (compstat.state == WorkStatus.Downloading || compstat.state == WorkStatus.Implementing)
            {
                foreach (ListViewItem x in listView_meter.Items)
                {
                    string meterNumber = meter.meterinfo.MeterNumber;
                    if (x.SubItems[0].Text == meterNumber)
                    {
                        x.SubItems[1].Text = ComponentStatus.GetStateText(compstat.state);
                        break;
                    }
                }

            }
            if (compstat.state == WorkStatus.Downloaded && compstat.CompName.CompareTo("METER") != 0)
            {
                TrckDownloaded = true;
            }

            int total_meters = totalmeters;
            // The overall label is written only when totalmeters is above one; otherwise it keeps
            // its previous text.
            if (total_meters > 1)
            {
                lbloverallmeterstatus.Text = completedmeters.ToString() + " / " + total_meters.ToString() + " Meters Completed";
            }
        }

        private void bgWorker_ProgressChanged(
            object sender,
            ProgressChangedEventArgs e)
        {
            if (e.UserState != null)
            {
                // The indexers throw if the meter number was never added, or if CompID names an
                // element the meter does not have.
                ComponentStatus compstat = (ComponentStatus)e.UserState;
                if (compstat.CompName.CompareTo("METER") == 0)
                {
                    // A METER-wide state is copied to every element still below InstallError, so
                    // elements that already finished keep their own state.
                    foreach (KeyValuePair<ComponentElementType, element> entry in theMeterMap[compstat.MeterNumber].elements)
                    {
                        if (entry.Value.status < WorkStatus.InstallError)
                        {
                            entry.Value.status = compstat.state;
                        }
                    }
                    if (compstat.state == WorkStatus.Implementing)
                    {
                        if (!_ProgressBarWorker.IsBusy)
                        {
                            _ProgressBarWorker.RunWorkerAsync();
                        }
                    }
                    else
                    {
                        if (this._ProgressBarWorker.IsBusy)
                        {
                            _ProgressBarWorker.CancelAsync();
                        }
                    }
                }
                else
                {
                    WorkStatus thestate = compstat.state;
                    theMeterMap[compstat.MeterNumber].elements[(ComponentElementType)compstat.CompID].status = thestate;
                    if (compstat.CompID == (int)ComponentElementType.BillingLoadProfile ||
                        compstat.CompID == (int)ComponentElementType.ThreePhaseTechMeas)
                    {
                        // A Complete status from either of these two components makes the meter
                        // call loadOptions.
                        if (compstat.state == WorkStatus.Complete)
                        {
                            theMeterMap[compstat.MeterNumber].loadOptions();
                        }
                    }
                    if (compstat.state == WorkStatus.Implementing)
                    {
                        if (!_ProgressBarWorker.IsBusy)
                        {
                            _ProgressBarWorker.RunWorkerAsync();
                        }
                    }
                    else
                    {
                        if (this._ProgressBarWorker.IsBusy)
                        {
                            _ProgressBarWorker.CancelAsync();
                        }
                    }
                }
                // The map is updated before changeMeterStatus runs, because it reads element
                // statuses from the map.
                this.changeMeterStatus(theMeterMap[compstat.MeterNumber], compstat);
                this.UpdateProgressListView();
                this.listView_meter.ResetBindings();
            }
        }

        /// <summary>
        /// Designer layout. btnOk starts hidden, and equal minimum and maximum sizes fix the form
        /// at 610 by 420. The Load handler and the constructor clear the placeholder label texts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeterSpecificStatusForm));
            this.listView_meter = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lblResults = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblmeternumber = new System.Windows.Forms.Label();
            this.listview_component = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lblcommstatus = new System.Windows.Forms.Label();
            this.lbloverallmeterstatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // listView_meter
            // 
            this.listView_meter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView_meter.FullRowSelect = true;
            this.listView_meter.GridLines = true;
            this.listView_meter.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_meter.Location = new System.Drawing.Point(12, 12);
            this.listView_meter.Name = "listView_meter";
            this.listView_meter.Size = new System.Drawing.Size(213, 286);
            this.listView_meter.TabIndex = 0;
            this.listView_meter.UseCompatibleStateImageBehavior = false;
            this.listView_meter.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Meter Number";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Status";
            this.columnHeader2.Width = 75;
            // 
            // lblResults
            // 
            this.lblResults.AutoSize = true;
            this.lblResults.Location = new System.Drawing.Point(12, 315);
            this.lblResults.MinimumSize = new System.Drawing.Size(190, 0);
            this.lblResults.Name = "lblResults";
            this.lblResults.Size = new System.Drawing.Size(190, 13);
            this.lblResults.TabIndex = 7;
            this.lblResults.Text = "[lblResults]";
            this.lblResults.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(507, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 20);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(507, 303);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 20);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Visible = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblmeternumber
            // 
            this.lblmeternumber.BackColor = System.Drawing.SystemColors.Control;
            this.lblmeternumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblmeternumber.Location = new System.Drawing.Point(231, 12);
            this.lblmeternumber.Name = "lblmeternumber";
            this.lblmeternumber.Size = new System.Drawing.Size(351, 22);
            this.lblmeternumber.TabIndex = 15;
            this.lblmeternumber.Text = "Meter 123456789 Status";
            this.lblmeternumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listview_component
            // 
            this.listview_component.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.listview_component.FullRowSelect = true;
            this.listview_component.GridLines = true;
            this.listview_component.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listview_component.Location = new System.Drawing.Point(231, 37);
            this.listview_component.Name = "listview_component";
            this.listview_component.Size = new System.Drawing.Size(351, 261);
            this.listview_component.TabIndex = 17;
            this.listview_component.UseCompatibleStateImageBehavior = false;
            this.listview_component.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Component";
            this.columnHeader3.Width = 227;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Status";
            this.columnHeader4.Width = 117;
            // 
            // lblcommstatus
            // 
            this.lblcommstatus.Location = new System.Drawing.Point(12, 342);
            this.lblcommstatus.MaximumSize = new System.Drawing.Size(310, 30);
            this.lblcommstatus.MinimumSize = new System.Drawing.Size(0, 30);
            this.lblcommstatus.Name = "lblcommstatus";
            this.lblcommstatus.Size = new System.Drawing.Size(255, 30);
            this.lblcommstatus.TabIndex = 19;
            this.lblcommstatus.Text = "abcdefghijklmnopqrstwxyzabcdefghijklmnopqrstwxyzabcdefghijklmnopqrstwxyzabcdef";
            this.lblcommstatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbloverallmeterstatus
            // 
            this.lbloverallmeterstatus.AutoSize = true;
            this.lbloverallmeterstatus.Location = new System.Drawing.Point(228, 314);
            this.lbloverallmeterstatus.MinimumSize = new System.Drawing.Size(150, 0);
            this.lbloverallmeterstatus.Name = "lbloverallmeterstatus";
            this.lbloverallmeterstatus.Size = new System.Drawing.Size(150, 13);
            this.lbloverallmeterstatus.TabIndex = 20;
            this.lbloverallmeterstatus.Text = "[lbloverallmeterstatus]";
            this.lbloverallmeterstatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MeterSpecificStatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 381);
            this.Controls.Add(this.lbloverallmeterstatus);
            this.Controls.Add(this.lblcommstatus);
            this.Controls.Add(this.listview_component);
            this.Controls.Add(this.lblmeternumber);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.listView_meter);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblResults);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(610, 420);
            this.MinimumSize = new System.Drawing.Size(610, 420);
            this.Name = "MeterSpecificStatusForm";
            this.Text = "Meter Specific Status";
            this.Load += new System.EventHandler(this.MeterSpecificStatusForm_Load);
            this.Shown += new System.EventHandler(this.MeterSpecificStatusForm_Show);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears the rows, the map and the counters, so meters can be added again without
        /// duplicate-key errors. TrckDownloaded and the label texts are left as they are.
        /// </summary>
        public void resetForm()
        {
            this.listview_component.Items.Clear();
            this.listView_meter.Items.Clear();
            this.theMeterMap.Clear();
            totalmeters = 0;
            completedmeters = 0;
        }

        #endregion Methods
    }
}
