namespace DemandDownloadCLR
{
	/// <summary>
	/// Where a requested component stands. The order matters: InstallError and every state after it
	/// count as finished.
	/// </summary>
	public enum WorkStatus
	{
		Pending,
		Downloading,
		Downloaded,
		Implementing,
		InstallError,
		CommError,
		Complete
	}

	/// <summary>
	/// One progress report of a download: the component (CompName "METER" for the whole meter), its id,
	/// the meter and the state it reached.
	/// </summary>
	public class ComponentStatus
	{
		public string CompName;
		public int CompID;
		public string MeterNumber;
		public WorkStatus state;

		public ComponentStatus(string compName, int compID, string meterNumber, WorkStatus state)
		{
			CompName = compName;
			CompID = compID;
			MeterNumber = meterNumber;
			this.state = state;
		}

		public static string GetStateText(WorkStatus state)
		{
			switch (state)
			{
				case WorkStatus.InstallError:
					return "Install Error";
				case WorkStatus.CommError:
					return "Comm Error";
				default:
					return state.ToString();
			}
		}
	}
}
