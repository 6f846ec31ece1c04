/*
 * Gets one smartpost base discount by zone from an account's table for a service and country, and
 * reads the account, service and country back out of a data file path that names such a table.
 */
using SmartpostBaseDiscount = com.priravik.rate.smartpost.Entities.BaseDiscount;

namespace com.priravik.rate.dao.file
{
	/// <summary>
	/// Smartpost base discounts of an account from
	/// &lt;account&gt;/smartpost_base_discount-&lt;service&gt;-&lt;country&gt;.txt, keyed by zone.
	/// </summary>
	public partial class SmartpostBaseDiscountRepository : com.priravik.rate.dao.SmartpostBaseDiscountRepository
	{
		private const string BASE_FILENAME = "smartpost_base_discount";
		private FileDataAccessConnection dataAccessConnection;

		public SmartpostBaseDiscountRepository(FileDataAccessConnection dataAccessConnection)
		{
			this.dataAccessConnection = dataAccessConnection;
		}

		public virtual SmartpostBaseDiscount getBaseDiscount(string accountNumber, string serviceCode, string countryCode, int zoneNumber)
		{
			java.util.Hashtable all = getAllBaseDiscounts(accountNumber, serviceCode, countryCode);
			// Keys are zone numbers as text, so zone 5 is looked up as "5"; a missing table or
			// zone gives null.
			return all == null ? null : all.get(com.ms.vjsharp.lang.StringImpl.valueOf(zoneNumber)) as SmartpostBaseDiscount;
		}

		public static FilenameParameters getParametersFromPath(string path)
		{
			FilenameParameters parameters = null;
			string[] pathSplit = FileDataHelper.splitPathAndFilename(path);
			// Needs at least four parts with the base name second; parts 0, 2 and 3 fill the
			// account, service and origin country, and anything else gives null.
			if (pathSplit != null && pathSplit.Length > 3 && pathSplit[1].Equals(BASE_FILENAME, System.StringComparison.OrdinalIgnoreCase))
			{
				parameters = new FilenameParameters();
				parameters.setAccountNumber(pathSplit[0]);
				parameters.setServiceCode(pathSplit[2]);
				parameters.setOriginCountryCode(pathSplit[3]);
			}
			return parameters;
		}
	}
}
