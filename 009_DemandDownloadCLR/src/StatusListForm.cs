/*
 * Base status window with its layout built in code. Subclasses add rows with AddRow and override
 * DoWork. When shown, it starts the DoWork worker and a comm reader that follows it. DoWork
 * reports a WorkStatus as the progress value and a row key as the user state. The reader's reports
 * drive the bar and label. Completion enables OK, and silent windows also close themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DemandDownloadCLR
{
	/// <summary>
	/// Status window of a list of requests handed to the admin server (system components, meters to
	/// reconcile): one row each with its state, the comm status below. It starts when shown; in silent
	/// mode it closes itself at the end, else OK closes it.
	/// </summary>
	public class StatusListForm : Form
	{
		/// <summary>
		/// Row key to its list item; keys must be unique.
		/// </summary>
		private Dictionary<string, ListViewItem> rows;
		private bool isSilent;
		private ListView listview_status;
		private Label lblcommstatus;
		private GARLATOProgressBar pbarcomm;
		private Label lblResults;
		private Button btnOk;
		private BackgroundWorker _worker;
		private BackgroundWorker _sharedMemoryworker;

		protected StatusListForm(string title, string firstColumn, bool silent)
		{
			rows = new Dictionary<string, ListViewItem>();
			isSilent = silent;
			listview_status = new ListView();
			listview_status.Location = new Point(12, 12);
			listview_status.Size = new Size(396, 230);
			listview_status.View = View.Details;
			listview_status.FullRowSelect = true;
			listview_status.GridLines = true;
			listview_status.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			listview_status.Columns.Add(firstColumn, 270);
			listview_status.Columns.Add("Status", 120);
			lblcommstatus = new Label();
			lblcommstatus.Location = new Point(12, 250);
			lblcommstatus.Size = new Size(396, 18);
			pbarcomm = new GARLATOProgressBar();
			pbarcomm.Location = new Point(12, 270);
			pbarcomm.Size = new Size(396, 20);
			lblResults = new Label();
			lblResults.Location = new Point(12, 302);
			lblResults.Size = new Size(300, 18);
			btnOk = new Button();
			btnOk.Text = "OK";
			btnOk.Location = new Point(333, 298);
			btnOk.Size = new Size(75, 23);
			btnOk.DialogResult = DialogResult.OK;
			// OK stays disabled until the worker completes, and with no control box the user
			// cannot close the window earlier.
			btnOk.Enabled = false;
			Controls.AddRange(new Control[] { listview_status, lblcommstatus, pbarcomm, lblResults, btnOk });
			Text = title;
			ClientSize = new Size(420, 330);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ControlBox = false;
			AcceptButton = btnOk;
			StartPosition = FormStartPosition.CenterScreen;
			Shown += StatusListForm_Show;
		}

		protected void AddRow(string key, string text)
		{
			// Every row starts as Pending. The item is added to the list before the key is stored,
			// and Dictionary.Add throws on a duplicate key.
			rows.Add(key, listview_status.Items.Add(new ListViewItem(new string[] { text, ComponentStatus.GetStateText(WorkStatus.Pending) })));
		}

		/// <summary>Sets row key to a state: worker.ReportProgress((int)state, key).</summary>
		protected virtual void DoWork(BackgroundWorker worker)
		{
		}

		private void StatusListForm_Show(object sender, EventArgs e)
		{
			_worker = Module1.NewWorker(bgWorker_DoWork, bgWorker_ProgressChanged, bgWorker_RunWorkerCompleted);
			_sharedMemoryworker = Module1.NewWorker(bgReadShared_DoWork, bgReadShared_ProgressChanged, null);
			// The worker is started before the reader, so the reader sees IsBusy true on its first
			// check.
			_worker.RunWorkerAsync();
			_sharedMemoryworker.RunWorkerAsync();
		}

		private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			DoWork((BackgroundWorker)sender);
		}

		private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// The state arrives cast to int: 6 maps back to Complete and 4 to InstallError, shown
			// as "Install Error". A key with no row throws KeyNotFoundException.
			rows[(string)e.UserState].SubItems[1].Text = ComponentStatus.GetStateText((WorkStatus)e.ProgressPercentage);
		}

		private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// An exception thrown in DoWork arrives here as e.Error and its message replaces
			// "Complete".
			if (e.Error != null)
				lblResults.Text = e.Error.Message;
			else
				lblResults.Text = "Complete";
			btnOk.Enabled = true;
			// In silent mode the window closes by itself; otherwise it stays open until the user
			// presses OK.
			if (isSilent)
				Close();
		}

		private void bgReadShared_DoWork(object sender, DoWorkEventArgs e)
		{
			Module1.ReadCommStatus((BackgroundWorker)sender, _worker);
		}

		private void bgReadShared_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// The comm percentage fills the bar across the control's own width, and the status
			// text comes from the user state.
			pbarcomm.PurpleValue(e.ProgressPercentage, pbarcomm.Height, pbarcomm.Width);
			lblcommstatus.Text = (string)e.UserState;
		}
	}
}
