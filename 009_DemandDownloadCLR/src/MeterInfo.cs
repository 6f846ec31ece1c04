using PriraVik.CALBEREN;

namespace DemandDownloadCLR
{
	/// <summary>
	/// A meter of this ship server as the demand download lists it: its number, account and country,
	/// whether the user picked it and whether it is the server's master meter.
	/// </summary>
	public class MeterInfo
	{
		public string MeterNumber;
		public string AccountNumber;
		public string Country;
		public bool Selected;
		public bool isMaster;

		/// <summary>The meter as the admin server takes it in a request.</summary>
		internal mMETERINFO AdminInfo()
		{
			mMETERINFO info = new mMETERINFO();
			info.MeterNumber = MeterNumber;
			info.Account = AccountNumber;
			info.Country = Country;
			return info;
		}
	}
}
