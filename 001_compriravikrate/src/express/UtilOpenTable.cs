using com.priravik.rate.cache;

namespace com.priravik.rate.express {
	/// <summary>
	/// The table loader of Util: a table is kept in the helper's cache under "meter/table.tbl" (the
	/// key the implementer clears when it replaces the file; callers name a table with or without
	/// its .tbl, as the file readers add it) and loaded through its data component when it is not
	/// there.
	/// </summary>
	public partial class Util {
		public virtual System.Object openTable(System.String tableName, java.lang.Class dataComponentClass, bool mandatory, int errorCode, System.String meter) {
			string key = meter + "/" + (tableName.EndsWith(".tbl") ? tableName : tableName + ".tbl");
			Cache cache = dah.getCache();
			if (cache != null && cache.containsKey(key))
				return cache.get(key);
			System.Type type = typeof(Util).Assembly.GetType(dataComponentClass.getName());
			object component = System.Activator.CreateInstance(type, new object[] { dah });
			object table;
			try {
				table = type.GetMethod("load", new System.Type[] { typeof(string), typeof(string), typeof(string) }).Invoke(component, new object[] { meter, accountNumber, tableName });
			}
			catch (System.Reflection.TargetInvocationException e) {
				RatingException re = e.InnerException as RatingException;
				if (re == null)
					throw;
				// An optional table that cannot be read is left out; a mandatory one fails the
				// rating with the table's own error code.
				if (!mandatory)
					return null;
				throw new RatingException(errorCode, "Unable to open " + tableName + " for meterNbr: " + meter + " acct: " + accountNumber + ": " + re.getMessage(), re);
			}
			if (cache != null && table != null)
				cache.put(key, table);
			return table;
		}
	}
}
