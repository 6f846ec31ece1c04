namespace com.priravik.nxgen.sac.v2.ientities
{
	/// <summary>
	/// Service access control: checks a client's request against the rules of a service.
	/// </summary>
	public interface SacInterface
	{
		ServiceAccessControlReply validateClient(ServiceAccessControlRequest request);
	}
}
