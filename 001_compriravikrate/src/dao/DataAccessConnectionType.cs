namespace com.priravik.rate.dao
{
	/// <summary>
	/// How a data access connection reaches its rating data: flat files, SQL or EDD.
	/// </summary>
	public sealed class DataAccessConnectionType
	{
		public static readonly DataAccessConnectionType FILE = new DataAccessConnectionType("FILE");
		public static readonly DataAccessConnectionType SQL = new DataAccessConnectionType("SQL");
		public static readonly DataAccessConnectionType EDD = new DataAccessConnectionType("EDD");

		private string name;

		private DataAccessConnectionType(string name)
		{
			this.name = name;
		}

		public override string ToString()
		{
			return name;
		}
	}
}
