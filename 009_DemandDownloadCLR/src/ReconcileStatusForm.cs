/*
 * Reconciles the meters added through AddMeterStatus one at a time, on the worker that
 * StatusListForm starts when shown. Each row goes to Downloading, then to Complete or CommError.
 * The window is never silent, so it waits for OK.
 */
using System.Collections.Generic;
using System.ComponentModel;
using PriraVik.CALBEREN;

namespace DemandDownloadCLR
{
	/// <summary>Has the admin server reconcile each chosen meter in turn.</summary>
	public class ReconcileStatusForm : StatusListForm
	{
		private List<MeterInfo> meters;

		public ReconcileStatusForm() : base("Reconcile Status", "Meter", false)
		{
			meters = new List<MeterInfo>();
		}

		public void AddMeterStatus(MeterInfo meter)
		{
			meters.Add(meter);
			// The row key is the meter number, so adding the same meter twice throws in AddRow.
			AddRow(meter.MeterNumber, meter.MeterNumber);
		}

		protected override void DoWork(BackgroundWorker worker)
		{
			foreach (MeterInfo meter in meters)
			{
				worker.ReportProgress((int)WorkStatus.Downloading, meter.MeterNumber);
				// A result of 0 means the meter was reconciled; a failure does not stop the next
				// meter.
				bool reconciled = DemandDownload.Reconcile(meter.AdminInfo()) == 0;
				worker.ReportProgress((int)(reconciled ? WorkStatus.Complete : WorkStatus.CommError), meter.MeterNumber);
			}
		}
	}
}
