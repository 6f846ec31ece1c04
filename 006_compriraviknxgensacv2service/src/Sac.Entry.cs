#pragma warning disable 1591

namespace com.priravik.nxgen.sac.v2.service
{
	using com.priravik.nxgen.ngl.v2.service;
	using com.priravik.nxgen.sac.v2.ientities;
	using java.io;
	using java.lang;


	public partial class Sac
	{
		/**
		    Loads the access rules from the properties file; the SAC logger is built from the same file.
		*/
		public Sac(global::System.String propertyFile, global::System.String serviceId)
		{
			sacProp = new java.util.Properties();
			InputStream in_ = null;
			try
			{
				in_ = new FileInputStream(propertyFile);
				sacProp.load(in_);
				in_.close();
			}
			catch (IOException ioe)
			{
				// An unreadable rules file fails the constructor, carrying only the I/O message.
				throw new IllegalArgumentException(ioe.getMessage());
			}
			// The logger is built only after the rules have loaded.
			sacLogger = NglFactory.createNgl(propertyFile, serviceId);
		}


		/**
		    Checks the request against the rules; each call starts a new reply.
		*/
		public virtual ServiceAccessControlReply validateClient(ServiceAccessControlRequest request)
		{
			// Reply and notification are instance fields, reset at the start of every call.
			serviceAccessControlReply = new ServiceAccessControlReply();
			sacNotification = null;
			try
			{
				return validateClientFromPropertiesFile(request);
			}
			catch (global::System.Exception e)
			{
				// Any exception becomes a FAILURE reply with code 9999 instead of propagating to
				// the caller.
				serviceAccessControlReply.setHighestSeverity(SacConstants.FAILURE);
				sacNotification = createNotification(SacConstants.CODE9999, SacConstants.FAILURE, SacConstants.SAC9999);
				serviceAccessControlReply.setNotifications(sacNotification);
				sacLogger.error("SAC: " + e.Message, SacConstants.LOG4000, "Sac.validateClient");
				return serviceAccessControlReply;
			}
		}
	}
}
