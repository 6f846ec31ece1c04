namespace com.priravik.nxgen.ngl.v2.ientities
{
	/// <summary>
	/// A logger class NglFactory can build: a public no-arg constructor, then these two setters
	/// with the properties file and the service id the logger was asked for.
	/// </summary>
	public interface NglConstructable
	{
		void setPropertyFileName(string propertyFileName);
		void setAppName(string appName);
	}
}
