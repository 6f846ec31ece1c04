using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.dao.dll
{
	/// <summary>
	/// Parser of the declared-value rows (codes 2 and 3) of the surcharge table.
	/// </summary>
	public class Surcharge_DecValDataAccess
	{
		/// <summary>Record layout: the Surcharge_DecVal fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"SurchargeCode", "DecValChgPerHundred", "MinDecValCharge", "MaxDecValAmount",
			"DiscountWaiverPercent", "MinDecValAmount"
		};

		public static Surcharge_DecVal dllImport(string line)
		{
			return (Surcharge_DecVal)RecordFields.fill(new Surcharge_DecVal(), line, FIELDS);
		}
	}
}
