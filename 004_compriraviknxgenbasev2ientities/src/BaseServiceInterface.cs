/*
 * Extends the basic operations with workflow counters, data loading and shutdown preparation,
 * which takes a PrepareForShutdownRequest and returns a PrepareForShutdownReply.
 */
namespace com.priravik.nxgen.@base.v2.ientities
{
	public interface BaseServiceInterface: BaseInterface
	{
		BaseReply getWorkflowCounters();
		LoadDataReply loadData(LoadDataRequest request);
		PrepareForShutdownReply prepareForShutdown(PrepareForShutdownRequest request);
	}
}
