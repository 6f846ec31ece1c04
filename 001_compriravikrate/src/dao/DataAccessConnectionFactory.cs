namespace com.priravik.rate.dao
{
	/// <summary>
	/// Makes the data access connection of the named class from the properties and the
	/// configuration type, as FileDataAccessConnection is made.
	/// </summary>
	public class DataAccessConnectionFactory
	{
		public static DataAccessConnection create(string className, java.util.Properties properties, string configurationType)
		{
			System.Type type = typeof(DataAccessConnectionFactory).Assembly.GetType(className);
			if (type == null || !typeof(DataAccessConnection).IsAssignableFrom(type))
				throw new RatingException(999, "Configuration Error: no data access connection class " + className);
			return (DataAccessConnection)System.Activator.CreateInstance(type, new object[] { properties, configurationType });
		}
	}
}
