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

		public virtual DynamicFuel readDynamicFuelObject(string dllLine)
		{
			throw new com.priravik.rate.RatingException(999, "readDynamicFuelObject() unimplemented.");
		}
	}
}
