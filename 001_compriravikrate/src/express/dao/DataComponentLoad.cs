namespace com.priravik.rate.express.dao
{
	/// <summary>
	/// The loading half of DataComponent: finds the named data-access class of the package, makes
	/// it with the helper and has it load the object.
	/// </summary>
	public abstract partial class DataComponent
	{
		public virtual object load(string meterNumber, string accountNumber, string objectName, string packageName, string dataAccessClass)
		{
			string className = packageName + "." + dataAccessClass;
			System.Type type = typeof(DataComponent).Assembly.GetType(className);
			if (type == null || !typeof(DataAccessInterface).IsAssignableFrom(type))
				throw new RatingException(999, "No data access class " + className);
			DataAccessInterface dataAccess = (DataAccessInterface)System.Activator.CreateInstance(type, new object[] { helper });
			return dataAccess.load(meterNumber, accountNumber, objectName);
		}
	}
}
