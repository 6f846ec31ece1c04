using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.dao.dll
{
	/// <summary>
	/// Parser of the declared-value rows (codes 2 and 3) of the surcharge table.
	/// </summary>
	public class Surcharge_DecValDataAccess
	{
		public static Surcharge_DecVal dllImport(string line)
		{
			throw new com.priravik.rate.RatingException(999, "Surcharge_DecValDataAccess.dllImport() unimplemented.");
		}
	}
}
