/*
 * Declares the basic operations of a service, each answered with a BaseReply: logging level, ping,
 * version and dependency checks.
 */
using System;

namespace com.priravik.nxgen.@base.v2.ientities
{
	public interface BaseInterface
	{
		BaseReply changeLoggingLevel(String newLevel);
		BaseReply ping();
		BaseReply getVersion();
		BaseReply checkDependencies();
		BaseReply checkDependenciesToDepth(CheckDependenciesRequest request);
	}
}
