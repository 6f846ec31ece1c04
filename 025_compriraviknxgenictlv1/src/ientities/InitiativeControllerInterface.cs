namespace com.priravik.nxgen.ictl.v1.ientities
{
	/// <summary>
	/// The business method of the initiative control service.
	/// </summary>
	public interface InitiativeControllerInterface
	{
		InitiativeStatusReply getInitiativeStatus(InitiativeStatusRequest request);
	}
}
