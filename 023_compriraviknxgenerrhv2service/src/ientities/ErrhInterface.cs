namespace com.priravik.nxgen.errh.v2.ientities
{
	/// <summary>
	/// Error handling: turns notification codes into message texts of the requested locale.
	/// </summary>
	public interface ErrhInterface
	{
		ErrorTranslationReply translate(ErrorTranslationRequest request);
	}
}
