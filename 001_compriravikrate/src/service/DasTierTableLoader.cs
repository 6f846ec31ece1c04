namespace com.priravik.rate.service
{
	/// <summary>
	/// The loading half of DasTierTable: reads the DAS tier files of the express data directory.
	/// </summary>
	public partial class DasTierTable
	{
		private void loadDasTierInfo(bool onlineMode)
		{
			throw new RatingException(999, "loadDasTierInfo() unimplemented.");
		}
	}
}
