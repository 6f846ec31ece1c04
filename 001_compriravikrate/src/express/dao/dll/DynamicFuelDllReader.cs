using com.priravik.rate.express;
using com.priravik.rate.express.Entities;
using com.priravik.rate.logging;
using java.sql;
using com.priravik.rate.dao;
namespace com.priravik.rate.express.dao.dll
{
	/// <summary>
	/// Has no state and no behaviour beyond its empty constructor.
	/// </summary>
	public class DynamicFuelDllReader
	{
		public DynamicFuelDllReader()
		{
		}

		/// <summary>
		/// Fuel row: originCountryCode~regionType~dllServiceCode~freightFlavor~jetFuelPercent~landFuelPercent
		/// (region D, I, N or S; flavor empty, A or E; service 0 for the overall row of the region;
		/// percents in hundredths of a percent, 1250 = 12.5%). The table's dated header line
		/// (0~0~0~0~startDate~endDate~account, where implement.ExpressFile reads the dates) starts
		/// with a digit, so the loader takes it for a header.
		/// </summary>
		public virtual DynamicFuel readDynamicFuelObject(string dllLine)
		{
			string[] f = com.priravik.rate.util.Text.split(dllLine.Trim(), '~', 6);
			DynamicFuel df = new DynamicFuel();
			df.setOriginCountryCode(f[0].Trim().ToUpper());
			FuelRegionType[] regions = { FuelRegionType.DOMESTIC, FuelRegionType.INTERNATIONAL, FuelRegionType.PR_NORTHBOUND, FuelRegionType.PR_SOUTHBOUND };
			foreach (FuelRegionType region in regions)
				if (region.ToString().Equals(f[1].Trim().ToUpper()))
					df.setRegionType(region);
			if (df.getRegionType() == null)
				throw new com.priravik.rate.RatingException(999, "Invalid fuel region: " + f[1]);
			df.setDllServiceCode(com.priravik.rate.util.Text.parseInt(f[2].Trim(), 0));
			df.setFreightFlavor(FuelFreightFlavor.fromString(f[3]));
			df.setJetFuelPercent(com.priravik.rate.util.Text.parseLong(f[4].Trim(), 0));
			df.setLandFuelPercent(com.priravik.rate.util.Text.parseLong(f[5].Trim(), 0));
			return df;
		}
	}
}
