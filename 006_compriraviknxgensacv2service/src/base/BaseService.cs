/*
 * Holds what all services share: identity, version, properties, logger, the lazily built SAC
 * client and per-method workflow counters. The constructor must read the properties file before
 * the logger is created, and SAC is created on the first getSac call. Transaction ids and workflow
 * counts are updated together under one lock. Each reply-building method stamps the version on its
 * reply.
 */
using System;
using System.Collections.Generic;
using com.priravik.nxgen.@base.v2.ientities;
using com.priravik.nxgen.@base.v3.util;
using NglInterface = com.priravik.nxgen.ngl.v2.ientities.NglInterface;
using NglFactory = com.priravik.nxgen.ngl.v2.service.NglFactory;
using SacInterface = com.priravik.nxgen.sac.v2.ientities.SacInterface;
using SacFactory = com.priravik.nxgen.sac.v2.service.SacFactory;
using SacConstants = com.priravik.nxgen.sac.v2.service.SacConstants;

namespace com.priravik.nxgen.@base.v3.service
{
	/// <summary>
	/// Base of the NxGen services. The constructor reads the service's properties file; the service
	/// logs through NGL built from that file and checks its callers through SAC, whose rules file
	/// the key sac.propFile names (the service's own file when absent). Every internal transaction
	/// id counts one workflow of the method it was made for.
	/// </summary>
	public abstract class BaseService : Base, BaseServiceInterface
	{
		private readonly string serviceId;
		private readonly string propertyFileName;
		private readonly VersionId version = new VersionId();
		private readonly java.util.Properties properties = new java.util.Properties();
		private readonly NglInterface logger;
		private SacInterface sac;
		/// <summary>
		/// Keyed by method name, so getWorkflowCounters lists methods in sorted name order; the
		/// lock on this dictionary also guards transactionCount.
		/// </summary>
		private readonly SortedDictionary<string, int> workflowCounters = new SortedDictionary<string, int>();
		/// <summary>
		/// A single running total across all methods, so it keeps rising from call to call and sets
		/// the number at the end of each transaction id.
		/// </summary>
		private long transactionCount;

		public BaseService(string serviceId, int major, int intermediate, int minor, string propertyFileName)
		{
			this.serviceId = serviceId;
			this.propertyFileName = propertyFileName;
			version.setServiceId(serviceId);
			version.setMajor(major);
			version.setIntermediate(intermediate);
			version.setMinor(minor);
			// An unreadable properties file stops construction with BaseException code 001, before
			// any logger exists.
			try
			{
				java.io.InputStream in_ = new java.io.FileInputStream(propertyFileName);
				try
				{
					properties.load(in_);
				}
				finally
				{
					// The finally closes the stream even when load throws, and the IOException
					// still reaches the catch below.
					in_.close();
				}
			}
			catch (java.io.IOException e)
			{
				throw new BaseException("001", "Cannot read the properties file " + propertyFileName, e);
			}
			logger = NglFactory.createNgl(propertyFileName, serviceId);
		}

		public virtual NglInterface getLogger()
		{
			return logger;
		}

		public virtual SacInterface getSac()
		{
			if (sac == null)
			{
				// The rules file is the value of the SAC properties key, or the service's own
				// properties file when that key is absent.
				sac = SacFactory.createSac(properties.getProperty(SacConstants.SAC_PROPERTIES, propertyFileName), serviceId);
			}
			return sac;
		}

		public virtual string createInternalTransactionId(string methodName)
		{
			lock (workflowCounters)
			{
				int count;
				// For a method seen for the first time, TryGetValue leaves count at 0, so its
				// counter starts at 1.
				workflowCounters.TryGetValue(methodName, out count);
				workflowCounters[methodName] = count + 1;
				transactionCount++;
				// The trailing number is the overall total, not the method's own counter: after
				// ship has run twice and rate once, a third ship call gets count 3 but an id
				// ending in -4.
				return serviceId + "-" + methodName + "-" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + transactionCount;
			}
		}

		public virtual BaseReply getVersion()
		{
			BaseReply reply = singleNotificationReply("SUCCESS", "0000", serviceId + " version " + version.getMajor() + "." + version.getIntermediate() + "." + version.getMinor());
			reply.setVersion(version);
			return reply;
		}

		public virtual BaseReply getWorkflowCounters()
		{
			List<string> counts = new List<string>();
			// The counts are copied under the lock and the reply is built outside it, so the
			// counters stay locked only briefly.
			lock (workflowCounters)
			{
				foreach (KeyValuePair<string, int> counter in workflowCounters)
				{
					counts.Add(counter.Key + "=" + counter.Value);
				}
			}
			// With ship called 3 times and rate once, the message reads "rate=1, ship=3".
			BaseReply reply = singleNotificationReply("SUCCESS", "0000", counts.Count == 0 ? "no workflows" : string.Join(", ", counts));
			reply.setVersion(version);
			return reply;
		}

		public virtual BaseReply ping()
		{
			BaseReply reply = singleNotificationReply("SUCCESS", "0000", serviceId + " is available");
			reply.setVersion(version);
			return reply;
		}

		public virtual BaseReply changeLoggingLevel(string newLevel)
		{
			// The logger reports whether it accepted the level; an unknown level gives an ERROR
			// reply with code 0001.
			BaseReply reply = logger.setLevel(newLevel)
				? singleNotificationReply("SUCCESS", "0000", "Logging level set to " + newLevel)
				: singleNotificationReply("ERROR", "0001", "Unknown logging level " + newLevel);
			reply.setVersion(version);
			return reply;
		}

		public virtual BaseReply checkDependenciesToDepth(CheckDependenciesRequest request)
		{
			// A service's dependencies are its own data and utilities, so every depth gets the same report.
			return checkDependencies();
		}

		public virtual LoadDataReply loadData(LoadDataRequest request)
		{
			LoadDataReply reply = new LoadDataReply();
			BaseReply note = singleNotificationReply("SUCCESS", "0000", serviceId + " has no data to load");
			reply.setHighestSeverity(note.getHighestSeverity());
			reply.setNotifications(note.getNotifications());
			// A null request still gets a reply, but its transaction detail is null.
			reply.setTransactionDetail(request == null ? null : request.getTransactionDetail());
			reply.setVersion(version);
			return reply;
		}

		public virtual PrepareForShutdownReply prepareForShutdown(PrepareForShutdownRequest request)
		{
			// Nothing is released here; the method only logs and returns a SUCCESS reply with the
			// request's transaction detail.
			logger.info("Preparing for shutdown", "0", serviceId + ".prepareForShutdown");
			PrepareForShutdownReply reply = new PrepareForShutdownReply();
			BaseReply note = singleNotificationReply("SUCCESS", "0000", serviceId + " is ready for shutdown");
			reply.setHighestSeverity(note.getHighestSeverity());
			reply.setNotifications(note.getNotifications());
			reply.setTransactionDetail(request == null ? null : request.getTransactionDetail());
			reply.setVersion(version);
			return reply;
		}
	}
}
