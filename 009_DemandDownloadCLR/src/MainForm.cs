using System;

namespace DemandDownloadCLR
{
	public partial class MainForm
	{
		/// <summary>The window as the program's start opens it, with its command-line switches.</summary>
		public MainForm(bool noprompt, bool supersilent) : this()
		{
			this.noprompt = noprompt;
			this.supersilent = supersilent;
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			masterMeterInfo = DataAccess.GetMasterMeter();
			UpdateSystemTab();
		}
	}
}
