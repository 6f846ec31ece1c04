namespace com.priravik.nxgen.ngl.v2.ientities
{
	/// <summary>
	/// A logger could not be built: its class is missing, unfit or failed to construct.
	/// </summary>
	public class NglException : java.lang.Exception
	{
		public NglException(string message) : base(message)
		{
		}

		public NglException(string message, java.lang.Throwable cause) : base(message, cause)
		{
		}
	}
}
