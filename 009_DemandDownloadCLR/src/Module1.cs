using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using PriraVik.CALBEREN;

[assembly: InternalsVisibleTo("Backend.Tests")]

namespace DemandDownloadCLR
{
	/// <summary>The program's start and the helpers its windows share.</summary>
	public class Module1
	{
		/// <summary>DemandDownloadCLR.exe [noprompt] [supersilent] (with or without a leading '/' or '-').</summary>
		[STAThread]
		public static int Main(string[] args)
		{
			bool noprompt = false;
			bool supersilent = false;
			foreach (string arg in args)
			{
				string option = arg.TrimStart('/', '-').ToLowerInvariant();
				if (option == "noprompt")
					noprompt = true;
				else if (option == "supersilent")
					supersilent = true;
			}
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm(noprompt, supersilent));
			return 0;
		}

		public static void uncheckNodes(TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes)
			{
				node.Checked = false;
				uncheckNodes(node.Nodes);
			}
		}

		internal static BackgroundWorker NewWorker(DoWorkEventHandler work, ProgressChangedEventHandler progress, RunWorkerCompletedEventHandler completed)
		{
			BackgroundWorker worker = new BackgroundWorker();
			worker.WorkerReportsProgress = true;
			worker.WorkerSupportsCancellation = true;
			worker.DoWork += work;
			worker.ProgressChanged += progress;
			if (completed != null)
				worker.RunWorkerCompleted += completed;
			return worker;
		}

		/// <summary>
		/// Reports the admin server's comm progress (percent, text) each time it changes, while the
		/// download worker runs.
		/// </summary>
		internal static void ReadCommStatus(BackgroundWorker reader, BackgroundWorker download)
		{
			string shown = null;
			int shownPercent = -1;
			bool running = true;
			while (running)
			{
				// Read once more after the download ends, so that its last status is shown.
				running = download.IsBusy && !reader.CancellationPending;
				string text = DemandDownload.CommText;
				int percent = DemandDownload.CommPercent;
				if (text != shown || percent != shownPercent)
				{
					shown = text;
					shownPercent = percent;
					reader.ReportProgress(percent, text);
				}
				if (running)
					Thread.Sleep(50);
			}
		}
	}
}
