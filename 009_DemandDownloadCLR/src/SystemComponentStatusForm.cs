/*
 * Fetches the chosen system components for the master meter in a single comm session, then
 * implements them one at a time. Each component's row moves from Downloading to CommError, or on
 * to Implementing and then Complete or InstallError.
 */
using System.Collections.Generic;
using System.ComponentModel;
using PriraVik.CALBEREN;

namespace DemandDownloadCLR
{
	/// <summary>
	/// Downloads the chosen system components for the master meter in one comm session, then
	/// implements them one by one.
	/// </summary>
	public class SystemComponentStatusForm : StatusListForm
	{
		private MeterInfo master;
		private List<SystemComponentInfo> components;

		public SystemComponentStatusForm(MeterInfo master, bool silent) : base("System Component Status", "Component", silent)
		{
			this.master = master;
			components = new List<SystemComponentInfo>();
		}

		public void AddComponentStatus(SystemComponentInfo component)
		{
			components.Add(component);
			// Component names are row keys, so two components with the same name cannot both be
			// added.
			AddRow(component.componentName, component.componentName);
		}

		protected override void DoWork(BackgroundWorker worker)
		{
			// Every row shows Downloading before the single Download call starts.
			foreach (SystemComponentInfo component in components)
				worker.ReportProgress((int)WorkStatus.Downloading, component.componentName);
			// One call carries every component id under the master meter's info; any nonzero
			// result counts as failure for all of them.
			bool downloaded = DemandDownload.Download(master.AdminInfo(), components.ConvertAll(c => c.componentID).ToArray()) == 0;
			foreach (SystemComponentInfo component in components)
			{
				// After a failed download, every row is set to CommError and nothing is
				// implemented.
				if (!downloaded)
				{
					worker.ReportProgress((int)WorkStatus.CommError, component.componentName);
					continue;
				}
				worker.ReportProgress((int)WorkStatus.Implementing, component.componentName);
				// A result of 0 means Complete; a failed component does not stop the rest.
				bool implemented = DemandDownload.Implement(master.MeterNumber, component.componentID) == 0;
				worker.ReportProgress((int)(implemented ? WorkStatus.Complete : WorkStatus.InstallError), component.componentName);
			}
		}
	}
}
